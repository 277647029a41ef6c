using System.Collections.Generic;
using System.Drawing;
using Configurator.Business;
using Configurator.Business.AssemblyPlan;
using mitato.datastructures.contracts;
using mitato.datastructures;
using Area = mitato.datastructures.Area;

namespace Configurator.Pictures.Dallatia.privaRen
{
    /// <summary>
    /// PositioningFrameXgPicture class.
    /// </summary>
    public class PositioningFrameXG : EngineeringElementPicture
    {
        private Belvefen.Drawing.Rectangle rectanglePositioning;


        #region Fields
        /// <summary>
        /// The default 425 is the first width that GetMountingAreas and
        /// GetInstallationUnitMountingArea map, and it gives 325. That matches the rectangle size
        /// set in InitializeComponent.
        /// </summary>
        private float moduleWidth = 425;
        private float mountingGridX = 425;
        private float mountingGridY = 50;
        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="PositioningFrameXG"/> class.
        /// </summary>
        public PositioningFrameXG()
        {
            Initialize();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PositioningFrameXG"/> class.
        /// </summary>
        public PositioningFrameXG(EngineeringElement element)
        {
            Initialize();
            EngineeringElement = element;
        }
		#endregion
        /// <summary>
        /// Initializes the picture.
        /// </summary>
        public override void Initialize()
        {
            //---   LOAD THE PICTURE AUTO COMPONENTS, IF ANY
            //      !!DONT REMOVE OR CHANGE THE BELOW METHOD!!
            this.InitializeComponent();

            //---   SET THE PICTURE BOUND ELEMENT
            //      !!DONT REMOVE OR CHANGE THE BELOW METHOD!!
            SetBoundsElement(rectanglePositioning);
        }

        #region Methods
        /// <summary>
        /// Gets or sets the width of the module.
        /// </summary>
        /// <value>The width of the module.</value>
        public float ModuleWidth
        {
            get { return this.moduleWidth; }
            // OnPropertyValueChanged is raised on every assignment, even when the new width equals
            // the current one.
            set { moduleWidth = value; OnPropertyValueChanged(); }
        }

        /// <summary>
        /// Sets the picture properties.
        /// </summary>
        public override void UpdateProperties()
        {
            // Without an element, ModuleWidth keeps its last value.
            if (EngineeringElement == null)
                return;

            //---   READ PROPERTY VALUES AND UPDATE MEMEBER PROPERTIES
			//---   TIP :  Use the available methods of the EngineeringElement to read eleement property values
            ModuleWidth = EngineeringElement.GetPropertyIntValue("ModuleWidth");

        }

        /// <summary>
        /// Refreshes picture view
        /// </summary>
        /// <remarks>This method should always be called from the UpdateProperties method</remarks>
        public override void UpdateView()
        {
            // The frame is drawn 100 narrower than the module. For example, 425 gives 325, 600
            // gives 500 and 800 gives 700, the same widths the mounting area uses.
            rectanglePositioning.Width = ModuleWidth - 100;
        }

        /// <summary>
        /// Removes all the elements in the Picture.
        /// </summary>
        void RemoveAll()
        {
            this.Elements.Clear();
        }        
        

        /// <summary>
        /// GetMountingAreas for positioning frame</summary>
        /// <returns>
        /// </returns>
        public override List<IMountingArea> GetMountingAreas(EngineeringElement element)
        {
            List<IMountingArea> mountingAreaList = new List<IMountingArea>();
            if (element == null)
                return mountingAreaList;

            // These are exact float comparisons. They hold because ModuleWidth is filled from an
            // integer property. Any width other than 425, 600 or 800, including 0, falls through
            // to 900.
            if (ModuleWidth == 425)
            {
                // The X snap increment equals the installation area width, so a unit snaps to one
                // position across. Y snaps in steps of 50.
                mountingGridX = 325;
            }
            else if (ModuleWidth == 600)
            {
                mountingGridX = 500;
            }
            else if (ModuleWidth == 800)
            {
                mountingGridX = 700;
            }
            else
            {
                mountingGridX = 900;
            }
            // mountingGridX is a field and is overwritten on each call, so the snap follows the
            // current ModuleWidth.
            Grid mountingGrid = new Grid() { Active = true, SnapIncrementX = mountingGridX, SnapIncrementY = mountingGridY };
            Area installationArea = GetInstallationUnitMountingArea();

            //---   SET INSTALLATION AREA
            MountingArea installationUnitMountingArea = new MountingArea() { Area = installationArea, Grid = mountingGrid };
            mountingAreaList.Add(installationUnitMountingArea);

            return mountingAreaList;
        }

        /// <summary>
        /// Gets the installation unit mounting area.
        /// </summary>
        /// <returns></returns>
        private Area GetInstallationUnitMountingArea()
        {
            float width = 500;
            // The height is fixed at 1900 for every width, the same as the rectangle height in
            // InitializeComponent.
            float height = 1900;

            if (ModuleWidth == 425)
            {
                width = 325;
            }
            else if (ModuleWidth == 600)
            {
                width = 500;
            }
            else if (ModuleWidth ==800)
            {
                width = 700;
            }
            else
            {
                width = 900;
            }

            //---   CREATE INSTALLATION UNIT AREA            
            Area area = new Area() { AreaType = AreaType.Installation, Width = width, Height = height };
            // The area is anchored at this picture's top-left position, the same origin as
            // rectanglePositioning at (0, 0).
            area.Location = new mitato.datastructures.Point() { X = this.Left, Y = this.Top };
            return area;
        }

        #endregion

        #region Component Designer generated code

        // <summary>
        // Required method for Designer support - do not modify
        // the contents of this method with the code editor.
        // </summary>
        private void InitializeComponent()
        {
            this.rectanglePositioning = new Belvefen.Drawing.Rectangle();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // rectanglePositioning
            // 
            this.rectanglePositioning.Fill = new Belvefen.Drawing.Styles.SolidFill(0F);
            this.rectanglePositioning.Location = new Belvefen.Drawing.Vector(0, 0);
            this.rectanglePositioning.Size = new Belvefen.Drawing.FSize(325, 1900);
            // 
            // PositioningFrameXG
            // 
            this.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectanglePositioning});
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
    }
}
