/*
 * Draws a busbar section of three bars L1 to L3 and an optional PE group inside rectangleSize,
 * which is the bounds element. The constructor builds the elements and then runs UpdateView once.
 * UpdateView takes three steps in order. It first fixes the switch size from SwitchType, then sets
 * bar tops and heights from MainBusbarLocation and ConnectionDirection, and last sets widths, left
 * edges and PE visibility from PoleofSwitches. In every layout the bars step by 80, so one end
 * lines up and the other end staggers.
 */
using System.ComponentModel;
using Belvefen.Drawing;
using Belvefen.Drawing.Styles;
using Configurator.Business.AssemblyPlan;
using System.Collections.Generic;

namespace Configurator.Pictures.Dallatia.privaRen
{
    public class BusbarPowerSectionNZM : BoundsPicture
    {

        private Rectangle rectangleSize;
        private Rectangle rectangleL1;
        private Rectangle rectangleL2;
        private Rectangle rectangleL3;
        private Rectangle rectangle3;
        private Rectangle rectanglePE;
        private Group groupPE;
        private Group group1;

        /// <summary>
        /// Initialize has to run first, because UpdateView writes to the rectangles and groupPE
        /// that InitializeComponent creates.
        /// </summary>
        public BusbarPowerSectionNZM()
        {
            Initialize();
            UpdateView();
        }
        public void Initialize()
        {
            InitializeComponent();
            SetBoundsElement(rectangleSize);
        }
        private float sectionWidth = 400;

        public float SectionWidth
        {
            get { return sectionWidth; }
            set
            {
                sectionWidth = value;
                OnPropertyValueChanged();
            }
        }

        private bool switchTwoType = true;

        public bool SwitchTwoType
        {
            get { return switchTwoType; }
            set
            {
                switchTwoType = value;
                OnPropertyValueChanged();
            }
        }
        /// <summary>
        /// This setter raises a change notification, so a new type is drawn when it is set.
        /// </summary>
        private string switchType = "IZM";

        public string SwitchType
        {
            get { return switchType; }
            set
            {
                switchType = value;
                OnPropertyValueChanged();
            }
        }    
        private string mainBusbarLocation = "top";

        public string MainBusbarLocation
        {
            get { return mainBusbarLocation; }
            set
            {
                mainBusbarLocation = value;
                OnPropertyValueChanged();
            }
        }
        private string connectionDirection = "top";

        public string ConnectionDirection
        {
            get { return connectionDirection; }
            set
            {
                // An equal value returns early, so no notification is raised. The SectionWidth,
                // SwitchTwoType, SwitchType and MainBusbarLocation setters have no such check.
                if (connectionDirection == value)
                    return;
                connectionDirection = value;
                OnPropertyValueChanged();
            }
        }
        private string poleofSwitches = "3";

        public string PoleofSwitches
        {
            get { return poleofSwitches; }
            set
            {
                if (poleofSwitches == value)
                    return;
                poleofSwitches = value;
                // Unlike the other setters, this one calls UpdateView directly instead of
                // OnPropertyValueChanged.
                UpdateView();
            }
        }
        
        private float switchPositionX = 50;

        public float SwitchPositionX
        {
            get { return switchPositionX; }
            set
            {
                if (switchPositionX == value)
                    return;
                switchPositionX = value;
                OnPropertyValueChanged();                
            }
        }
        private float switchPositionY = 50;

        public float SwitchPositionY
        {
            get { return switchPositionY; }
            set
            {
                if (switchPositionY == value)
                    return;
                switchPositionY = value;
                OnPropertyValueChanged();                
            }
        }
        private float switchWidth = 600;

        public float SwitchWidth
        {
            get { return switchWidth; }
            set
            {
                if (switchWidth == value)
                    return;
                switchWidth = value;                
                OnPropertyValueChanged();                
            }
        }
        private float switchHeight = 100;

        public float SwitchHeight
        {
            get { return switchHeight; }
            set
            {
                if (switchHeight == value)
                    return;
                switchHeight = value;
                OnPropertyValueChanged(); 
            }              
        }       
        private float aCBCoverCutOutPositionV = 204;

        public float ACBCoverCutOutPositionV
        {
            get { return aCBCoverCutOutPositionV; }
            set
            {
                if (aCBCoverCutOutPositionV == value)
                    return;
                aCBCoverCutOutPositionV = value;
                OnPropertyValueChanged();
            }
        }

        /// <summary>
        /// Only the exact strings tested below have an effect. A location or direction other than
        /// "top" or "bottom" leaves bar tops and heights as they were. A pole value other than "3",
        /// "3N" or "4" leaves widths and left edges as they were.
        /// </summary>
        public override void UpdateView()
        {
                // The size goes through the properties, so a notification is raised only when the
                // value changes. A SwitchType not listed keeps the last size set, so NZM4 followed
                // by IZM stays 401 by 210.
                if (SwitchType == "2NZM3") {
                    SwitchHeight = 275; SwitchWidth = 140;
                }
                if (SwitchType == "NZM4" || SwitchType == "2NZM4")
                {
                    SwitchHeight = 401; SwitchWidth = 210;
                }
                // Tops step down by 80 while heights shrink by 80, so every bar ends on one bottom
                // edge. With SwitchPositionY 50, L1 starts at Top+80 and is 465 high, L2 starts at
                // +160 and is 385, L3 starts at +240 and is 305, and PE starts at +0 and is 545.
                // All of them end at Top+545.
                if (MainBusbarLocation == "top" && ConnectionDirection == "bottom")
                {
                    rectangleL1.Top = rectangleSize.Top + 80;
                    rectangleL2.Top = rectangleL1.Top + 80;
                    rectangleL3.Top = rectangleL2.Top + 80;
                    groupPE.Top = rectangleL1.Top - 80;
                    rectangleL1.Height = 415 + SwitchPositionY;
                    rectangleL2.Height = rectangleL1.Height - 80;
                    rectangleL3.Height = rectangleL2.Height - 80;
                    groupPE.Height = rectangleL1.Height + 80;
                    rectangleSize.Height = groupPE.Height;
                }
                // This is the same staggered layout, only L1 is longer by SwitchHeight - 215. With
                // Y 50 and height 100, L1 is 350 and the shared bottom is Top+430.
                if (MainBusbarLocation == "top" && ConnectionDirection == "top")
                {
                    rectangleL1.Top = rectangleSize.Top + 80;
                    rectangleL2.Top = rectangleL1.Top + 80;
                    rectangleL3.Top = rectangleL2.Top + 80;
                    groupPE.Top = rectangleL1.Top - 80;
                    rectangleL1.Height = 415 + SwitchPositionY - 265 + SwitchHeight+50;
                    rectangleL2.Height = rectangleL1.Height - 80;
                    rectangleL3.Height = rectangleL2.Height - 80;
                    groupPE.Height = rectangleL1.Height + 80;
                    rectangleSize.Height = groupPE.Height;
                }
                // Every bar starts at rectangleSize.Top, and each of L2, L3 and PE is 80 longer
                // than the one before, so the bars share a top edge. With Y 50 and height 100, L1
                // = 1575 - 727.5 - 100 = 747.5, and PE is 987.5.
                if (MainBusbarLocation == "bottom" && ConnectionDirection == "top")
                {
                    rectangleL1.Top = rectangleSize.Top;
                    rectangleL2.Top = rectangleL1.Top;
                    rectangleL3.Top = rectangleL2.Top;
                    groupPE.Top = rectangleL1.Top;
                    rectangleL1.Height = 1575 - (677.5f+SwitchPositionY) - SwitchHeight;
                    rectangleL2.Height = rectangleL1.Height + 80;
                    rectangleL3.Height = rectangleL2.Height + 80;
                    groupPE.Height = rectangleL3.Height + 80;
                    rectangleSize.Height = groupPE.Height;
                }
                // As above, except L1 ignores SwitchHeight and adds 50. With Y 50, L1 = 1575 -
                // 727.5 + 50 = 897.5.
                if (MainBusbarLocation == "bottom" && ConnectionDirection == "bottom")
                {
                    rectangleL1.Top = rectangleSize.Top;
                    rectangleL2.Top = rectangleL1.Top;
                    rectangleL3.Top = rectangleL2.Top;
                    groupPE.Top = rectangleL1.Top;
                    rectangleL1.Height = 1575 - (677.5f+SwitchPositionY) +50;
                    rectangleL2.Height = rectangleL1.Height + 80;
                    rectangleL3.Height = rectangleL2.Height + 80;
                    groupPE.Height = rectangleL3.Height + 80;
                    rectangleSize.Height = groupPE.Height;
                }
                if (PoleofSwitches == "3" || PoleofSwitches == "3N")
                {
                    rectangleSize.Width = SwitchWidth - 50;
                    // Each pole block replaces the height set above with SwitchHeight.
                    rectangleSize.Height = SwitchHeight;
                    groupPE.Visible = false;
                    rectangleL1.Left = rectangleSize.Left;
                    // Two equal gaps between the 20-wide bars put L3 flush with the right edge.
                    // For NZM4, with rectangleSize at left 0, the width is 160 and the gap is (160
                    // - 60) / 2 = 50. The lefts are then 0, 70 and 140, and L3 ends at 160.
                    rectangleL2.Left = rectangleL1.Left + 20 + (rectangleSize.Width - 20 * 3) / 2;
                    rectangleL3.Left = rectangleL2.Left + 20 + (rectangleSize.Width - 20 * 3) / 2;
                }
                // The width is 140 + 45 - 50 = 135, which leaves room for PE. The spare 55 splits
                // into three gaps of 18.33. With groupPE at left 0, the lefts are 38.33, 76.67 and
                // 115, and L3 ends at 135.
                if (PoleofSwitches == "4" && SwitchType == "2NZM3")
                {
                    rectangleSize.Width = SwitchWidth + 45 - 50;
                    rectangleSize.Height = SwitchHeight;
                    groupPE.Visible = true;
                    rectangleL1.Left = groupPE.Left + 20 + (rectangleSize.Width - 20 * 4) / 3;
                    rectangleL2.Left = rectangleL1.Left + 20 + (rectangleSize.Width - 20 * 4) / 3;
                    rectangleL3.Left = rectangleL2.Left + 20 + (rectangleSize.Width - 20 * 4) / 3;
                }
                // Only NZM4 and 2NZM4 match the inner test. Their width of 230 gives gaps of 50
                // and lefts of 70, 140 and 210. Four poles with any other type leave the width,
                // left edges and PE visibility unchanged here.
                if (PoleofSwitches == "4")
                {
                    if (SwitchType == "NZM4" || SwitchType == "2NZM4")
                    {
                        rectangleSize.Width = SwitchWidth + 25 * 2 + 20 - 50;
                        rectangleSize.Height = SwitchHeight;
                        groupPE.Visible = true;
                        rectangleL1.Left = groupPE.Left + 20 + (rectangleSize.Width - 20 * 4) / 3;
                        rectangleL2.Left = rectangleL1.Left + 20 + (rectangleSize.Width - 20 * 4) / 3;
                        rectangleL3.Left = rectangleL2.Left + 20 + (rectangleSize.Width - 20 * 4) / 3;
                    }
                }
        }
        /// <summary>
        /// group1 holds rectangleSize, L1 to L3 and groupPE, and groupPE holds a 20-wide bar with a
        /// 7.5-wide PE strip centred at 6.25. The start heights of 525 to 765 already step by 80.
        /// </summary>
        private void InitializeComponent()
        {
            this.rectangleSize = new Belvefen.Drawing.Rectangle();
            this.rectangleL1 = new Belvefen.Drawing.Rectangle();
            this.rectangleL2 = new Belvefen.Drawing.Rectangle();
            this.rectangleL3 = new Belvefen.Drawing.Rectangle();
            this.rectangle3 = new Belvefen.Drawing.Rectangle();
            this.rectanglePE = new Belvefen.Drawing.Rectangle();
            this.groupPE = new Belvefen.Drawing.Group();
            this.group1 = new Belvefen.Drawing.Group();

            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // rectangleSize
            // 
            this.rectangleSize.Fill = new Belvefen.Drawing.Styles.SolidFill(0f);
            this.rectangleSize.Location = new Belvefen.Drawing.Vector(0f, 0f);
            this.rectangleSize.Size = new Belvefen.Drawing.FSize(120F, 765F);
            this.rectangleSize.Stroke = new Belvefen.Drawing.Styles.Stroke(new Belvefen.Drawing.Styles.SolidFill(0f));            
            // 
            // rectangleL1
            // 
            this.rectangleL1.Location = new Belvefen.Drawing.Vector(30F, 0F);
            this.rectangleL1.Size = new Belvefen.Drawing.FSize(20F, 525F);
            this.rectangleL1.Style = "MainBusbarStyle";
            // 
            // rectangleL2
            // 
            this.rectangleL2.Location = new Belvefen.Drawing.Vector(60F, 0F);
            this.rectangleL2.Size = new Belvefen.Drawing.FSize(20F, 605F);
            this.rectangleL2.Style = "MainBusbarStyle";
            // 
            // rectangleL3
            // 
            this.rectangleL3.Location = new Belvefen.Drawing.Vector(90F, 0F);
            this.rectangleL3.Size = new Belvefen.Drawing.FSize(20F, 685F);
            this.rectangleL3.Style = "MainBusbarStyle";
            // 
            // rectangle3
            // 
            this.rectangle3.Location = new Belvefen.Drawing.Vector(0F, 0F);
            this.rectangle3.Size = new Belvefen.Drawing.FSize(20F, 765F);
            this.rectangle3.Style = "MainBusbarStyle";
            // 
            // rectanglePE
            // 
            this.rectanglePE.Location = new Belvefen.Drawing.Vector(6.25F, 0F);
            this.rectanglePE.Size = new Belvefen.Drawing.FSize(7.5F, 765F);
            this.rectanglePE.Style = "PEStyle";           
            // 
            // groupPE
            // 
            this.groupPE.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangle3,
            this.rectanglePE});
            // 
            // group1
            // 
            this.group1.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangleSize,
            this.rectangleL1,
            this.rectangleL2,
            this.rectangleL3,
            this.groupPE});
            //
            // Packaging
            //
            this.Elements.AddRange(new Belvefen.Drawing.Element[] { this.group1 });
            //
            // Styles
            //
            LinearGradientFill lineargradientfill8 = new LinearGradientFill();
            lineargradientfill8.Angle = 275F;
            lineargradientfill8.EndColor = System.Drawing.Color.Chocolate;
            lineargradientfill8.StartColor = System.Drawing.Color.DarkRed;
            LinearGradientFill lineargradientfill9 = new LinearGradientFill();
            lineargradientfill9.Angle = 297F;
            lineargradientfill9.BlendFactors.AddRange(new Belvefen.Drawing.Styles.BlendFactor[] {
                        new Belvefen.Drawing.Styles.BlendFactor(0F, 0.038F),
                        new Belvefen.Drawing.Styles.BlendFactor(1F, 1F)});
            lineargradientfill9.EndColor = System.Drawing.Color.Chocolate;
            lineargradientfill9.StartColor = System.Drawing.Color.Brown;
           
            this.Styles.Add(new Style("MainBusbarStyle", null, lineargradientfill8, null, null));
            this.Styles.Add(new Style("PEStyle", new Belvefen.Drawing.Styles.Stroke(new Belvefen.Drawing.Styles.SolidFill(0f)), 
                           new SolidFill(System.Drawing.Color.DodgerBlue), null, null));
            this.Styles.Add(new Style("HoleStyle", null, lineargradientfill9, null, null));            
             ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
