/*
 * Draws a rotary switch symbol. It has a 70 by 70 outer ellipse, a 55 by 55 inner ellipse and a
 * closed handle outline, grouped on an 85 by 85 rounded backing plate. The plate reaches 7.5 past
 * the outer ellipse on every side. The outer ellipse serves as the bounds element, and UpdateView
 * toggles only the plate, based on SectionType.
 */
using System.Collections.Generic;
using Configurator.Business;
using Configurator.Business.AssemblyPlan;
using Belvefen.Drawing;

namespace Configurator.Pictures.Dallatia.privaRen
{
    public class RotateSwitchNZM2 : BoundsPicture
    {
        private Ellipse ellipseBounds;
        private Ellipse ellipse82;
        private Polyline polyline32;
        private Group groupRotateSwitchNZM2;
        private Rectangle rectanglePlate;

        /// <summary>
        /// The setter raises a change notification, so a new value is shown right away.
        /// </summary>
        private string sectionType = "XF";

        public RotateSwitchNZM2()
        {
            Initialize();
        }

        public void Initialize()
        {
            // InitializeComponent has to run first, because ellipseBounds stays null until it
            // creates the elements.
            InitializeComponent();
            SetBoundsElement(ellipseBounds);
            OnPropertyValueChanged();
        }

  

        public string SectionType
        {
            get
            {
                return sectionType;
            }

            set
            {
                if (sectionType != value)
                {
                    sectionType = value;
                    OnPropertyValueChanged();
                }
            }
        }

        public override void UpdateView()
        {
            // Any value other than "XW", including null, leaves the plate visible.
            if (SectionType == "XW")
            {
                rectanglePlate.Visible = false;
                return;
            }
            else
            {
                rectanglePlate.Visible = true;
            }

          

        }

        private void InitializeComponent()
        {
            ellipseBounds = new Ellipse();
            ellipse82 = new Ellipse();
            polyline32 = new Polyline();

            groupRotateSwitchNZM2= new Group();
            rectanglePlate = new Rectangle();

            ((System.ComponentModel.ISupportInitialize)this).BeginInit();
            // 
            // ellipseBounds
            // 
            this.ellipseBounds.Location = new Vector(0F, 0F);
            this.ellipseBounds.Size = new FSize(70F, 70F);
            this.ellipseBounds.Style = "SwitchStyle";
            // 
            // ellipse82
            // 
            this.ellipse82.Location = new Vector(8.5F, 7.5F);
            this.ellipse82.Size = new FSize(55F, 55F);
            this.ellipse82.Style = "SwitchStyle";
            // 
            // polyline32
            // 
            this.polyline32.Closed = true;
            this.polyline32.Points.AddRange(new Vector[] {
                new Vector(11F, 23F),
                new Vector(9.417511F, 27.3667F),
                new Vector(8.892792F, 29.89999F),
                new Vector(8.5F, 32.7001F),
                new Vector(8.5F, 35.2334F),
                new Vector(8.631012F, 38.3F),
                new Vector(9.023987F, 40.8334F),
                new Vector(9.679596F, 43.50011F),
                new Vector(11F, 47F),
                new Vector(18F, 45F),
                new Vector(26F, 44F),
                new Vector(34F, 44F),
                new Vector(43F, 44F),
                new Vector(52F, 44F),
                new Vector(61F, 45F),
                new Vector(72F, 47F),
                new Vector(75F, 47F),
                new Vector(75F, 24F),
                new Vector(73F, 24F),
                new Vector(62F, 26F),
                new Vector(52F, 27F),
                new Vector(43F, 27F),
                new Vector(35F, 27F),
                new Vector(26F, 26F),
                new Vector(17F, 25F)});
            this.polyline32.Style = "SwitchStyle";


            groupRotateSwitchNZM2.Elements.AddRange(new Element[] { ellipseBounds, ellipse82, polyline32});

            rectanglePlate.CornerRadii = new Radii(2);
            rectanglePlate.Location = new Vector(-7.5F, -7.5F);
            rectanglePlate.Size = new FSize(85F, 85F);
            rectanglePlate.Style = "PlateStyle";


            this.Elements.AddRange(new Element[] { rectanglePlate, groupRotateSwitchNZM2 });

            this.Styles.Add(new Belvefen.Drawing.Styles.Style(
              "SwitchStyle",
              null,
              new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.FromArgb(26, 26, 26)),
              null,
              null));
            this.Styles.Add(new Belvefen.Drawing.Styles.Style(
               "PlateStyle",
               null,
               new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.FromArgb(49, 49, 49)),
               null,
               null));
            

            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }


}
