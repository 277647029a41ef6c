/*
 * Draws a fuse switch-disconnector strip unit that shows either a strip component or a front
 * panel, depending on whether the bound engineering element is a filled or an empty module.
 * UpdateProperties copies the element's properties into local fields, and UpdateView then pushes
 * those fields into the child pictures and sets their visibility. UpdateProperties therefore has
 * to run before UpdateView for a change to show. The designer-built group overlays both strip
 * variants, the front panel and a transparent sizing rectangle, all placed at the origin.
 */
using System.Collections.Generic;
using System.Drawing;
using Configurator.Business;
using Configurator.Business.AssemblyPlan;
using Belvefen.Drawing.Styles;
using Belvefen.Drawing;

namespace Configurator.Pictures.Dallatia.privaRen
{
    public class XFSLStripUnit : EngineeringElementPicture
    {

        public XFSLStripUnit() : base()
        {

            Initialize();
        }

        /// <summary>
        /// Initialize runs before the element is assigned, so the child pictures already exist by
        /// the time property or view updates use EngineeringElement.
        /// </summary>
        public XFSLStripUnit(EngineeringElement element) : base()
        {

            Initialize();
            EngineeringElement = element;
        }

        private void Initialize()
        {

            InitializeComponent();

            // Bounds come from the strip and the front panel only, so neither the transparent
            // sizing rectangle nor the second strip variant affects them.
            List<Element> list = new List<Element>();
            list.Add(stripTypeFuseSwitchDisconnectorJeanMueller1);
            list.Add(frontPanelSLvertical1);
            SetBoundsElements(list);
        }
        
        /// <summary>
        /// The mounting point sits on the left edge at half the picture height; for example, a
        /// height of 656 gives (0, 328).
        /// </summary>
        public override mitato.datastructures.contracts.IPoint GetMountingReferencePoint()
        {
            mitato.datastructures.contracts.IPoint referencePoint
                = new mitato.datastructures.Point();

            referencePoint.X = 0.0F;
            referencePoint.Y = Height / 2F;

            return referencePoint;
        }

        private StripTypeFuseSwitchDisconnectorJeanMueller stripTypeFuseSwitchDisconnectorJeanMueller1;
        private StripTypeFuseSwitchDisconnectorWöhner stripTypeFuseSwitchDisconnectorWöhner1;
        private FrontPanelSLvertical frontPanelSLvertical1;
        
        private Belvefen.Drawing.Rectangle rectangleSize;
        private Group group1;

        private float moduleHeight = 50;
        public float ModuleHeight
        {
            get { return moduleHeight; }
            set { moduleHeight = value; }
        }

        private float moduleWidth = 50;
        public float ModuleWidth
        {
            get { return moduleWidth; }
            set { moduleWidth = value; }
        }

        private string connectionDirection = "top";
        public string ConnectionDirection
        {
            get { return connectionDirection; }
            set { connectionDirection = value; }
        }
        
        private bool isBlind = true;
        public bool IsBlind
        {
            get { return isBlind; }
            set { isBlind = value; }
        }

        private string sLType = "JMU";
        public string SLType
        {
            get { return sLType; }
            set { sLType = value; }
        }

        private string nHFuse = "NH3";
        public string NHFuse
        {
            get { return nHFuse; }
            set { nHFuse = value; }
        }

        private bool emptyModule = true;
        public bool EmptyModule
        {
            get { return emptyModule; }
            set { emptyModule = value; }
        }

        public override void UpdateProperties()
        {
            BeginUpdate();

            // Width and height are read as integer properties and widened to float.
            ModuleHeight = EngineeringElement.GetPropertyIntValue("ModuleHeight");
            ModuleWidth = EngineeringElement.GetPropertyIntValue("ModuleWidth");
            ConnectionDirection = EngineeringElement.GetPropertyValue("ConnectionDirection");
            IsBlind = EngineeringElement.GetPropertyBoolValue("IsBlind");
            SLType = EngineeringElement.GetPropertyValue("SLType");
            NHFuse = EngineeringElement.GetPropertyValue("NHFuse");

            // EmptyModule changes only for an element that has a parent and whose type matches one
            // of the two module kinds; otherwise it keeps its previous value, which starts as
            // true. If both checks match, the later one wins and the module counts as empty.
            if (EngineeringElement.Parent != null)
            {
                if (EngineeringElement.Is("XFSLModule"))
                    EmptyModule = false;
                if (EngineeringElement.Is("XFSLEmptyModule"))
                    EmptyModule = true;
            }

            EndUpdate();
        }

        public override void UpdateView()
        {
            if (EngineeringElement == null)
                return;

            // The second strip variant is hidden on every call that gets this far, and this method
            // never shows it.
            stripTypeFuseSwitchDisconnectorWöhner1.Visible = false;
            // Without a parent, only that hiding happens, and the other children keep whatever
            // visibility they already had.
            if (EngineeringElement.Parent != null)
            {
                if (!EmptyModule)
                {                    
                    stripTypeFuseSwitchDisconnectorJeanMueller1.ModuleHeight = ModuleWidth;
                    stripTypeFuseSwitchDisconnectorJeanMueller1.ConnectionDirection = ConnectionDirection;
                    stripTypeFuseSwitchDisconnectorJeanMueller1.NHFuse = NHFuse;
                    stripTypeFuseSwitchDisconnectorJeanMueller1.Visible = true;

                    frontPanelSLvertical1.Visible = false;
                    // Final visibility follows the components layer, so a hidden layer hides the
                    // strip even for a filled module.
                    stripTypeFuseSwitchDisconnectorJeanMueller1.Visible = PictureViewContext.IsLayerVisible("components");
                }
                if (EmptyModule)
                {
                    frontPanelSLvertical1.ModuleHeight = ModuleWidth;
                    frontPanelSLvertical1.Visible = true;

                    stripTypeFuseSwitchDisconnectorJeanMueller1.Visible = false;
                    // The front panel follows the same rule and shows only while the components
                    // layer is visible.
                    frontPanelSLvertical1.Visible = PictureViewContext.IsLayerVisible("components");
                }
            }
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.rectangleSize = new Belvefen.Drawing.Rectangle();
            this.frontPanelSLvertical1 = new Configurator.Pictures.Dallatia.privaRen.FrontPanelSLvertical();
            this.stripTypeFuseSwitchDisconnectorWöhner1 = new Configurator.Pictures.Dallatia.privaRen.StripTypeFuseSwitchDisconnectorWöhner();
            this.stripTypeFuseSwitchDisconnectorJeanMueller1 = new Configurator.Pictures.Dallatia.privaRen.StripTypeFuseSwitchDisconnectorJeanMueller();
            this.group1 = new Belvefen.Drawing.Group();
            ((System.ComponentModel.ISupportInitialize)(this.frontPanelSLvertical1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stripTypeFuseSwitchDisconnectorWöhner1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stripTypeFuseSwitchDisconnectorJeanMueller1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // rectangleSize
            // 
            this.rectangleSize.Fill = new Belvefen.Drawing.Styles.SolidFill(0F);
            this.rectangleSize.Location = new Belvefen.Drawing.Vector(0F, 0F);
            this.rectangleSize.Size = new Belvefen.Drawing.FSize(100F, 656F);
            this.rectangleSize.Stroke = new Belvefen.Drawing.Styles.Stroke(new Belvefen.Drawing.Styles.SolidFill(0F));
            // 
            // frontPanelSLvertical1
            // 
            this.frontPanelSLvertical1.IsSingleLine = false;
            this.frontPanelSLvertical1.IsUpdating = false;
            this.frontPanelSLvertical1.Location = new Belvefen.Drawing.Vector(0F, 0F);
            // 
            // stripTypeFuseSwitchDisconnectorWöhner1
            // 
            this.stripTypeFuseSwitchDisconnectorWöhner1.Location = new Belvefen.Drawing.Vector(0F, 0F);
            // 
            // stripTypeFuseSwitchDisconnectorJeanMueller1
            // 
            this.stripTypeFuseSwitchDisconnectorJeanMueller1.IsSingleLine = false;
            this.stripTypeFuseSwitchDisconnectorJeanMueller1.IsUpdating = false;
            this.stripTypeFuseSwitchDisconnectorJeanMueller1.Location = new Belvefen.Drawing.Vector(0F, 0F);
            // 
            // group1
            // 
            this.group1.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.frontPanelSLvertical1,
            this.stripTypeFuseSwitchDisconnectorWöhner1,
            this.stripTypeFuseSwitchDisconnectorJeanMueller1,
            this.rectangleSize});
            // 
            // XFSLStripUnit
            // 
            this.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.group1});
            ((System.ComponentModel.ISupportInitialize)(this.frontPanelSLvertical1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stripTypeFuseSwitchDisconnectorWöhner1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stripTypeFuseSwitchDisconnectorJeanMueller1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
    }
}
