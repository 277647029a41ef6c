/*
 * Draws a rotary switch as two nested ellipses and a rotated bar, grouped over a larger square
 * plate that is hidden when SectionType is "XW". The constructor's Initialize builds the shapes,
 * registers the outer ellipse as the bounds element and raises a property change.
 */
namespace Configurator.Pictures.Dallatia.privaRen
{
    using Configurator.Business.AssemblyPlan;
    using Belvefen.Drawing;
    using Belvefen.Drawing.Styles;
    using System.Collections.Generic;
    using System.Drawing;

    public class RotateSwitchNZM3 : BoundsPicture
    {
        public RotateSwitchNZM3()
        {
            Initialize(); 
        }

        private Ellipse ellipseBounds;
        private Ellipse ellipse107;
        private Belvefen.Drawing.Rectangle rectangle22;
        private Group group1;
        private Belvefen.Drawing.Rectangle rectanglePlate;
        private void InitializeComponent()
        {
            ellipseBounds = new Ellipse();
            ellipse107 = new Ellipse();
            rectangle22 = new Belvefen.Drawing.Rectangle();
            group1 = new Group();
            rectanglePlate = new Belvefen.Drawing.Rectangle();

            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // ellipseBounds
            // 
            ellipseBounds.Location = new Vector(0F, 0F);
            ellipseBounds.Size = new FSize(70F, 70F);
            ellipseBounds.Style = "SwitchStyle";
            // 
            // ellipse107
            // 
            ellipse107.Location = new Vector(7.5F, 7.5F);
            ellipse107.Size = new FSize(55F, 55F);
            ellipse107.Style = "SwitchStyle";
            // 
            // rectangle22
            // 
            rectangle22.CornerRadii = new Radii(5F);
            rectangle22.Location = new Vector(-0.8820953F, 39.49754F);
            rectangle22.Rotation = 38.17695F;
            rectangle22.Size = new FSize(115F, 25F);
            rectangle22.Style = "SwitchStyle";
            // 
            //group1
            // 
            group1.Elements.AddRange(new Element[] { ellipseBounds, ellipse107, rectangle22});


            rectanglePlate.CornerRadii = new Radii(2f);
            rectanglePlate.Location = new Vector(-7.5f, -7.5f);
            rectanglePlate.Size = new FSize(85f, 85f);
            rectanglePlate.Style = "PlateStyle";
            Elements.AddRange(new Element[] { rectanglePlate, group1});

            

            Styles.Add(new Style("SwitchStyle", null, new SolidFill(Color.FromArgb(26, 26, 26)), null, null));
            Styles.Add(new Style("PlateStyle", null, new SolidFill(Color.FromArgb(49, 49, 49)), null, null));
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        public void Initialize()
        {
            InitializeComponent();
            // ellipseBounds is only assigned inside InitializeComponent, so this call must come
            // after it.
            SetBoundsElement(ellipseBounds);
            OnPropertyValueChanged();
        }
        private string sectionType = "XF";
        public string SectionType
        {
            get { return sectionType; }
            set { 
                // Assigning the current value again raises no change notification.
                if (sectionType == value)
                    return;
                sectionType = value;
                OnPropertyValueChanged();
            }
        }

        public override void UpdateView()
        {
            if (SectionType == "XW")
            {
                rectanglePlate.Visible = false;
                return;
            }
            rectanglePlate.Visible = true;
        }
    }
}
