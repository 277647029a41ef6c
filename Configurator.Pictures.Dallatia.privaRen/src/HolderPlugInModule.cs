/*
 * Draws a gray holder frame inside a fixed bounding rectangle and reports where its holder bars
 * sit. The frame has two side rails, top and bottom bars, and up to five horizontal holder bars,
 * each with an end cap at either side. Setting the partition or rating redraws through UpdateView.
 * UpdateView sizes the bars to the partition width, moves the right caps onto the right rail,
 * spaces the middle holders by rating and shifts the whole frame toward one side of the section.
 * GetExcludeAreas reads the holders' current positions and visibility, so it reflects the layout
 * from the latest UpdateView.
 */
using System.ComponentModel;
using Configurator.Business.AssemblyPlan;
using System.Collections.Generic;
using mitato.datastructures;
using mitato.datastructures.contracts;

namespace Configurator.Pictures.Dallatia.privaRen
{
    public class HolderPlugInModule : BoundsPicture
    {
        float sectionWidth = 400f;
        string connectionAreaPosition = "left";
        /// <summary>
        /// Kept as text and compared only with "80"; any other value, null included, selects the
        /// wider 600 spacing and hides the fourth holder.
        /// </summary>
        string dropperBusbarShortCircuitRating1s = "50";
        /// <summary>
        /// Only "form2b" and "form4b" change the frame width in UpdateView; other values leave the
        /// last width in place.
        /// </summary>
        string internalPartition = "form2b";

        public HolderPlugInModule()
        {
            Initialize();
        }

        public void Initialize()
        {
            InitializeComponent();
            // Runs after InitializeComponent because rectangleSize is created there and would
            // still be null before it.
            SetBoundsElement(rectangleSize);// shape is boundbox for plugin example you have to enter the shape name.
        }

        public float SectionWidth
        {
            get
            {
                return sectionWidth;
            }
            set
            {
                // Unlike the two setters below, this stores every value without comparing it and
                // calls OnPropertyValueChanged rather than UpdateView.
                sectionWidth = value;
                OnPropertyValueChanged();
            }
        }

        public string ConnectionAreaPosition
        {
            get
            {
                return connectionAreaPosition;
            }
            set
            {
                connectionAreaPosition = value;
                OnPropertyValueChanged();
            }
        }

        public string DropperBusbarShortCircuitRating1s
        {
            get
            {
                return dropperBusbarShortCircuitRating1s;
            }
            set
            {
                // The comparison skips a redraw when the same value is assigned again.
                if (dropperBusbarShortCircuitRating1s != value)
                {
                    dropperBusbarShortCircuitRating1s = value;
                    UpdateView();
                }
            }
        }

        public string InternalPartition
        {
            get
            {
                return internalPartition;
            }
            set
            {
                if (internalPartition != value)
                {
                    internalPartition = value;
                    UpdateView();
                }
            }
        }

        #region Component

        private Belvefen.Drawing.Rectangle rectangleSize;
        private Belvefen.Drawing.Rectangle rectangleHolderTop;
        private Belvefen.Drawing.Rectangle rectangleLeft;
        private Belvefen.Drawing.Rectangle rectangleRight;
        private Belvefen.Drawing.Rectangle rectangleTop;
        private Belvefen.Drawing.Rectangle rectangleBottom;
        private Belvefen.Drawing.Group groupWidth;
        private Belvefen.Drawing.Rectangle rectangle2;
        private Belvefen.Drawing.Ellipse ellipse1;
        private Belvefen.Drawing.Group group1;
        private Belvefen.Drawing.Rectangle rectangle3;
        private Belvefen.Drawing.Ellipse ellipse2;
        private Belvefen.Drawing.Group groupHolderTopRight;
        private Belvefen.Drawing.Rectangle rectangleHolder2;
        private Belvefen.Drawing.Rectangle rectangle5;
        private Belvefen.Drawing.Ellipse ellipse3;
        private Belvefen.Drawing.Group group4;
        private Belvefen.Drawing.Rectangle rectangle6;
        private Belvefen.Drawing.Ellipse ellipse4;
        private Belvefen.Drawing.Group groupHolder2Right;
        private Belvefen.Drawing.Rectangle rectangleHolder3;
        private Belvefen.Drawing.Rectangle rectangle8;
        private Belvefen.Drawing.Ellipse ellipse5;
        private Belvefen.Drawing.Group group7;
        private Belvefen.Drawing.Rectangle rectangle9;
        private Belvefen.Drawing.Ellipse ellipse6;
        private Belvefen.Drawing.Group groupHolder3Right;
        private Belvefen.Drawing.Group groupHolder4Right;
        private Belvefen.Drawing.Rectangle rectangle12;
        private Belvefen.Drawing.Ellipse ellipse8;
        private Belvefen.Drawing.Group group10;
        private Belvefen.Drawing.Rectangle rectangle11;
        private Belvefen.Drawing.Ellipse ellipse7;
        private Belvefen.Drawing.Rectangle rectangleHolder4;
        private Belvefen.Drawing.Rectangle rectangleHolderBottom;
        private Belvefen.Drawing.Rectangle rectangle14;
        private Belvefen.Drawing.Ellipse ellipse9;
        private Belvefen.Drawing.Group group13;
        private Belvefen.Drawing.Rectangle rectangle15;
        private Belvefen.Drawing.Ellipse ellipse10;
        private Belvefen.Drawing.Group groupHolderBottomRight;
        private Belvefen.Drawing.Group groupHolder4;
        private Belvefen.Drawing.Group groupHolderTop;
        private Belvefen.Drawing.Group groupHolderBottom;
        private Belvefen.Drawing.Group groupHolder2;
        private Belvefen.Drawing.Group groupHolder3;
        private Belvefen.Drawing.Group groupHolder;

        /// <summary>
        /// Every element except rectangleSize is nested under groupHolder. Moving groupHolder
        /// therefore moves the whole frame, while rectangleSize stays at the origin as the bounds.
        /// StripeStyle is added before EndInit, and each element refers to it by name.
        /// </summary>
        private void InitializeComponent()
        {
            rectangleSize = new Belvefen.Drawing.Rectangle();
            rectangleHolderTop = new Belvefen.Drawing.Rectangle();
            rectangleLeft = new Belvefen.Drawing.Rectangle();
            rectangleRight = new Belvefen.Drawing.Rectangle();
            rectangleTop = new Belvefen.Drawing.Rectangle();
            rectangleBottom = new Belvefen.Drawing.Rectangle();
            groupWidth = new Belvefen.Drawing.Group();
            rectangle2 = new Belvefen.Drawing.Rectangle();
            ellipse1 = new Belvefen.Drawing.Ellipse();
            group1 = new Belvefen.Drawing.Group();
            rectangle3 = new Belvefen.Drawing.Rectangle();
            ellipse2 = new Belvefen.Drawing.Ellipse();
            groupHolderTopRight = new Belvefen.Drawing.Group();
            rectangleHolder2 = new Belvefen.Drawing.Rectangle();
            rectangle5 = new Belvefen.Drawing.Rectangle();
            ellipse3 = new Belvefen.Drawing.Ellipse();
            group4 = new Belvefen.Drawing.Group();
            rectangle6 = new Belvefen.Drawing.Rectangle();
            ellipse4 = new Belvefen.Drawing.Ellipse();
            groupHolder2Right = new Belvefen.Drawing.Group();
            rectangleHolder3 = new Belvefen.Drawing.Rectangle();
            rectangle8 = new Belvefen.Drawing.Rectangle();
            ellipse5 = new Belvefen.Drawing.Ellipse();
            group7 = new Belvefen.Drawing.Group();
            rectangle9 = new Belvefen.Drawing.Rectangle();
            ellipse6 = new Belvefen.Drawing.Ellipse();
            groupHolder3Right = new Belvefen.Drawing.Group();
            groupHolder4Right = new Belvefen.Drawing.Group();
            ellipse8 = new Belvefen.Drawing.Ellipse();
            rectangle12 = new Belvefen.Drawing.Rectangle();
            group10 = new Belvefen.Drawing.Group();
            ellipse7 = new Belvefen.Drawing.Ellipse();
            rectangle11 = new Belvefen.Drawing.Rectangle();
            rectangleHolder4 = new Belvefen.Drawing.Rectangle();
            rectangleHolderBottom = new Belvefen.Drawing.Rectangle();
            rectangle14 = new Belvefen.Drawing.Rectangle();
            ellipse9 = new Belvefen.Drawing.Ellipse();
            group13 = new Belvefen.Drawing.Group();
            rectangle15 = new Belvefen.Drawing.Rectangle();
            ellipse10 = new Belvefen.Drawing.Ellipse();
            groupHolderBottomRight = new Belvefen.Drawing.Group();
            groupHolder4 = new Belvefen.Drawing.Group();
            groupHolderTop = new Belvefen.Drawing.Group();
            groupHolderBottom = new Belvefen.Drawing.Group();
            groupHolder2 = new Belvefen.Drawing.Group();
            groupHolder3 = new Belvefen.Drawing.Group();
            groupHolder = new Belvefen.Drawing.Group();
            ((ISupportInitialize)this).BeginInit();
            // 
            // rectangleSize
            // 
            this.rectangleSize.Fill = new Belvefen.Drawing.Styles.SolidFill(0F);
            this.rectangleSize.Location = new Belvefen.Drawing.Vector(0F, 0F);
            this.rectangleSize.Size = new Belvefen.Drawing.FSize(600F, 2000F);
            this.rectangleSize.Stroke = new Belvefen.Drawing.Styles.Stroke(new Belvefen.Drawing.Styles.SolidFill(0F));
            // 
            // rectangleHolderTop
            // 
            this.rectangleHolderTop.Location = new Belvefen.Drawing.Vector(75F, 87.5F);
            this.rectangleHolderTop.Size = new Belvefen.Drawing.FSize(456.9999F, 25F);
            this.rectangleHolderTop.Style = "StripeStyle";
            // 
            // rectangleLeft
            // 
            this.rectangleLeft.Location = new Belvefen.Drawing.Vector(75F, 50F);
            this.rectangleLeft.Size = new Belvefen.Drawing.FSize(20F, 1900F);
            this.rectangleLeft.Style = "StripeStyle";
            // 
            // rectangleRight
            // 
            this.rectangleRight.Location = new Belvefen.Drawing.Vector(512F, 50F);
            this.rectangleRight.Size = new Belvefen.Drawing.FSize(20F, 1900F);
            this.rectangleRight.Style = "StripeStyle";
            // 
            // rectangleTop
            // 
            this.rectangleTop.Location = new Belvefen.Drawing.Vector(75F, 50F);
            this.rectangleTop.Size = new Belvefen.Drawing.FSize(456.9999F, 20F);
            this.rectangleTop.Style = "StripeStyle";
            // 
            // rectangleBottom
            // 
            this.rectangleBottom.Location = new Belvefen.Drawing.Vector(75F, 1930F);
            this.rectangleBottom.Size = new Belvefen.Drawing.FSize(456.9999F, 20F);
            this.rectangleBottom.Style = "StripeStyle";
            // 
            // groupWidth
            // 
            this.groupWidth.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangleBottom,
            this.rectangleTop});
            //
            // rectangle2
            //
            this.rectangle2.Location = new Belvefen.Drawing.Vector(75F, 87.5F);
            this.rectangle2.Size = new Belvefen.Drawing.FSize(20F, 25F);
            this.rectangle2.Style = "StripeStyle";
            //
            // ellipse1
            //
            this.ellipse1.Location = new Belvefen.Drawing.Vector(77.50002F, 92.5F);
            this.ellipse1.Size = new Belvefen.Drawing.FSize(15F, 15F);
            this.ellipse1.Style = "StripeStyle";
            //
            // group1
            //
            this.group1.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangle2,
            this.ellipse1});
            // 
            // rectangle3
            // 
            this.rectangle3.Location = new Belvefen.Drawing.Vector(512F, 87.5F);
            this.rectangle3.Size = new Belvefen.Drawing.FSize(20F, 25F);
            this.rectangle3.Style = "StripeStyle";
            // 
            // ellipse2
            // 
            this.ellipse2.Location = new Belvefen.Drawing.Vector(514.5F, 92.5F);
            this.ellipse2.Size = new Belvefen.Drawing.FSize(15F, 15F);
            this.ellipse2.Style = "StripeStyle";
            // 
            // groupHolderTopRight
            // 
            this.groupHolderTopRight.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangle3,
            this.ellipse2});
            //
            // rectangleHolder2
            //
            this.rectangleHolder2.Location = new Belvefen.Drawing.Vector(75F, 537.4999F);
            this.rectangleHolder2.Size = new Belvefen.Drawing.FSize(456.9999F, 25F);
            this.rectangleHolder2.Style = "StripeStyle";
            //
            // rectangle5
            //
            this.rectangle5.Location = new Belvefen.Drawing.Vector(75F, 537.4999F);
            this.rectangle5.Size = new Belvefen.Drawing.FSize(20F, 25F);
            this.rectangle5.Style = "StripeStyle";
            //
            // ellipse3
            //
            this.ellipse3.Location = new Belvefen.Drawing.Vector(77.50002F, 542.4999F);
            this.ellipse3.Size = new Belvefen.Drawing.FSize(15F, 15F);
            this.ellipse3.Style = "StripeStyle";
            //
            // group4
            //
            this.group4.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangle5,
            this.ellipse3});
            //
            // rectangle6
            //
            this.rectangle6.Location = new Belvefen.Drawing.Vector(512F, 537.4999F);
            this.rectangle6.Size = new Belvefen.Drawing.FSize(20F, 25F);
            this.rectangle6.Style = "StripeStyle";
            //
            // ellipse4
            //
            this.ellipse4.Location = new Belvefen.Drawing.Vector(514.5F, 542.4999F);
            this.ellipse4.Size = new Belvefen.Drawing.FSize(15F, 15F);
            this.ellipse4.Style = "StripeStyle";
            // 
            // groupHolder2Right
            // 
            this.groupHolder2Right.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangle6,
            this.ellipse4});
            //
            // rectangleHolder3
            //
            this.rectangleHolder3.Location = new Belvefen.Drawing.Vector(75F, 987.5F);
            this.rectangleHolder3.Size = new Belvefen.Drawing.FSize(456.9999F, 25F);
            this.rectangleHolder3.Style = "StripeStyle";
            //
            // rectangle8
            //
            this.rectangle8.Location = new Belvefen.Drawing.Vector(75F, 987.5F);
            this.rectangle8.Size = new Belvefen.Drawing.FSize(20F, 25F);
            this.rectangle8.Style = "StripeStyle";
            //
            // ellipse5
            //
            this.ellipse5.Location = new Belvefen.Drawing.Vector(77.50002F, 992.4999F);
            this.ellipse5.Size = new Belvefen.Drawing.FSize(15F, 15F);
            this.ellipse5.Style = "StripeStyle";
            //
            // group7
            //
            this.group7.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangle8,
            this.ellipse5});
            //
            // rectangle9
            //
            this.rectangle9.Location = new Belvefen.Drawing.Vector(512F, 987.5F);
            this.rectangle9.Size = new Belvefen.Drawing.FSize(20F, 25F);
            this.rectangle9.Style = "StripeStyle";
            //
            // ellipse6
            //
            this.ellipse6.Location = new Belvefen.Drawing.Vector(514.5F, 992.4999F);
            this.ellipse6.Size = new Belvefen.Drawing.FSize(15F, 15F);
            this.ellipse6.Style = "StripeStyle";
            // 
            // groupHolder3Right
            // 
            this.groupHolder3Right.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangle9,
            this.ellipse6});
            // 
            // groupHolder4Right
            // 
            this.groupHolder4Right.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangle12,
            this.ellipse8});
            // 
            // ellipse8
            // 
            this.ellipse8.Location = new Belvefen.Drawing.Vector(514.5F, 1442.5F);
            this.ellipse8.Size = new Belvefen.Drawing.FSize(15F, 15F);
            this.ellipse8.Style = "StripeStyle";
            // 
            // rectangle12
            // 
            this.rectangle12.Location = new Belvefen.Drawing.Vector(512F, 1437.5F);
            this.rectangle12.Size = new Belvefen.Drawing.FSize(20F, 25F);
            this.rectangle12.Style = "StripeStyle";
            //
            // group10
            //
            this.group10.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangle11,
            this.ellipse7});
            //
            // ellipse7
            //
            this.ellipse7.Location = new Belvefen.Drawing.Vector(77.50002F, 1442.5F);
            this.ellipse7.Size = new Belvefen.Drawing.FSize(15F, 15F);
            this.ellipse7.Style = "StripeStyle";
            //
            // rectangle11
            //
            this.rectangle11.Location = new Belvefen.Drawing.Vector(75F, 1437.5F);
            this.rectangle11.Size = new Belvefen.Drawing.FSize(20F, 25F);
            this.rectangle11.Style = "StripeStyle";
            //
            // rectangleHolder4
            //
            this.rectangleHolder4.Location = new Belvefen.Drawing.Vector(75F, 1437.5F);
            this.rectangleHolder4.Size = new Belvefen.Drawing.FSize(456.9999F, 25F);
            this.rectangleHolder4.Style = "StripeStyle";
            // 
            // rectangleHolderBottom
            // 
            this.rectangleHolderBottom.Location = new Belvefen.Drawing.Vector(75F, 1887.500F);
            this.rectangleHolderBottom.Size = new Belvefen.Drawing.FSize(456.9999F, 25F);
            this.rectangleHolderBottom.Style = "StripeStyle";
            //
            // rectangle14
            //
            this.rectangle14.Location = new Belvefen.Drawing.Vector(75F, 1887.500F);
            this.rectangle14.Size = new Belvefen.Drawing.FSize(20F, 25F);
            this.rectangle14.Style = "StripeStyle";
            //
            // ellipse9
            //
            this.ellipse9.Location = new Belvefen.Drawing.Vector(77.50002F, 1892.500F);
            this.ellipse9.Size = new Belvefen.Drawing.FSize(15F, 15F);
            this.ellipse9.Style = "StripeStyle";
            //
            // group13
            //
            this.group13.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangle14,
            this.ellipse9});
            //
            // rectangle15
            //
            this.rectangle15.Location = new Belvefen.Drawing.Vector(512F, 1887.500F);
            this.rectangle15.Size = new Belvefen.Drawing.FSize(20F, 25F);
            this.rectangle15.Style = "StripeStyle";
            //
            // ellipse10
            //
            this.ellipse10.Location = new Belvefen.Drawing.Vector(514.5F, 1892.500F);
            this.ellipse10.Size = new Belvefen.Drawing.FSize(15F, 15F);
            this.ellipse10.Style = "StripeStyle";
            // 
            // groupHolderBottomRight
            // 
            this.groupHolderBottomRight.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangle15,
            this.ellipse10});
            // 
            // groupHolder4
            // 
            this.groupHolder4.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangleHolder4,
            this.group10,
            this.groupHolder4Right});
            // 
            // groupHolderTop
            // 
            this.groupHolderTop.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangleHolderTop,
            this.group1,
            this.groupHolderTopRight});
            // 
            // groupHolderBottom
            // 
            this.groupHolderBottom.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangleHolderBottom,
            this.group13,
            this.groupHolderBottomRight});
            // 
            // groupHolder2
            // 
            this.groupHolder2.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangleHolder2,
            this.group4,
            this.groupHolder2Right});
            // 
            // groupHolder3
            // 
            this.groupHolder3.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangleHolder3,
            this.group7,
            this.groupHolder3Right});
            // 
            // groupHolder
            // 
            this.groupHolder.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.groupWidth,
            this.rectangleLeft,
            this.rectangleRight,
            this.groupHolder4,
            this.groupHolderTop,
            this.groupHolderBottom,
            this.groupHolder2,
            this.groupHolder3});
            // 
            // HolderPlugInModule
            // 
            this.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangleSize,
            this.groupHolder});

            Styles.Add(new Belvefen.Drawing.Styles.Style("StripeStyle", null, new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.Gainsboro), null, null));
            ((ISupportInitialize)this).EndInit();
        }

        #endregion



        public override void UpdateView()
        {
            // Only the width follows the section; the height stays 2000 from InitializeComponent.
            rectangleSize.Width = SectionWidth;

            if (InternalPartition == "form2b")
            {
                // groupWidth holds the top and bottom bars starting at x=75, so 457 matches their
                // initial 456.9999 width.
                groupWidth.Width = 457f;
            }

            if (InternalPartition == "form4b")
            {
                groupWidth.Width = 450f;
            }

            // The rail is 20 wide, so its left edge sits 20 in from the frame's right end: for
            // form2b 75+457-20=512, its designed spot, and for form4b 75+450-20=505.
            rectangleRight.Left = groupWidth.Left + groupWidth.Width - 20f;
            // All holder bars take the frame width so they meet both rails.
            rectangleHolderTop.Width = groupWidth.Width;
            rectangleHolder2.Width = groupWidth.Width;
            rectangleHolder3.Width = groupWidth.Width;
            rectangleHolder4.Width = groupWidth.Width;
            rectangleHolderBottom.Width = groupWidth.Width;
            // Right caps follow the rail so they stay on the bar ends after a width change.
            groupHolderTopRight.Left = rectangleRight.Left;
            groupHolder2Right.Left = rectangleRight.Left;
            groupHolder3Right.Left = rectangleRight.Left;
            groupHolder4Right.Left = rectangleRight.Left;
            groupHolderBottomRight.Left = rectangleRight.Left;

            // The top holder sits at 87.5 and the bottom holder is never moved. Here holder 2 goes
            // to 687.5 and holder 3 to 1287.5, and the fourth is hidden.
            if (DropperBusbarShortCircuitRating1s != "80")
            {
                groupHolder2.Top = groupHolderTop.Top + 600f;
                groupHolder3.Top = groupHolder2.Top + 600f;
                groupHolder4.Visible = false;
            }

            // With "80" the spacing is 450: 537.5, 987.5 and 1437.5, the positions set in
            // InitializeComponent.
            if (DropperBusbarShortCircuitRating1s == "80")
            {
                groupHolder2.Top = groupHolderTop.Top + 450f;
                groupHolder3.Top = groupHolder2.Top + 450f;
                groupHolder4.Visible = true;
                groupHolder4.Top = groupHolder3.Top + 450f;
            }

            // "left" puts the frame against the section's right edge with a 75 margin; "right"
            // puts it 75 in from the left edge. Any other value keeps the previous position.
            if (ConnectionAreaPosition == "left")
            {
                groupHolder.Left = rectangleSize.Left + rectangleSize.Width - 75f - groupHolder.Width;
            }

            if (ConnectionAreaPosition == "right")
            {
                groupHolder.Left = rectangleSize.Left + 75f;
            }
        }

        /// <summary>
        /// Holders are returned top to bottom, and a hidden one is left out. After UpdateView with
        /// a rating other than "80", the list has four entries.
        /// </summary>
        public List<IArea> GetExcludeAreas()
        {
            List<IArea> areas = new List<IArea>();

            IArea area = GetExcludeArea(groupHolderTop);

            if (area != null)
            {
                areas.Add(area);
            }

            area = GetExcludeArea(groupHolder2);

            if (area != null)
            {
                areas.Add(area);
            }

            area = GetExcludeArea(groupHolder3);

            if (area != null)
            {
                areas.Add(area);
            }

            area = GetExcludeArea(groupHolder4);

            if (area != null)
            {
                areas.Add(area);
            }

            area = GetExcludeArea(groupHolderBottom);

            if (area != null)
            {
                areas.Add(area);
            }

            return areas;
        }

        /// <summary>
        /// Returns null for a hidden holder so the caller can skip it. Otherwise it copies the
        /// holder's current size and location into a new exclude area on the "PlugIn" layer.
        /// </summary>
        private IArea GetExcludeArea(Belvefen.Drawing.Element holder)
        {
            if (!holder.Visible)
            {
                return null;
            }

            Area area = new Area()
            {
                AreaType = AreaType.Exclude,
                Layer = "PlugIn",
                Width = holder.Width,
                Height = holder.Height,
                Location = new Point()
                {
                    X = holder.Location.X,
                    Y = holder.Location.Y,
                }
            };
            return area;
        }
    }
}
