/*
 * Wraps an engineering element in one picture that holds three circuit breaker unit pictures and
 * shows at most one of them. UpdateProperties copies values from the attached EngineeringElement
 * into this object's properties, sets SectionType from the element's parent, and then calls
 * UpdateView. UpdateView pushes the stored values into the fixed-mounted child for "XF" or the
 * box-solution child for "XBS", sets visibility to match, and always hides the plug-in module
 * child. Without an EngineeringElement both methods return at once, so the children keep the
 * values set in InitializeComponent.
 */
using Configurator.Business.AssemblyPlan;
using System.Collections.Generic;
using System.ComponentModel;

namespace Configurator.Pictures.Dallatia.privaRen
{
    /// <summary>
    /// XFCircuitBreakerComplete
    /// </summary>
    public class XFCircuitBreakerComplete : EngineeringElementPicture
    {
        #region Components

        /// <summary>
        /// Created, configured and added as an element, but UpdateView always makes it invisible
        /// and passes it none of the stored values.
        /// </summary>
        private XFCircuitBreakerUnitPlugInModule xfCircuitBreakerUnitPlugInModule1;
        private XFCircuitBreakerUnitBoxSolution xfCircuitBreakerUnitBoxSolution1;
        private XFCicuitBreakerUnitFixMounted xfCicuitBreakerUnitFixMounted1;

        /// <summary>
        /// Each child gets BeginInit before its properties are set and EndInit after all children
        /// are added, with this picture's own pair wrapping the whole setup. The values set here
        /// stand until UpdateView copies this object's properties onto the fixed-mounted or
        /// box-solution child.
        /// </summary>
        private void InitializeComponent()
        {
            this.xfCircuitBreakerUnitPlugInModule1 = new XFCircuitBreakerUnitPlugInModule();
            this.xfCircuitBreakerUnitBoxSolution1 = new XFCircuitBreakerUnitBoxSolution();
            this.xfCicuitBreakerUnitFixMounted1 = new XFCicuitBreakerUnitFixMounted();

            ((ISupportInitialize)(this.xfCircuitBreakerUnitPlugInModule1)).BeginInit();
            ((ISupportInitialize)(this.xfCircuitBreakerUnitBoxSolution1)).BeginInit();
            ((ISupportInitialize)(this.xfCicuitBreakerUnitFixMounted1)).BeginInit();
            ((ISupportInitialize)(this)).BeginInit();

            // 
            // xfCircuitBreakerUnitPlugInModule1
            // 
            this.xfCircuitBreakerUnitPlugInModule1.FrontCover = true;
            this.xfCircuitBreakerUnitPlugInModule1.InternalPartition = "form2b";
            this.xfCircuitBreakerUnitPlugInModule1.IsSingleLine = false;
            this.xfCircuitBreakerUnitPlugInModule1.IsUpdating = false;
            this.xfCircuitBreakerUnitPlugInModule1.KindOfDevice = "dinrail";
            this.xfCircuitBreakerUnitPlugInModule1.Location = new Belvefen.Drawing.Vector(77F, 184F);
            this.xfCircuitBreakerUnitPlugInModule1.ModuleHeight = 100F;
            this.xfCircuitBreakerUnitPlugInModule1.ModuleWidth = 425F;
            this.xfCircuitBreakerUnitPlugInModule1.PoleofSwitches = "3";
            this.xfCircuitBreakerUnitPlugInModule1.SwitchType = "4";
            // 
            // xfCircuitBreakerUnitBoxSolution1
            // 
            this.xfCircuitBreakerUnitBoxSolution1.DoorHinged = "left";
            this.xfCircuitBreakerUnitBoxSolution1.IsSingleLine = false;
            this.xfCircuitBreakerUnitBoxSolution1.IsUpdating = false;
            this.xfCircuitBreakerUnitBoxSolution1.Location = new Belvefen.Drawing.Vector(63F, 307F);
            this.xfCircuitBreakerUnitBoxSolution1.ModuleHeight = 150F;
            this.xfCircuitBreakerUnitBoxSolution1.ModuleWidth = 425F;
            // 
            // xfCicuitBreakerUnitFixMounted1
            // 
            this.xfCicuitBreakerUnitFixMounted1.ArrangementOfSwitches = "horizontal";
            this.xfCicuitBreakerUnitFixMounted1.FrontCover = true;
            this.xfCicuitBreakerUnitFixMounted1.Handling = "Toggle";
            this.xfCicuitBreakerUnitFixMounted1.IsSingleLine = false;
            this.xfCicuitBreakerUnitFixMounted1.IsUpdating = false;
            this.xfCicuitBreakerUnitFixMounted1.Location = new Belvefen.Drawing.Vector(113F, 32F);
            this.xfCicuitBreakerUnitFixMounted1.ModuleHeight = 100F;
            this.xfCicuitBreakerUnitFixMounted1.ModuleWidth = 425F;
            this.xfCicuitBreakerUnitFixMounted1.PoleofSwitches = "3";
            this.xfCicuitBreakerUnitFixMounted1.ResidualCurrentRelease = true;

            this.Elements.AddRange(new Belvefen.Drawing.Element[] {
                this.xfCircuitBreakerUnitPlugInModule1,
                this.xfCircuitBreakerUnitBoxSolution1,
                this.xfCicuitBreakerUnitFixMounted1
            });

            ((ISupportInitialize)(this.xfCircuitBreakerUnitPlugInModule1)).EndInit();
            ((ISupportInitialize)(this.xfCircuitBreakerUnitBoxSolution1)).EndInit();
            ((ISupportInitialize)(this.xfCicuitBreakerUnitFixMounted1)).EndInit();
            ((ISupportInitialize)(this)).EndInit();

        }

        private float moduleWidth = 425F;
        private float moduleHeight = 100F;
        private string switchType = "4";
        private string poleofSwitches = "3";
        private string kindOfDevice = "dinrail";
        private string internalPartition = "form2b";
        private bool frontCover = true;
        private string doorHinged = "left";
        private string moduleType = "fixed";
        private string mountingType = "fixed";
        /// <summary>
        /// Float although UpdateProperties fills it from GetPropertyIntValue. Its setter, like
        /// KindOfDoor's, calls OnPropertyValueChanged, while the other setters only store the
        /// value.
        /// </summary>
        private float numberOfSwitchesList = 1;
        private string arrangementOfSwitches = "horizontal";
        private string handling = "Toggle";
        private bool residualCurrentRelease = true;
        /// <summary>
        /// Read from the element only when the parent is a BSSection; otherwise it keeps its last
        /// value. Only the box-solution child receives it.
        /// </summary>
        private string balancePlatePosition = "top";
        /// <summary>
        /// Starts as "XF", so the fixed-mounted child is the one shown until UpdateProperties finds
        /// a BSSection parent.
        /// </summary>
        private string sectionType = "XF";
        private string kindOfDoor = "1";
        #endregion

        #region ElementProperties

        public XFCircuitBreakerComplete()
            : base()
        {
            this.Initialize();
        }

        /// <summary>
        /// Initialize runs before the element is assigned. No view update happens here, so the
        /// children show their designer values until UpdateProperties or UpdateView runs.
        /// </summary>
        public XFCircuitBreakerComplete(Configurator.Business.EngineeringElement element)
            : base()
        {
            this.Initialize();

            this.EngineeringElement = element;
        }

        /// <summary>
        /// Only the fixed-mounted and box-solution children are passed to SetBoundsElements; the
        /// plug-in module, which UpdateView hides, is left out. InitializeComponent must run first
        /// because the child fields are created there.
        /// </summary>
        public override void Initialize()
        {
            InitializeComponent();

            var elements = new List<Belvefen.Drawing.Element>();
            elements.Add(this.xfCicuitBreakerUnitFixMounted1);
            elements.Add(this.xfCircuitBreakerUnitBoxSolution1);
            SetBoundsElements(elements);

        }
        public float ModuleWidth
        {
            get { return this.moduleWidth; }
            set { this.moduleWidth = value; }
        }

        public float ModuleHeight
        {
            get { return this.moduleHeight; }
            set { this.moduleHeight = value; }
        }

        public string SwitchType
        {
            get { return this.switchType; }
            set { this.switchType = value; }
        }


        public string PoleofSwitches
        {
            get { return this.poleofSwitches; }
            set { this.poleofSwitches = value; }
        }

        public string KindOfDevice
        {
            get { return this.kindOfDevice; }
            set { this.kindOfDevice = value; }
        }

        public string InternalPartition
        {
            get { return this.internalPartition; }
            set { this.internalPartition = value; }
        }

        public bool FrontCover
        {
            get { return this.frontCover; }
            set { this.frontCover = value; }
        }

        public string DoorHinged
        {
            get { return this.doorHinged; }
            set { this.doorHinged = value; }
        }

        public string ModuleType
        {
            get { return this.moduleType; }
            set { this.moduleType = value; }
        }

        public string MountingType
        {
            get { return this.mountingType; }
            set { this.mountingType = value; }
        }

        public float NumberOfSwitchesList
        {
            get { return this.numberOfSwitchesList; }
            set
            {
                this.numberOfSwitchesList = value;
                OnPropertyValueChanged();
            }
        }

        public string ArrangementOfSwitches
        {
            get { return this.arrangementOfSwitches; }
            set { this.arrangementOfSwitches = value; }
        }

        public string Handling
        {
            get { return this.handling; }
            set { this.handling = value; }
        }

        public bool ResidualCurrentRelease
        {
            get { return this.residualCurrentRelease; }
            set { this.residualCurrentRelease = value; }
        }

        public string BalancePlatePosition
        {
            get { return this.balancePlatePosition; }
            set { this.balancePlatePosition = value; }
        }

        public string SectionType
        {
            get { return this.sectionType; }
            set { this.sectionType = value; }
        }
        public string KindOfDoor
        {
            get { return this.kindOfDoor; }
            set
            {
                this.kindOfDoor = value;
                OnPropertyValueChanged();
            }
        }

        public override void UpdateProperties()
        {
            // Without an attached element there is nothing to read, so the stored properties stay
            // unchanged.
            if (this.EngineeringElement == null)
                return;

            // These assignments go through the public setters, so NumberOfSwitchesList and
            // KindOfDoor each call OnPropertyValueChanged here, before UpdateView runs at the end.
            // Integer values are widened to float for the size properties.
            ModuleWidth = this.EngineeringElement.GetPropertyIntValue("ModuleWidth");
            ModuleHeight = this.EngineeringElement.GetPropertyIntValue("ModuleHeight");
            SwitchType = this.EngineeringElement.GetPropertyValue("SwitchType");
            PoleofSwitches = this.EngineeringElement.GetPropertyValue("PoleofSwitches");
            KindOfDevice = this.EngineeringElement.GetPropertyValue("KindOfDevice");
            InternalPartition = this.EngineeringElement.GetPropertyValue("InternalPartition");
            FrontCover = this.EngineeringElement.GetPropertyBoolValue("FrontCover");
            DoorHinged = this.EngineeringElement.GetPropertyValue("DoorHinged");
            KindOfDoor = this.EngineeringElement.GetPropertyValue("KindOfDoor");
            ModuleType = this.EngineeringElement.GetPropertyValue("ModuleType");
            MountingType = this.EngineeringElement.GetPropertyValue("MountingType");
            NumberOfSwitchesList = this.EngineeringElement.GetPropertyIntValue("NumberOfSwitchesList");
            ArrangementOfSwitches = this.EngineeringElement.GetPropertyValue("ArrangementOfSwitches");
            Handling = this.EngineeringElement.GetPropertyValue("Handling");
            ResidualCurrentRelease = this.EngineeringElement.GetPropertyBoolValue("ResidualCurrentRelease");
            MountingType = this.EngineeringElement.GetPropertyValue("MountingType");

            // A parent that is neither a BSSection nor an XFSection, or no parent at all, leaves
            // SectionType as it was, so the previously shown child stays selected.
            if (this.EngineeringElement.Parent != null)
            {
                if (this.EngineeringElement.Parent.Is("BSSection"))
                {
                    SectionType = "XBS";
                    BalancePlatePosition = this.EngineeringElement.GetPropertyValue("BalancePlatePosition");
                }

                if (this.EngineeringElement.Parent.Is("XFSection"))
                {
                    SectionType = "XF";
                }
            }

            UpdateView();

        }

        /// <summary>
        /// Both branches assign between BeginUpdate and EndUpdate on the child, so new assignments
        /// belong inside that pair. Only the child that matches SectionType receives values.
        /// </summary>
        public override void UpdateView()
        {
            if (this.EngineeringElement == null)
                return;
            if (SectionType == "XF")
            {

                this.xfCicuitBreakerUnitFixMounted1.BeginUpdate();

                this.xfCicuitBreakerUnitFixMounted1.ModuleHeight = ModuleHeight;
                this.xfCicuitBreakerUnitFixMounted1.ModuleWidth = ModuleWidth;
                this.xfCicuitBreakerUnitFixMounted1.SwitchType = SwitchType;
                this.xfCicuitBreakerUnitFixMounted1.PoleofSwitches = PoleofSwitches;
                this.xfCicuitBreakerUnitFixMounted1.NumberOfSwitchesList = NumberOfSwitchesList;
                this.xfCicuitBreakerUnitFixMounted1.ArrangementOfSwitches = ArrangementOfSwitches;
                this.xfCicuitBreakerUnitFixMounted1.Handling = Handling;
                this.xfCicuitBreakerUnitFixMounted1.ResidualCurrentRelease = ResidualCurrentRelease;
                this.xfCicuitBreakerUnitFixMounted1.MountingType = MountingType;
                this.xfCicuitBreakerUnitFixMounted1.FrontCover = FrontCover;

                this.xfCicuitBreakerUnitFixMounted1.EndUpdate();
            }
            if (SectionType == "XBS")
            {

                this.xfCircuitBreakerUnitBoxSolution1.BeginUpdate();

                this.xfCircuitBreakerUnitBoxSolution1.ModuleHeight = ModuleHeight;
                this.xfCircuitBreakerUnitBoxSolution1.ModuleWidth = ModuleWidth;
                this.xfCircuitBreakerUnitBoxSolution1.DoorHinged = DoorHinged;
                this.xfCircuitBreakerUnitBoxSolution1.KindOfDoor = KindOfDoor;
                this.xfCircuitBreakerUnitBoxSolution1.BalancePlatePosition = BalancePlatePosition;

                this.xfCircuitBreakerUnitBoxSolution1.EndUpdate();
            }

            // Visibility is set after the values. At most one child is shown, and a SectionType
            // other than "XF" or "XBS" hides all three; e.g. "XBS" shows the box-solution child
            // and hides the fixed-mounted one.
            this.xfCircuitBreakerUnitPlugInModule1.Visible = false;
            this.xfCircuitBreakerUnitBoxSolution1.Visible = SectionType == "XBS";
            this.xfCicuitBreakerUnitFixMounted1.Visible = SectionType == "XF";

            OnAfterChildElementChangedInParent();

        }

        #endregion
    }
}
