/*
 * Draws one SSL section of a switchboard as a picture whose child elements are rebuilt from the
 * configuration of its engineering element. UpdateProperties copies the element's properties into
 * local fields. UpdateView then clears the added elements and redraws the back plate, busbars,
 * frame, module content, covers, plinth and doors, each subject to its layer being visible. It
 * then sizes the bounds rectangle to the section plus any intermediate frame and plinth. Finally
 * it moves the picture flush against the right edge of its left neighbour. The Create methods read
 * the fields, so UpdateProperties must run before UpdateView for the drawing to match the element.
 */
using System;
using System.Collections.Generic;
using Configurator.Business;
using Belvefen.Drawing;

using Configurator.Business.AssemblyPlan;

namespace Configurator.Pictures.Dallatia.privaRen
{
    /// <summary>
    /// Section picture for SSL fields. Bounds come from rectangleBounds, and every other element is
    /// created again on each UpdateView.
    /// </summary>
    public class privaRenSSLField : EngineeringElementPicture
    {
        #region Private Components

        /// <summary>
        /// The white rectangle registered as the bounds element. UpdateView resizes it to the
        /// section's full outer size.
        /// </summary>
        private Rectangle rectangleBounds;

        /// <summary>
        /// Builds the starting bounds rectangle at 600 by 2000 with white fill and stroke, between
        /// BeginInit and EndInit. Its size is a placeholder until UpdateView sets the real width
        /// and height.
        /// </summary>
        private void InitializeComponent()
        {
            this.rectangleBounds = new Rectangle();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // rectangleBounds
            this.rectangleBounds.Fill = new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))))); 
            this.rectangleBounds.Location = new Belvefen.Drawing.Vector(0, 0);
            this.rectangleBounds.Size = new Belvefen.Drawing.FSize(600, 2000);
            this.rectangleBounds.Stroke = new Belvefen.Drawing.Styles.Stroke(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))));
            // Elements
            this.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangleBounds});
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }



        #endregion

        #region Public Properties

        /// <summary>
        /// Defaults that apply until UpdateProperties overwrites them from the element. The string
        /// fields are later compared with exact values such as "top", "none" or "boxed" to choose
        /// what gets drawn.
        /// </summary>
        float sectionWidth = 650;
        float sectionHeight = 2000;
        float sectionDepth = 600;

        string backPlate = "ventilated";
        /// <summary>
        /// Stays "XF" unless UpdateProperties finds the element is an SSLSection, because nothing
        /// else in the class assigns it.
        /// </summary>
        string sectionType = "XF";
      
        string moduleType = "fixed";
        float moduleWidth = 425;
        string internalPartition = "form2b";

        string connectionAreaPosition = "left";
        string connectionAreaWidth = "0";

        bool horizontalMounting = true;

        string kindOfDoor = "1";
        bool withDoor = true;
        string operation = "behind_door";
        bool connectionAreaReduced = true;

        string degreeOfProtection = "31";

        bool doorWithWindow = true;
        string doorHinged = "left";

        string mainBusbarPosition = "back";
        string mainBusbarLocation = "top";

        string secondMainBusbarRatingMax = "Without";
        string positionBusbarNConductor = "none";
        string positionBusbarPEConductor = "none";
        string busbarConductorsCount = "4";
        bool mainBusbarLinkOption = true;

        string poleofSwitches = "3";
        bool intermediateFrame = true;

        float plinthHeight = 100;
        bool plinth = true;
        #endregion

      
        #region Ctor

        /// <summary>
        /// Runs Initialize so the bounds rectangle exists before any property is set.
        /// </summary>
        public privaRenSSLField()        
        {
            Initialize();
        }

        /// <summary>
        /// The element is assigned after Initialize, so the bounds element is registered before the
        /// picture is bound to its data.
        /// </summary>
        public privaRenSSLField(EngineeringElement element)            
        {
            Initialize();

            this.EngineeringElement = element;
        }
        #endregion

        #region Overrides

        /// <summary>
        /// Creates the bounds rectangle and hands it to SetBoundsElement, so the picture's extent
        /// follows that rectangle.
        /// </summary>
        public override void Initialize()
        {
            this.InitializeComponent();

            this.SetBoundsElement(rectangleBounds); 
        }

        public float SectionWidth
        {
            get { return sectionWidth; }
            set { sectionWidth = value; }
        }

        public float SectionHeight
        {
            get { return sectionHeight; }
            set { sectionHeight = value; }
        }

        public float SectionDepth
        {
            get { return sectionDepth; }
            set { sectionDepth = value; }
        }

        public string BackPlate
        {
            get { return backPlate; }
            set { backPlate = value; }
        }

        public string SectionType
        {
            get { return sectionType; }
            set { sectionType = value; }
        }

        public string ModuleType
        {
            get { return moduleType; }
            set { moduleType = value; }
        }

        public float ModuleWidth
        {
            get { return moduleWidth; }
            set { moduleWidth = value; }
        }

        public string InternalPartition
        {
            get { return internalPartition; }
            set { internalPartition = value; }
        }

        public string ConnectionAreaPosition
        {
            get { return connectionAreaPosition; }
            set { connectionAreaPosition = value; }
        }

        public string ConnectionAreaWidth
        {
            get { return connectionAreaWidth; }
            set { connectionAreaWidth = value; }
        }

        public bool HorizontalMounting
        {
            get { return horizontalMounting; }
            set { horizontalMounting = value; }
        }

        public string KindOfDoor
        {
            get { return kindOfDoor; }
            set { kindOfDoor = value; }
        }

        public bool WithDoor
        {
            get { return withDoor; }
            set { withDoor = value; }
        }

        public string Operation
        {
            get { return operation; }
            set { operation = value; }
        }

        public bool ConnectionAreaReduced
        {
            get { return connectionAreaReduced; }
            set { connectionAreaReduced = value; }
        }        

        public string DegreeOfProtection
        {
            get { return degreeOfProtection; }
            set { degreeOfProtection = value; }
        }

        public bool DoorWithWindow
        {
            get { return doorWithWindow; }
            set { doorWithWindow = value; }
        }

        public string DoorHinged
        {
            get { return doorHinged; }
            set { doorHinged = value; }
        }

        public string MainBusbarPosition
        {
            get { return mainBusbarPosition; }
            set { mainBusbarPosition = value; }
        }

        public string MainBusbarLocation
        {
            get { return mainBusbarLocation; }
            set { mainBusbarLocation = value; }
        }

        public string SecondMainBusbarRatingMax
        {
            get { return secondMainBusbarRatingMax; }
            set { secondMainBusbarRatingMax = value; }
        }

        public string PositionBusbarNConductor
        {
            get { return positionBusbarNConductor; }
            set { positionBusbarNConductor = value; }
        }

        public string PositionBusbarPEConductor
        {
            get { return positionBusbarPEConductor; }
            set { positionBusbarPEConductor = value; }
        }

        public string BusbarConductorsCount
        {
            get { return busbarConductorsCount; }
            set { busbarConductorsCount = value; }
        }

        public bool MainBusbarLinkOption
        {
            get { return mainBusbarLinkOption; }
            set { mainBusbarLinkOption = value; }
        }

        public string PoleofSwitches
        {
            get { return poleofSwitches; }
            set { poleofSwitches = value; }
        }

        public bool IntermediateFrame
        {
            get { return intermediateFrame; }
            set { intermediateFrame = value; }
        }

        public float PlinthHeight
        {
            get { return plinthHeight; }
            set { plinthHeight = value; }
        }

        public bool Plinth
        {
            get { return plinth; }
            set { plinth = value; }
        }
        /// <summary>
        /// Pulls every setting from the engineering element inside BeginUpdate/EndUpdate. The whole
        /// batch of assignments is applied as one update. A picture without an element keeps its
        /// current values.
        /// </summary>
        public override void UpdateProperties()
        {
            if (EngineeringElement == null) return;


            BeginUpdate();

            // The integer values are stored in float fields, for example 650 becomes 650f.
            this.SectionWidth = this.EngineeringElement.GetPropertyIntValue("SectionWidth");
            this.SectionHeight = this.EngineeringElement.GetPropertyIntValue("SectionHeight");
            this.SectionDepth = this.EngineeringElement.GetPropertyIntValue("SectionDepth");

            this.BackPlate = this.EngineeringElement.GetPropertyValue("BackPlate");

            this.ModuleType = this.EngineeringElement.GetPropertyValue("ModuleType");
            this.ModuleWidth = this.EngineeringElement.GetPropertyIntValue("ModuleWidth");
            
            this.InternalPartition = this.EngineeringElement.GetPropertyValue("InternalPartition");

            this.ConnectionAreaPosition = this.EngineeringElement.GetPropertyValue("ConnectionAreaPosition");
            this.ConnectionAreaWidth = this.EngineeringElement.GetPropertyValue("ConnectionAreaWidth");
            this.HorizontalMounting = this.EngineeringElement.GetPropertyBoolValue("HorizontalMounting");

            this.KindOfDoor = this.EngineeringElement.GetPropertyValue("KindOfDoor");
            this.WithDoor = this.EngineeringElement.GetPropertyBoolValue("WithDoor");

            this.Operation = this.EngineeringElement.GetPropertyValue("Operation");
            this.ConnectionAreaReduced = this.EngineeringElement.GetPropertyBoolValue("ConnectionAreaReduced");
            this.DegreeOfProtection = this.EngineeringElement.GetPropertyValue("DegreeOfProtection");
            this.DoorWithWindow = this.EngineeringElement.GetPropertyBoolValue("DoorWithWindow");

            this.DoorHinged = this.EngineeringElement.GetPropertyValue("DoorHinged");
            this.MainBusbarLocation = this.EngineeringElement.GetPropertyValue("MainBusbarLocation");
            this.MainBusbarPosition = this.EngineeringElement.GetPropertyValue("MainBusbarPosition");
            // The element key is "2MainBusbarRatingMax", which differs from the property name.
            this.SecondMainBusbarRatingMax = this.EngineeringElement.GetPropertyValue("2MainBusbarRatingMax");
            this.PositionBusbarNConductor = this.EngineeringElement.GetPropertyValue("PositionBusbarNConductor");
            this.PositionBusbarPEConductor = this.EngineeringElement.GetPropertyValue("PositionBusbarPEConductor");
            this.BusbarConductorsCount = this.EngineeringElement.GetPropertyValue("BusbarConductorsCount");
            this.MainBusbarLinkOption = this.EngineeringElement.GetPropertyBoolValue("MainBusbarLinkOption");

            this.PoleofSwitches = this.EngineeringElement.GetPropertyValue("PoleofSwitches");
            this.IntermediateFrame = this.EngineeringElement.GetPropertyBoolValue("IntermediateFrame");

            this.PlinthHeight = this.EngineeringElement.GetPropertyIntValue("PlinthHeight");
            this.Plinth = this.EngineeringElement.GetPropertyBoolValue("Plinth");
        
            // SectionType is only ever set to "SSL" here. A non-SSLSection element keeps whatever
            // value the field already had, "XF" by default.
            if (this.EngineeringElement.Is("SSLSection"))
                SectionType = "SSL";


            // Runs after PoleofSwitches has been read, so the value on a child SSLModule replaces
            // the section's own value.
            CheckSSLProperties();

            EndUpdate();
        }

        /// <summary>
        /// Places this picture at the right edge of the left neighbour's picture and on that
        /// picture's Y. If there is no left neighbour or it has no picture, the location is left
        /// unchanged. For example, a neighbour at X 0 with width 725 puts this picture at X 725.
        /// </summary>
        private void UpdateLocation()
        {
            if (EngineeringElement == null) return;
            if (EngineeringElement.Left == null) return;
            if (EngineeringElement.Left.Picture == null) return;

            float x, y;

            x = EngineeringElement.Left.Picture.Location.X + EngineeringElement.Left.Picture.Size.Width;
            // A corner field neighbour gets an extra gap of 100, so X would be 825 in the example
            // above.
            if (EngineeringElement.Left.Picture is privaRenCornerField)
            {
                x += 100;
            }
            y = EngineeringElement.Left.Picture.Location.Y;
            this.Location = new Belvefen.Drawing.Vector(x, y);
          
        }

        /// <summary>
        /// Makes the right neighbour redraw through its own UpdateView. The cast to BoundsPicture
        /// throws if that picture is of another type.
        /// </summary>
        private void UpdateLocationRight()
        {
            if (EngineeringElement == null) return;
            if (EngineeringElement.Right == null) return;
            if (EngineeringElement.Right.Picture == null) return;

            ((BoundsPicture)EngineeringElement.Right.Picture).UpdateView();  
        }
        /// <summary>
        /// Always adds a horizontal dimension across the top, offset by 100. It adds a vertical
        /// height dimension on the left only for the leftmost section, so neighbouring sections do
        /// not repeat it.
        /// </summary>
        public override void UpdateDimensioning()
        {
            if (EngineeringElement == null) return;

            AddDimensionLine(new Belvefen.Drawing.Vector(Left, Top), new Belvefen.Drawing.Vector(Right, Top), 100);
            
            // The index stays -1 when there is no current drawing sheet page, so the height line
            // then depends only on whether a left neighbour exists.
            int index = -1;
            if(Configurator.Business.PictureViewContext.CurrentDrawingSheetPage != null)
                index = Configurator.Business.PictureViewContext.CurrentDrawingSheetPage.EngineeringElements.IndexOf( EngineeringElement);

            if (EngineeringElement.Left == null || index == 0)
                AddDimensionLine(new Belvefen.Drawing.Vector(Left, Bottom), new Belvefen.Drawing.Vector(Left, Top), 100);
        }

        /// <summary>
        /// Extra width added to the right of the section by the intermediate frame. A section depth
        /// of exactly 1000 gives 150, any other depth gives 75, and 0 is returned when there is no
        /// frame.
        /// </summary>
        public float IntermediateFrameWidth
        {
            get
            {
                if (IntermediateFrame)
                {
                    if (SectionDepth != 1000)
                        return 75;
                    else
                        return 150; 
                }
                return 0;
            }
        }

        /// <summary>
        /// Rebuilds the whole picture. Earlier additions are removed first so that repeated calls
        /// do not stack duplicate parts. Example with the defaults: bounds width 650 + 75 = 725 and
        /// height 2000 + 100 = 2100.
        /// </summary>
        public override void UpdateView()
        {
            if (EngineeringElement == null) return;

            RemoveAdditionalElements();

            CreateCabinet(this.SectionWidth,this.SectionHeight);

            // The plinth height only counts toward the bounds when a plinth is present.
            float plinthHeight = Plinth ? PlinthHeight : 0;
            

            rectangleBounds.Width = this.SectionWidth + IntermediateFrameWidth;
            rectangleBounds.Height = this.SectionHeight + plinthHeight;

            // Runs after the bounds are sized, so the neighbour-based position applies to the
            // final rectangle.
            UpdateLocation();


        }


        #endregion


        #region Private functions


        /// <summary>
        /// Delegates to CreateCabinetFrame and drops its return value.
        /// </summary>
        void CreateCabinet(float width, float height)
        {          
            CreateCabinetFrame(width, height);
        }

        /// <summary>
        /// Builds every part of the section relative to its top-left corner. When the enclosure
        /// layer is hidden it returns null before anything is created, so busbars, content, covers,
        /// plinths and doors are then not drawn either.
        /// </summary>
        privaRenCabinetFrame CreateCabinetFrame(float width, float height)
        {
            if (!PictureViewContext.IsLayerVisible("enclosure"))
                return null;


            float x = this.Left + 0;
            float y = this.Top + 0;

            // The back plate is created first. It cannot be null here because it checks the same
            // enclosure layer that already passed above.
            privaRenCabinetBack privarenCabinetBackPlate = CreateCabinetBackPlate(width, BackPlate, x, y);
            MainBusbarL123 privaRenMainBusbarL123 = CreateBuabarL123(width, x, y);
            MainBusbarL123 privaRenSecoundMainBusbarL123 = CreateSecoundBuabarL123(width, x, y);
            MainBusbarNPE mainBusbarNPE = CreateBuabarN( width, x, y);
            MainBusbarNPE mainBusbarNPETopBottom = CreateBuabarNTopBottom( width, x, y);
            MainBusbarNPE mainBusbarPEN = CreateBuabarNPE( width, x, y);
            MainBusbarNPE mainBusbarPENTopBottom = CreateBuabarNPETopBottom(width, x, y);
            BusbarXFPlugInModule busbar = CreateBuabarXFPlugIn(width, x, y);



            privaRenAddOnFrame frame = CreateAddOnFrame(x, y);
                        
            privaRenCabinetFrame privarenCabinetFrame = new privaRenCabinetFrame();            
            AddElement(privarenCabinetFrame);            
            // The frame takes its position from the back plate, which sits at x and y.
            privarenCabinetFrame.Left = privarenCabinetBackPlate.Left;
            privarenCabinetFrame.Top = privarenCabinetBackPlate.Top;
            privarenCabinetFrame.SectionWidth = width;
            privarenCabinetFrame.SectionType = SectionType;
            
            privarenCabinetFrame.ModuleType = ModuleType;
            privarenCabinetFrame.ModuleWidth = ModuleWidth;
            privarenCabinetFrame.InternalPartition = InternalPartition;
            privarenCabinetFrame.ConnectionAreaPosition = ConnectionAreaPosition;
            privarenCabinetFrame.ConnectionAreaWidth = ConnectionAreaWidth;
            privarenCabinetFrame.HorizontalMounting = HorizontalMounting;

            // Child pictures are added after the frame, back plate and busbars and before the
            // covers and doors.
            CreateContent();

            CreateCoverTopSASIL(x, y);
            CreateCoverBottomSASIL(x, y);
           
            CreateCabinetSocket();
            CreateCabinetSocketAddOnFrame();

            CreateDeviceDoorSLLField(width, height, x, y);
            CreateConnectionDoorSLLField(width, height, x, y);

            
            return privarenCabinetFrame;
        }        

        /// <summary>
        /// Draws the back plate at the given corner with the section width and back plate style,
        /// unless the enclosure layer is hidden.
        /// </summary>
        privaRenCabinetBack CreateCabinetBackPlate(float width, string backPlate, float xPos, float yPos)
        {
            if (!PictureViewContext.IsLayerVisible("enclosure"))
                return null;


            privaRenCabinetBack cabinet = new privaRenCabinetBack();
            this.AddElement(cabinet);
            cabinet.SectionWidth = width;
            cabinet.BackPlate = backPlate;
            cabinet.Left = xPos;
            cabinet.Top = yPos;
            return cabinet;
        }


        /// <summary>
        /// Draws the main L1/L2/L3 busbar. It starts at yPos and is moved 50 down when it is at the
        /// top, or to 50 above a fixed 2000 span when the location is bottom.
        /// </summary>
        MainBusbarL123 CreateBuabarL123( float width, float xPos, float yPos)
        {
            if (!PictureViewContext.IsLayerVisible("busbars"))
                return null;


            MainBusbarL123 busbar = new MainBusbarL123();
            this.AddElement(busbar);

            busbar.SectionWidth = width;
            busbar.Left = xPos;
            busbar.Top = yPos;

            busbar.Left = xPos;

            // Either "top" as the position, or "back" combined with location "top", gives the
            // upper placement.
            if (mainBusbarPosition == "top" || (mainBusbarPosition == "back" && mainBusbarLocation == "top"))
                busbar.Top = yPos + 50;

            // This is checked last, so location "bottom" wins even when the position is "top".
            // With a busbar height of 100, Top = yPos + 2000 - 100 - 50 = yPos + 1850.
            if (mainBusbarLocation == "bottom")
                busbar.Top = yPos + 2000 - busbar.Height - 50;

            return busbar;


        }

        /// <summary>
        /// Draws a second L1/L2/L3 busbar on the side opposite the main one. It is skipped when
        /// there is no second rating ("Without") or the main busbar position is "top".
        /// </summary>
        MainBusbarL123 CreateSecoundBuabarL123(float width, float xPos, float yPos)
        {
            if (!PictureViewContext.IsLayerVisible("busbars"))
                return null;

            if (secondMainBusbarRatingMax == "Without" || mainBusbarPosition == "top")
                return null;


            MainBusbarL123 busbar = new MainBusbarL123();
            this.AddElement(busbar);

            busbar.SectionWidth = width;
            busbar.Left = xPos;
            busbar.Top = yPos;

            busbar.Left = xPos;

        


            // Main busbar at the top places this one near the bottom. Main busbar at the bottom
            // places this one at yPos + 50. Any other location leaves it at yPos.
            if ( mainBusbarLocation == "top")
                busbar.Top = yPos + 2000 - busbar.Height - 50;

            if (mainBusbarLocation == "bottom")
                busbar.Top = yPos + 50;

            return busbar;


        }

        /// <summary>
        /// Draws the N conductor busbar unless its position is "none". For "topandbottom" this
        /// method draws the upper bar, and CreateBuabarNTopBottom draws the lower one.
        /// </summary>
        MainBusbarNPE CreateBuabarN(float width, float xPos, float yPos)
        {
            if (!PictureViewContext.IsLayerVisible("busbars"))
                return null;

            if (positionBusbarNConductor == "none")
                return null;

            MainBusbarNPE busbar = new MainBusbarNPE();
            this.AddElement(busbar);

            busbar.SectionWidth = width;
           

            // The busbar is told "top" for topandbottom so that it renders as a single upper bar.
            // This comparison ignores case.
            if ( string.Compare(PositionBusbarNConductor, "topandbottom", true) == 0)
                busbar.PositionBusbarNConductor = "top";
            else
                busbar.PositionBusbarNConductor = PositionBusbarNConductor;

            busbar.Left = xPos;
            busbar.Top = yPos;

            busbar.Left = xPos;

            // These placement checks compare exactly. The upper cases go 50 below yPos, and
            // "bottom" goes 50 above the fixed 2000 span.
            if (positionBusbarNConductor == "top" )
                busbar.Top = yPos + 50;

            if ( positionBusbarNConductor == "topandbottom")
                busbar.Top = yPos + 50;

            if (positionBusbarNConductor == "bottom" )
                busbar.Top = yPos + 2000 - busbar.Height - 50;

            return busbar;


        }

        /// <summary>
        /// Adds the lower N busbar only for "topandbottom". It is marked "bottom" and placed 50
        /// above the fixed 2000 span.
        /// </summary>
        MainBusbarNPE CreateBuabarNTopBottom(float width, float xPos, float yPos)
        {
            if (!PictureViewContext.IsLayerVisible("busbars"))
                return null;

            if (positionBusbarNConductor != "topandbottom"  )
                return null;

            MainBusbarNPE busbar = new MainBusbarNPE();
            this.AddElement(busbar);

            busbar.SectionWidth = width;


            busbar.PositionBusbarNConductor = "bottom";

            busbar.Left = xPos;
            busbar.Top = yPos;

            busbar.Left = xPos;

            
            busbar.Top = yPos + 2000 - busbar.Height - 50;

            return busbar;


        }

        /// <summary>
        /// Draws the PE conductor busbar, mirroring CreateBuabarN but using the PE position field.
        /// "topandbottom" again produces the upper bar here.
        /// </summary>
        MainBusbarNPE CreateBuabarNPE(float width, float xPos, float yPos)
        {
            if (!PictureViewContext.IsLayerVisible("busbars"))
                return null;

            if (positionBusbarPEConductor == "none")
                return null;

            MainBusbarNPE busbar = new MainBusbarNPE();
            this.AddElement(busbar);

            busbar.SectionWidth = width;

            if (string.Compare(PositionBusbarPEConductor, "topandbottom", true) == 0)
                busbar.PositionBusbarPEConductor = "top";
            else
                busbar.PositionBusbarPEConductor = PositionBusbarPEConductor;

            busbar.Left = xPos;
            busbar.Top = yPos;

            busbar.Left = xPos;

            if ( positionBusbarPEConductor == "top")
                busbar.Top = yPos + 50;

            if (positionBusbarPEConductor == "topandbottom" )
                busbar.Top = yPos + 50;

            if (positionBusbarPEConductor == "bottom" )
                busbar.Top = yPos + 2000 - busbar.Height - 50;

            return busbar;


        }

        /// <summary>
        /// Adds the lower PE busbar only for "topandbottom", at yPos + 2000 - height - 50.
        /// </summary>
        MainBusbarNPE CreateBuabarNPETopBottom(float width, float xPos, float yPos)
        {
            if (!PictureViewContext.IsLayerVisible("busbars"))
                return null;

            if (positionBusbarPEConductor != "topandbottom" )
                return null;

            MainBusbarNPE busbar = new MainBusbarNPE();
            this.AddElement(busbar);

            busbar.SectionWidth = width;

            busbar.PositionBusbarPEConductor = "bottom";

            busbar.Left = xPos;
            busbar.Top = yPos;

            busbar.Left = xPos;

           
            busbar.Top = yPos + 2000 - busbar.Height - 50;

            return busbar;


        }

        /// <summary>
        /// Copies PoleofSwitches from the SSLModule children. With several modules the last one in
        /// ChildElements wins. With none, the section's own value stays.
        /// </summary>
        void CheckSSLProperties()
        {
            if (this.EngineeringElement == null) return;

            foreach (EngineeringElement item in this.EngineeringElement.ChildElements)
            {
                if (item.Is("SSLModule"))
                {
                    PoleofSwitches = item.GetPropertyValue("PoleofSwitches");
                }
            }
        }

        /// <summary>
        /// Draws the plug-in busbar for every module type except "boxed". The module width of 600
        /// and the right-hand connection area are fixed here, not taken from the section's fields.
        /// </summary>
        BusbarXFPlugInModule CreateBuabarXFPlugIn(float width, float xPos, float yPos)
        {
            if (!PictureViewContext.IsLayerVisible("busbars"))
                return null;

            if (moduleType == "boxed")
                return null;

            BusbarXFPlugInModule busbar = new BusbarXFPlugInModule();
            this.AddElement(busbar);

            busbar.SectionWidth = width;
            busbar.ModuleWidth = 600;
            busbar.ConnectionAreaPosition = "right";
            busbar.MainBusbarLocation = MainBusbarLocation;
            busbar.PositionBusbarNConductor = PositionBusbarNConductor;
            busbar.Left = xPos;
            busbar.Top = yPos;

            busbar.Left = xPos;

            // Overrides the Top set just above, so the busbar always sits 50 below the section
            // top.
            busbar.Top = yPos + 50;



            return busbar;


        }


        /// <summary>
        /// Adds each child's picture to this section. Only SSLModule pictures are repositioned:
        /// they are stacked top to bottom starting 270 below this picture's Y and 5 to the right of
        /// its X. For example, modules of height 300 and 200 land at Y + 270 and Y + 570. Other
        /// child pictures keep their own location.
        /// </summary>
        void CreateContent()
        {
            float leftOffset = 5;
            float topOffset = 50;

            // Reads EngineeringElement without a null check. It is only reached through
            // UpdateView, which returns early when the element is null.
            foreach (Business.EngineeringElement element in this.EngineeringElement.ChildElements)
            {
                if (element.Picture != null)
                {
                    this.AddElement(element.Picture);

                    if (element.Is("SSLModule"))
                    {
                        float x = this.Location.X + leftOffset;
                        float y = this.Location.Y + topOffset + 220;
                        element.Picture.Location = new Belvefen.Drawing.Vector(x, y);

                        // Advancing by each module's height makes the next module start right
                        // below the previous one.
                        topOffset += element.Picture.Height;
                    }
                }
            }
        }

        /// <summary>
        /// Draws the upper cover 5 in from the left and 50 down, when the panels layer is visible.
        /// </summary>
        CoverSetSASIL CreateCoverTopSASIL(float xPos, float yPos)
        {
            if (!PictureViewContext.IsLayerVisible("panels"))
                return null;

            CoverSetSASIL cover = new CoverSetSASIL();
            this.AddElement(cover);
            cover.Left = xPos + 5;
            cover.Top = yPos + 50;
            return cover;
        }

        /// <summary>
        /// Draws the lower cover at yPos + 1730, offset 5 in from the left like the top cover.
        /// </summary>
        CoverSetSASIL CreateCoverBottomSASIL(float xPos, float yPos)
        {
            if (!PictureViewContext.IsLayerVisible("panels"))
                return null;

            CoverSetSASIL cover = new CoverSetSASIL();
            this.AddElement(cover);
            cover.Left = xPos + 5;
            cover.Top = yPos + 1730;
            return cover;
        }


        /// <summary>
        /// Adds the intermediate frame directly right of the section at xPos + sectionWidth. Its
        /// width comes from IntermediateFrameWidth, so it matches the extra width added to the
        /// bounds.
        /// </summary>
        privaRenAddOnFrame CreateAddOnFrame( float xPos, float yPos)
        {
            if (!intermediateFrame)
                return null;
            if (!PictureViewContext.IsLayerVisible("enclosure"))
                return null;

            privaRenAddOnFrame frame = new privaRenAddOnFrame();
            this.AddElement(frame);
            frame.FrameWidth = IntermediateFrameWidth;
            frame.Left = xPos + sectionWidth;
            frame.Top = yPos;
            return frame;
        }

        /// <summary>
        /// Draws the plinth under the section, spanning SectionWidth and starting at the section's
        /// bottom edge (Y + SectionHeight). It needs both the enclosure layer and a plinth.
        /// </summary>
        privaRenCabinetSocket CreateCabinetSocket()
        {
            if (!PictureViewContext.IsLayerVisible("enclosure"))
                return null;

            if (!Plinth)
                return null;

            privaRenCabinetSocket socket = new privaRenCabinetSocket();
            this.AddElement(socket);
            socket.PlinthWith = SectionWidth;
            socket.PlinthHeight = PlinthHeight;
            socket.Left = this.Location.X;
            socket.Top =this.Location.Y + SectionHeight;
            return socket;
        }

        /// <summary>
        /// Extends the plinth under the intermediate frame. It requires the enclosure layer, a
        /// plinth and a frame.
        /// </summary>
        privaRenCabinetSocket CreateCabinetSocketAddOnFrame()
        {
            if (!PictureViewContext.IsLayerVisible("enclosure"))
                return null;

            if (!Plinth)
                return null;

            if (!IntermediateFrame)
                return null;

            privaRenCabinetSocket socket = new privaRenCabinetSocket();
            this.AddElement(socket);
            // Uses the same depth rule as IntermediateFrameWidth, 150 for depth 1000 and 75
            // otherwise, so the plinth matches the frame above it.
            if (SectionDepth == 1000)
                socket.PlinthWith = 150;
            else
                socket.PlinthWith = 75;
            socket.PlinthHeight = PlinthHeight;
            socket.Left = this.Location.X + SectionWidth;
            socket.Top = this.Location.Y + SectionHeight;
            return socket;
        }


       
        /// <summary>
        /// Draws the device door only when operation is "behind_door". It is always left-hinged
        /// without a window, whatever DoorHinged and DoorWithWindow hold, and is placed 4 right and
        /// 25 down from the corner.
        /// </summary>
        DoorXFfield CreateDeviceDoorSLLField(float width, float height, float xPos, float yPos)
        {
            if (!PictureViewContext.IsLayerVisible("door"))
                return null;

            if (operation != "behind_door")
                return null;

            DoorXFfield door = new DoorXFfield();
            this.AddElement(door);
            door.SectionWidth = width;
            door.SectionHeight = height;
            door.SectionType = SectionType;
            door.Operation = Operation;
            door.ConnectionAreaReduced = ConnectionAreaReduced;
            

            door.DoorHinged = "left";
            door.DoorWithWindow = false;
            door.InternalPartition = InternalPartition;
            door.DeviceDoor = true;
            door.Top = yPos + 25;
            door.Left = xPos + 4;
            return door;
        }

        /// <summary>
        /// Draws the connection door whenever the door layer is visible. It is right-hinged, has no
        /// window and is aligned to the section's right edge.
        /// </summary>
        DoorXFfield CreateConnectionDoorSLLField(float width, float height, float xPos, float yPos)
        {
            if (!PictureViewContext.IsLayerVisible("door"))
                return null;

            DoorXFfield door = new DoorXFfield();
            this.AddElement(door);
            door.SectionWidth = width;
            door.SectionHeight = height;
            door.SectionType = SectionType;
            door.Operation = Operation;
            door.ConnectionAreaReduced = ConnectionAreaReduced;


            door.DoorHinged = "right";
            door.DoorWithWindow = false;
            door.InternalPartition = InternalPartition;
            door.Top = yPos + 25;
            door.Left = xPos + 4;
            // Replaces the left edge set above, now that the door's width is known after its
            // properties are set. For a width of 650 and a door width of 200, Left = xPos + 650 -
            // 200 - 4 = xPos + 446.
            door.Left = xPos + width - door.Width - 4;
            return door;
        }
        #endregion

    }
}
