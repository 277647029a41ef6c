/*
 * Draws a plinth panel: a base rectangle sized by the width and height properties, with a left and
 * a right socket, each holding two screws. Setting either property calls UpdateView, which resizes
 * the base, moves the bottom screws and the right socket to the new edges, and hides both sockets
 * for narrow plinths. The constructor must build the designer elements before it registers the
 * base rectangle as the bounds element.
 */
using Belvefen.Drawing;
using Belvefen.Drawing.Styles;
using Configurator.Business.AssemblyPlan;

namespace Configurator.Pictures.Dallatia.privaRen
{
    /// <summary>
    /// Панель плинты
    /// </summary>
    public partial class privaRenCabinetSocket: BoundsPicture
    {

        #region Свойства

        public float PlinthWith { 
            get { return plinthWidth; }
            set { 
                  // An unchanged value returns early, so no redraw happens.
                  if (plinthWidth == value) return;
                  plinthWidth = value;
                  UpdateView();
            }
        }
        public float PlinthHeight { 
            get { return plinthHeight;}
            set {
                  if (plinthHeight == value) return;
                  plinthHeight = value;
                  UpdateView();
            }
        }


        #endregion

        /// <summary>
        /// Конструктор
        /// </summary>
        public privaRenCabinetSocket() {
            Initialize();

        }


        public void Initialize() {
            InitializeComponent();
            // rectangleBase only exists after InitializeComponent has run.
            SetBoundsElement(rectangleBase);
        }
        
        
        /// <summary>
        /// Обновляет картинку в соответствии с новыми свойствами.
        /// </summary>
        public override void UpdateView() {
            rectangleBase.Height = PlinthHeight;

            // A width such as 180 or 100 matches none of these cases and leaves the base width as
            // it was.
            if (PlinthWith >= 200) rectangleBase.Width = PlinthWith;
            if (PlinthWith == 150) rectangleBase.Width = 150;
            if (PlinthWith ==  75) rectangleBase.Width =  75;
            
            rectangleBaseLeft.Height = rectangleBase.Height;
            rectangleBaseRight.Height = rectangleBase.Height;

            // Keeps the bottom screws 20 above the lower edge: with Top 0 and height 100 this
            // gives 80.
            groupScrewLeftBottom.Top = rectangleBase.Top + rectangleBase.Height - 20;
            groupScrewRightBottom.Top = rectangleBase.Top + rectangleBase.Height - 20;
            
            // Right-aligns the right socket: at width 650, Left is 650 minus the group's width.
            groupSocketRight.Left = rectangleBase.Left + rectangleBase.Width - groupSocketRight.Width;

            // Widths of 150 or less hide both sockets; wider plinths show them again.
            if (PlinthWith <= 150) {
                groupSocketLeft.Visible = false;
                groupSocketRight.Visible = false;
                return;
            }
            
            groupSocketLeft.Visible = true;
            groupSocketRight.Visible = true;
        } 
         private float  plinthWidth = 650;
         private float  plinthHeight = 100;



    }
}
