/*
 * Places an empty mounting plate inside a closed front panel and keeps the plate centered in it.
 * UpdateView copies the unit's width and balance-plate height into both child pictures and
 * re-centers the plate. It then sets each child's visibility from FrontCover and from the "panels"
 * and "mountingframe" layers of PictureViewContext. The mounting plate, not the front panel,
 * serves as the picture bounds.
 */
using System.Collections.Generic;
using Belvefen.Drawing;
using Belvefen.Drawing.Styles;
using Configurator.Business.AssemblyPlan;
using System.Drawing;
using Configurator.Business;

namespace Configurator.Pictures.Dallatia.privaRen
{
    public class XFBoxSolutionBlindCoverUnit : BoundsPicture
    {
        /// <summary>
        /// Only passed on to the mounting plate in UpdateView.
        /// </summary>
        private bool boxedSolutionCouver;
        private FrontPanelXFfieldBoxSolutionClosed frontPanelXFfieldBoxSolutionClosed1;
        private MountingPlateXFfieldEmpty mountingPlateXFfieldEmpty1;
        #region Variables
        // Размеры
        private float moduleWidth = 425;
        private float balancePlateHeight = 150;
        private bool frontCover = true; // Стенка Вкл/Выкл
        #endregion

        /// <summary>
        /// Конструктор вызывает метод инициализации компонентов
        /// и метод обновления представления
        /// </summary>
        public XFBoxSolutionBlindCoverUnit()
        {
            // Initialize must run first, because UpdateView dereferences both child pictures that
            // InitializeComponent creates.
            Initialize();
            UpdateView();
        }

        /// <summary>
        /// Метод устанавливает связанный прямоугольный объект рамки
        /// для позиционирования печатной формы
        /// </summary>
        public void Initialize()
        {
            InitializeComponent();
            SetBoundsElement(mountingPlateXFfieldEmpty1); // Определяем прямоугольник как ссылку на границы
        }

        /// <summary>
        /// Unlike the bool properties, this setter and the BalancePlateHeight setter do not call
        /// OnPropertyValueChanged. The children receive the new value the next time UpdateView
        /// runs.
        /// </summary>
        public float ModuleWidth
        {
            get { return moduleWidth; }
            set { moduleWidth = value; }
        }

        public float BalancePlateHeight
        {
            get { return balancePlateHeight; }
            set { balancePlateHeight = value; }
        }

        public bool BoxedSolutionCouver {
            get { return boxedSolutionCouver; }
            set {
                boxedSolutionCouver = value;
                OnPropertyValueChanged();
            }
        }

        public bool FrontCover {
            get { return frontCover; }
            set {
                frontCover = value;
                OnPropertyValueChanged();
            }
        }


        /// <summary>
        /// Метод обновляет положение и размеры рисунка для заполнителей
        /// по заданным значениям габаритов шкафа
        /// </summary>
        public override void UpdateView()
        {
            // The plate gets 50 less than the panel, so the default of 150 gives the plate 100.
            mountingPlateXFfieldEmpty1.BalancePlateHeight = BalancePlateHeight - 50;
            mountingPlateXFfieldEmpty1.ModuleWidth = ModuleWidth;
            mountingPlateXFfieldEmpty1.BoxedSolutionCouver = BoxedSolutionCouver;

            frontPanelXFfieldBoxSolutionClosed1.BalancePlateHeight = BalancePlateHeight;
            frontPanelXFfieldBoxSolutionClosed1.ModuleWidth = ModuleWidth;
            // Centering reads the children's current Height and Width, so it comes after the
            // property assignments, and the extra -5 lifts the plate. For example, a 150-high
            // panel at Top 0 with a 100-high plate gives Top 25 - 5 = 20.
            mountingPlateXFfieldEmpty1.Top = frontPanelXFfieldBoxSolutionClosed1.Top + (frontPanelXFfieldBoxSolutionClosed1.Height - mountingPlateXFfieldEmpty1.Height)/2 -5;
            mountingPlateXFfieldEmpty1.Left = frontPanelXFfieldBoxSolutionClosed1.Left + (frontPanelXFfieldBoxSolutionClosed1.Width - mountingPlateXFfieldEmpty1.Width) / 2;

            // The front panel needs both FrontCover and the panels layer. The plate depends only
            // on its own layer, so it still shows when FrontCover is false.
            frontPanelXFfieldBoxSolutionClosed1.Visible = FrontCover && PictureViewContext.IsLayerVisible("panels");
            mountingPlateXFfieldEmpty1.Visible = PictureViewContext.IsLayerVisible("mountingframe");
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.frontPanelXFfieldBoxSolutionClosed1 = new Configurator.Pictures.Dallatia.privaRen.FrontPanelXFfieldBoxSolutionClosed();
            this.mountingPlateXFfieldEmpty1 = new Configurator.Pictures.Dallatia.privaRen.MountingPlateXFfieldEmpty();
            ((System.ComponentModel.ISupportInitialize)(this.frontPanelXFfieldBoxSolutionClosed1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mountingPlateXFfieldEmpty1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // frontPanelXFfieldBoxSolutionClosed1
            // 
            this.frontPanelXFfieldBoxSolutionClosed1.IsSingleLine = false;
            this.frontPanelXFfieldBoxSolutionClosed1.IsUpdating = false;
            this.frontPanelXFfieldBoxSolutionClosed1.Location = new Belvefen.Drawing.Vector(0, 0);
            // 
            // mountingPlateXFfieldEmpty1
            // 
            this.mountingPlateXFfieldEmpty1.IsSingleLine = false;
            this.mountingPlateXFfieldEmpty1.IsUpdating = false;
            this.mountingPlateXFfieldEmpty1.Location = new Belvefen.Drawing.Vector(0, 0);
            this.mountingPlateXFfieldEmpty1.ModuleHeight = 150F;
            this.mountingPlateXFfieldEmpty1.ModuleWidth = 425F;
            this.mountingPlateXFfieldEmpty1.Size = new Belvefen.Drawing.FSize(325, 150);
            // 
            // XFBoxSolutionBlindCoverUnit
            // 
            this.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.mountingPlateXFfieldEmpty1,
            this.frontPanelXFfieldBoxSolutionClosed1});
            ((System.ComponentModel.ISupportInitialize)(this.frontPanelXFfieldBoxSolutionClosed1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mountingPlateXFfieldEmpty1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

    }
}
