/*
 * Draws a main busbar picture whose three bars, end caps and transport pieces are resized and
 * shown or hidden from the section width, the intermediate frame, the busbar ends and the busbar
 * location. The property setters store a value and then call UpdateView or OnPropertyValueChanged.
 * UpdateView first sizes rectangleFrame, then places groupWidth, both end cap groups and both
 * transport groups relative to that frame. The elements it moves are created by
 * InitializeComponent, which the constructor runs through Initialize before the frame is
 * registered as the bounds element.
 */
using Belvefen.Drawing.Styles;
using Configurator.Business;
using Configurator.Business.AssemblyPlan;


namespace Configurator.Pictures.Dallatia.privaRen
{
    public partial class MainBusbarL123 : BoundsPicture
    {
        #region properties
        /// <summary>
        /// These defaults select the top block of UpdateView ("back" with "top"). Because "without"
        /// matches no fix end value, they also select the branch that shows both end caps.
        /// </summary>
        float sectionWidth = 400f;
        float sectionDepth = 600f;
        string busbarLeft = "without";
        string busbarRight = "without";
        string mainBusbarPosition = "back";
        string mainBusbarLocation = "top";
        bool transportSplitOption = true;
        bool transportSplitOptionLeft = true;
        bool intermediateFrame;

        /// <summary>
        /// Redraws on every set, even when the value is unchanged. The width feeds
        /// rectangleFrame.Width and, through it, every position computed in UpdateView.
        /// </summary>
        public float SectionWidth
        {
            get { return sectionWidth; }
            set
            {
                sectionWidth = value;
                UpdateView();
            }
        }

        /// <summary>
        /// UpdateView reads this only when IntermediateFrame is set. The setter raises
        /// OnPropertyValueChanged instead of calling UpdateView.
        /// </summary>
        public float SectionDepth
        {
            get { return sectionDepth; }
            set
            {
                sectionDepth = value;
                OnPropertyValueChanged();
            }
        }

        /// <summary>
        /// UpdateView compares this only with "leftTop" or "leftBottom", so any other string,
        /// including the default "without", counts as no fix end on the left. An equal value
        /// returns early without redrawing.
        /// </summary>
        public string BusbarLeft
        {
            get { return this.busbarLeft; }
            set
            {
                if (this.busbarLeft == value) return;
                this.busbarLeft = value;
                this.UpdateView();
            }
        }

        /// <summary>
        /// Matched only against "rightTop" or "rightBottom", depending on the busbar location. An
        /// equal value skips the redraw.
        /// </summary>
        public string BusbarRight
        {
            get { return this.busbarRight; }
            set
            {
                if (this.busbarRight == value) return;
                this.busbarRight = value;
                this.UpdateView();
            }
        }

        /// <summary>
        /// "top" alone selects the top layout. "back" selects it only together with
        /// MainBusbarLocation "top".
        /// </summary>
        public string MainBusbarPosition
        {
            get { return mainBusbarPosition; }
            set
            {
                mainBusbarPosition = value;
                UpdateView();
            }
        }

        /// <summary>
        /// "bottom" selects the bottom layout whatever MainBusbarPosition is. If the position is
        /// also "top", both layout blocks run, and the bottom one, running last, decides the
        /// result.
        /// </summary>
        public string MainBusbarLocation
        {
            get { return mainBusbarLocation; }
            set
            {
                mainBusbarLocation = value;
                UpdateView();
            }
        }

        /// <summary>
        /// Controls the right transport group. In the branches that show a right end cap, this
        /// option can only hide that group, never show it.
        /// </summary>
        public bool TransportSplitOption
        {
            get { return transportSplitOption; }
            set
            {
                if (this.transportSplitOption == value) return;
                this.transportSplitOption = value;
                this.UpdateView();
            }
        }

        /// <summary>
        /// Can show the left transport group only after it is combined with the "door" and
        /// "mountingframe" layer checks into transportVisibleLeft.
        /// </summary>
        public bool TransportSplitOptionLeft
        {
            get { return transportSplitOptionLeft; }
            set
            {
                if (this.transportSplitOptionLeft == value) return;
                this.transportSplitOptionLeft = value;
                this.UpdateView();
            }
        }

        /// <summary>
        /// Widens rectangleFrame by 75 or 150 depending on SectionDepth. The setter raises
        /// OnPropertyValueChanged rather than calling UpdateView.
        /// </summary>
        public bool IntermediateFrame
        {
            get { return intermediateFrame; }
            set
            {
                intermediateFrame = value;
                OnPropertyValueChanged();
            }
        }
        #endregion properties

        public MainBusbarL123()
        {
            Initialize();
        }
        /// <summary>
        /// InitializeComponent must run first, because rectangleFrame is null until it has created
        /// the elements.
        /// </summary>
        public void Initialize()
        {
            InitializeComponent();
            SetBoundsElement(rectangleFrame);
        }

        public override void UpdateView()
        {
            // Computed once per call and shared by both layout blocks. It is true only when the
            // option is on and neither the door layer nor the mounting frame layer is visible.
            bool transportVisibleLeft = TransportSplitOptionLeft && !PictureViewContext.IsLayerVisible("door") && !PictureViewContext.IsLayerVisible("mountingframe");

            // Order matters: the depth >= 1000 check must run after the <= 1000 one so it
            // overrides the +75. With width 400: depth 800 gives 475, depth 1000 gives 550.
            if (!IntermediateFrame)
                rectangleFrame.Width = SectionWidth;
            if (IntermediateFrame && SectionDepth <= 1000)                                            //Width correction for complement in deep enclosures
                rectangleFrame.Width = SectionWidth + 75f;
            if (IntermediateFrame && SectionDepth >= 1000f)                                          //Width correction for complement in deep enclosures
                rectangleFrame.Width = SectionWidth + 150f;


            // Exactly one of the four branches below runs, since each tests a different
            // combination of the two fix end conditions. With the frame at Left 0 and Width 400:
            // both ends gives groupWidth 0..400 and no caps; left fix only gives 0..385 with the
            // right cap at 385; right fix only gives 15..400 with the left cap; neither gives
            // 15..385 with both caps.
            if (mainBusbarPosition == "top" || (mainBusbarPosition == "back" && mainBusbarLocation == "top"))     //Busbar on top
            {
                //draw both ends
                if (BusbarLeft == "leftTop" && BusbarRight == "rightTop") 
                {
                    groupWidth.Width = rectangleFrame.Width;
                    groupWidth.Left = rectangleFrame.Left;
                    // The right end cap is moved to the right edge of groupWidth in every branch,
                    // even where it is then hidden.
                    groupEndRight.Left = groupWidth.Left + groupWidth.Width;
                    groupEndRight.Visible = false;
                    groupEndLeft.Visible = false;

                    // The right transport group sits 75 inside the frame's right edge and the left
                    // one sits 65 outside its left edge. With Left 0 and Width 400, these Left
                    // values are 325 and -65.
                    groupTransport.Left = rectangleFrame.Left + rectangleFrame.Width - 75f;
                    groupTransportLeft.Left = rectangleFrame.Left - 65f;

                    groupTransport.Visible = TransportSplitOption;
                    groupTransportLeft.Visible = transportVisibleLeft;
                }

                //left fix end
                if (BusbarLeft == "leftTop" && BusbarRight != "rightTop")
                {
                    groupWidth.Width = rectangleFrame.Width - 15f;
                    groupWidth.Left = rectangleFrame.Left;
                    groupEndRight.Left = groupWidth.Left + groupWidth.Width;
                    groupEndRight.Visible = true;
                    groupEndLeft.Visible = false;

                    groupTransport.Left = rectangleFrame.Left + rectangleFrame.Width - 75f;
                    groupTransportLeft.Left = rectangleFrame.Left - 65f;
                    // With TransportSplitOption off, groupTransport keeps whatever visibility an
                    // earlier call gave it.
                    if (TransportSplitOption)
                        groupTransport.Visible = false;

                    groupTransportLeft.Visible = transportVisibleLeft;
                }

                //right fix end
                if (BusbarLeft != "leftTop" && BusbarRight == "rightTop")
                {
                    groupWidth.Width = rectangleFrame.Width - 15f;
                    groupWidth.Left = rectangleFrame.Left + 15f;
                    groupEndRight.Left = groupWidth.Left + groupWidth.Width;
                    groupEndRight.Visible = false;
                    groupEndLeft.Visible = true;

                    groupTransport.Left = rectangleFrame.Left + rectangleFrame.Width - 75f;
                    groupTransportLeft.Left = rectangleFrame.Left - 65f;
                    groupTransport.Visible = TransportSplitOption;
                    
                    // This branch can only hide the left transport group. When
                    // transportVisibleLeft is false, the group keeps its earlier visibility.
                    if (transportVisibleLeft) 
                        groupTransportLeft.Visible = false;
                }

                //without fix end
                if (BusbarLeft != "leftTop" && BusbarRight != "rightTop")
                {
                    groupWidth.Width = rectangleFrame.Width - 30f;
                    groupWidth.Left = rectangleFrame.Left + 15f;
                    groupEndRight.Left = groupWidth.Left + groupWidth.Width;
                    groupEndRight.Visible = true;
                    groupEndLeft.Visible = true;

                    groupTransport.Left = rectangleFrame.Left + rectangleFrame.Width - 75f;
                    groupTransportLeft.Left = rectangleFrame.Left - 65f;
                    // With no fix end on either side, both transport groups are hidden
                    // unconditionally here. The bottom block instead hides them only when their
                    // options are on.
                    groupTransport.Visible = false;
                    groupTransportLeft.Visible = false;
                }
            }


            // Mirrors the top block with the "leftBottom" and "rightBottom" values and the same
            // offsets.
            if (mainBusbarLocation == "bottom")             //Busbar at bottom
            {
                //draw both ends
                if (BusbarLeft == "leftBottom" && BusbarRight == "rightBottom")
                {
                    groupWidth.Width = rectangleFrame.Width;
                    groupWidth.Left = rectangleFrame.Left;
                    groupEndRight.Left = groupWidth.Left + groupWidth.Width;
                    groupEndRight.Visible = false;
                    groupEndLeft.Visible = false;

                    groupTransport.Left = rectangleFrame.Left + rectangleFrame.Width - 75f;
                    groupTransportLeft.Left = rectangleFrame.Left - 65f;
                    groupTransport.Visible = TransportSplitOption;
                    groupTransportLeft.Visible = transportVisibleLeft;
                }

                //left fix end
                if (BusbarLeft == "leftBottom" && BusbarRight != "rightBottom")
                {
                    groupWidth.Width = rectangleFrame.Width - 15f;
                    groupWidth.Left = rectangleFrame.Left;
                    groupEndRight.Left = groupWidth.Left + groupWidth.Width;
                    groupEndRight.Visible = true;
                    groupEndLeft.Visible = false;

                    groupTransport.Left = rectangleFrame.Left + rectangleFrame.Width - 75f;
                    groupTransportLeft.Left = rectangleFrame.Left - 65f;
                    if (TransportSplitOption)
                        groupTransport.Visible = false;

                    groupTransportLeft.Visible = transportVisibleLeft;
                }

                //right fix end
                if (BusbarLeft != "leftBottom" && BusbarRight == "rightBottom")
                {
                    groupWidth.Width = rectangleFrame.Width - 15f;
                    groupWidth.Left = rectangleFrame.Left + 15f;
                    groupEndRight.Left = groupWidth.Left + groupWidth.Width;
                    groupEndRight.Visible = false;
                    groupEndLeft.Visible = true;

                    groupTransport.Left = rectangleFrame.Left + rectangleFrame.Width - 75f;
                    groupTransportLeft.Left = rectangleFrame.Left - 65f;
                    groupTransport.Visible = TransportSplitOption;
                    if (transportVisibleLeft) 
                        groupTransportLeft.Visible = false;
                }

                //without fix end
                if (BusbarLeft != "leftBottom" && BusbarRight != "rightBottom")
                {
                    groupWidth.Width = rectangleFrame.Width - 30f;
                    groupWidth.Left = rectangleFrame.Left + 15f;
                    groupEndRight.Left = groupWidth.Left + groupWidth.Width;
                    groupEndRight.Visible = true;
                    groupEndLeft.Visible = true;

                    groupTransport.Left = rectangleFrame.Left + rectangleFrame.Width - 75f;
                    groupTransportLeft.Left = rectangleFrame.Left - 65f;
                    // This branch only hides. With the options off, both transport groups keep
                    // their visibility from an earlier call.
                    if (TransportSplitOption)
                        groupTransport.Visible = false;
                    if (transportVisibleLeft) 
                        groupTransportLeft.Visible = false;
                }
            }
        }
    }
}
