/*
 * Draws a cabinet frame picture whose layout follows its configuration properties. Each property
 * setter stores the value and calls OnPropertyValueChanged, and the constructor does this once
 * after InitializeComponent. UpdateView stretches the width groups to the section width and pins
 * the right-hand cabinet and mounting parts to the right edge. It shows the mounting groups by
 * width threshold. A chain of checks then decides whether the vertical separating strip is shown,
 * which way it faces and where it sits.
 */
using Configurator.Business.AssemblyPlan;
using Belvefen.Drawing;

namespace Configurator.Pictures.Dallatia.privaRen
{
    public partial class privaRenCabinetFrame : BoundsPicture
    {
        #region Members

        float sectionWidth = 425;

        float sectionHeight = 2000;

        string moduleType = "fixed";

        string internalPartition = "form2b";

        float moduleWidth = 425;

        string connectionAreaPosition = "left";

        /// <summary>
        /// Kept as text. UpdateView only ever compares it with "0", which it treats as having no
        /// connection area.
        /// </summary>
        string connectionAreaWidth = "0";

        string sectionType = "XF";

        bool horizontalMounting = true;

        #endregion

        #region Constructors

        public privaRenCabinetFrame()
        {
            Initialize();
        }

        #endregion

        #region Initialize

        /// <summary>
        /// Runs InitializeComponent before SetBoundsElement hands over groupHeight. It then calls
        /// OnPropertyValueChanged once, so the default field values go through the same path as
        /// later property changes.
        /// </summary>
        public void Initialize()
        {
            InitializeComponent();
            SetBoundsElement(groupHeight);
            OnPropertyValueChanged();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Every setter below follows one pattern: store the new value without checks, then call
        /// OnPropertyValueChanged. No setter compares with the old value, so assigning the same
        /// value still notifies.
        /// </summary>
        public float SectionWidth
        {
            get { return sectionWidth; }
            set { sectionWidth = value; OnPropertyValueChanged(); }
        }

        public float SectionHeight
        {
            get { return sectionHeight; }
            set { sectionHeight = value; OnPropertyValueChanged(); }
        }

        public string ModuleType
        {
            get { return moduleType; }
            set { moduleType = value; OnPropertyValueChanged(); }
        }

        public string InternalPartition
        {
            get { return internalPartition; }
            set { internalPartition = value; OnPropertyValueChanged(); }
        }

        public float ModuleWidth
        {
            get { return moduleWidth; }
            set { moduleWidth = value; OnPropertyValueChanged(); }
        }

        public string ConnectionAreaPosition
        {
            get { return connectionAreaPosition; }
            set { connectionAreaPosition = value; OnPropertyValueChanged(); }
        }

        public string ConnectionAreaWidth
        {
            get { return connectionAreaWidth; }
            set { connectionAreaWidth = value; OnPropertyValueChanged(); }
        }

        public string SectionType
        {
            get { return sectionType; }
            set { sectionType = value; OnPropertyValueChanged(); }
        }

        public bool HorizontalMounting
        {
            get { return horizontalMounting; }
            set { horizontalMounting = value; OnPropertyValueChanged(); }
        }

        #endregion

        #region Methods

        /// <summary>
        /// The width parts are set from scratch on each call, but only the matching branches touch
        /// the separating strip. When none match, for example an XF section with moduleWidth 500,
        /// the strip keeps its Visible, Rotation and Left values from the previous call. Later
        /// blocks overwrite earlier ones, so the order of the blocks decides the outcome.
        /// </summary>
        public override void UpdateView()
        {
            groupWidth.Width = sectionWidth;
            groupMountingWidth.Width = groupWidth.Width;
            // Places the right cabinet rectangle so its right edge lines up with the right edge of
            // groupWidth. The mounting rectangle then sits directly to its left, and
            // groupMountingRight shares its Left.
            rectangleCabinetRight.Left = groupWidth.Left + groupWidth.Width - rectangleCabinetRight.Width;
            rectangleMountingRight.Left = rectangleCabinetRight.Left - rectangleMountingRight.Width;
            groupMountingRight.Left = rectangleMountingRight.Left;
            // With sectionWidth 1000 this group is 850 wide.
            groupMountingStoke.Width = groupWidth.Width - 150;
            // The thresholds are cumulative. A width of 1000 shows the 600, 800 and 1000 groups
            // and hides 1100, 1200 and 1350, and any width below 600 hides all six.
            groupMounting600.Visible = SectionWidth >= 600;
            groupMounting800.Visible = SectionWidth >= 800;
            groupMounting1000.Visible = SectionWidth >= 1000;
            groupMounting1100.Visible = SectionWidth >= 1100;
            groupMounting1200.Visible = SectionWidth >= 1200;
            groupMounting1350.Visible = SectionWidth >= 1350;

            // No later block names XP, so an XP section keeps the strip hidden.
            if (sectionType == "XP")
            {
                groupSeparatingStripVertical.Visible = false;
            }

            // Right-side areas use rotation 0 and an offset from the left edge of groupWidth. The
            // two inner checks are exclusive, and moduleWidth must be exactly 425 or 600 for
            // either to apply.
            if (sectionType == "XF" && ConnectionAreaPosition == "right" && connectionAreaWidth != "0")
            {
                if (moduleWidth == 425)
                {
                    groupSeparatingStripVertical.Visible = true;
                    groupSeparatingStripVertical.Rotation = 0;
                    groupSeparatingStripVertical.Left = groupWidth.Left + 339;
                }
                if (moduleWidth == 600)
                {
                    groupSeparatingStripVertical.Visible = true;
                    groupSeparatingStripVertical.Rotation = 0;
                    groupSeparatingStripVertical.Left = groupWidth.Left + 514;
                }
            }

            // Left-side areas mirror this with rotation 180 and an offset measured back from the
            // right edge. A 1000-wide section with moduleWidth 425 puts the strip at
            // groupWidth.Left + 599.
            if (sectionType == "XF" && ConnectionAreaPosition == "left" && connectionAreaWidth != "0")
            {
                if (moduleWidth == 425)
                {
                    groupSeparatingStripVertical.Visible = true;
                    groupSeparatingStripVertical.Rotation = 180;
                    groupSeparatingStripVertical.Left = groupWidth.Left + groupWidth.Width - 401;
                }
                if (moduleWidth == 600)
                {
                    groupSeparatingStripVertical.Visible = true;
                    groupSeparatingStripVertical.Rotation = 180;
                    groupSeparatingStripVertical.Left = groupWidth.Left + groupWidth.Width - 576;
                }
            }

            if (sectionType == "XBS" && ConnectionAreaPosition == "right" && connectionAreaWidth != "0")
            {
                // && binds tighter than ||, so this reads as width 600, or width 800 with
                // moduleWidth 425. A 600-wide section matches whatever moduleWidth is.
                if (sectionWidth == 600 || sectionWidth == 800 && moduleWidth == 425)
                {
                    groupSeparatingStripVertical.Visible = true;
                    groupSeparatingStripVertical.Rotation = 0;
                    groupSeparatingStripVertical.Left = groupWidth.Left + 339;
                }
                // In the same way, widths 1000 and 1200 match for any moduleWidth, and 800 matches
                // only with moduleWidth 600. Other widths leave the strip as it was.
                if (sectionWidth == 1000 || sectionWidth == 1200 || sectionWidth == 800 && moduleWidth == 600)
                {
                    groupSeparatingStripVertical.Visible = true;
                    groupSeparatingStripVertical.Rotation = 0;
                    groupSeparatingStripVertical.Left = groupWidth.Left + 534;
                }
            }

            if (sectionType == "XBS" && ConnectionAreaPosition == "left" && connectionAreaWidth != "0")
            {
                // Same width cases as the right-side block, but with rotation 180 and offsets from
                // the right edge. A 1200-wide section lands at groupWidth.Left + 604.
                if (sectionWidth == 600 || sectionWidth == 800 && moduleWidth == 425)
                {
                    groupSeparatingStripVertical.Visible = true;
                    groupSeparatingStripVertical.Rotation = 180;
                    groupSeparatingStripVertical.Left = groupWidth.Left + groupWidth.Width - 401;
                }
                if (sectionWidth == 1000 || sectionWidth == 1200 || sectionWidth == 800 && moduleWidth == 600)
                {
                    groupSeparatingStripVertical.Visible = true;
                    groupSeparatingStripVertical.Rotation = 180;
                    groupSeparatingStripVertical.Left = groupWidth.Left + groupWidth.Width - 596;
                }
            }

            // For XPI the position depends on the internal partition rather than on the widths.
            // Only "form2b" and "form4b" are handled, so other partitions leave the strip
            // unchanged.
            if (sectionType == "XPI" && ConnectionAreaPosition == "right" && connectionAreaWidth != "0")
            {
                if (internalPartition == "form2b")
                {
                    groupSeparatingStripVertical.Visible = true;
                    groupSeparatingStripVertical.Rotation = 0;
                    groupSeparatingStripVertical.Left = groupWidth.Left + 532;
                }
                if (internalPartition == "form4b")
                {
                    groupSeparatingStripVertical.Visible = true;
                    groupSeparatingStripVertical.Rotation = 0;
                    groupSeparatingStripVertical.Left = groupWidth.Left + 525;
                }
            }

            if (sectionType == "XPI" && ConnectionAreaPosition == "left" && connectionAreaWidth != "0")
            {
                if (internalPartition == "form2b")
                {
                    groupSeparatingStripVertical.Visible = true;
                    groupSeparatingStripVertical.Rotation = 180;
                    groupSeparatingStripVertical.Left = groupWidth.Left + groupWidth.Width - 594;
                }
                if (internalPartition == "form4b")
                {
                    groupSeparatingStripVertical.Visible = true;
                    groupSeparatingStripVertical.Rotation = 180;
                    groupSeparatingStripVertical.Left = groupWidth.Left + groupWidth.Width - 587;
                }
            }

            // Because && binds tighter than ||, each of these three checks also fires whenever
            // connectionAreaWidth is "0", whatever the section type. A zero-width area therefore
            // hides the strip for every type handled above, while a "back" position hides it only
            // for the named type.
            if (sectionType == "XF" && ConnectionAreaPosition == "back" || connectionAreaWidth == "0")
            {
                groupSeparatingStripVertical.Visible = false;
            }

            if (sectionType == "XBS" && ConnectionAreaPosition == "back" || connectionAreaWidth == "0")
            {
                groupSeparatingStripVertical.Visible = false;
            }

            if (sectionType == "XPI" && ConnectionAreaPosition == "back" || connectionAreaWidth == "0")
            {
                groupSeparatingStripVertical.Visible = false;
            }

            // XW and XSSLH come after the zero-width checks. They show the strip at a fixed offset
            // even when connectionAreaWidth is "0", and ignore the connection area position.
            if (sectionType == "XW")
            {
                groupSeparatingStripVertical.Visible = true;
                groupSeparatingStripVertical.Rotation = 0;
                groupSeparatingStripVertical.Left = groupWidth.Left + 514;
            }

            if (sectionType == "XSSLH")
            {
                groupSeparatingStripVertical.Visible = true;
                groupSeparatingStripVertical.Rotation = 0;
                groupSeparatingStripVertical.Left = groupWidth.Left + 575;
            }

            // These four types always end with the strip hidden, whatever the earlier checks set.
            if (sectionType == "XSLV")
            {
               groupSeparatingStripVertical.Visible = false;
            }

            if (sectionType == "XSLVI")
            {
                groupSeparatingStripVertical.Visible = false;
            }

            if (sectionType == "XSSLV")
            {
               groupSeparatingStripVertical.Visible = false;
            }

            if (sectionType == "XG")
            {
               groupSeparatingStripVertical.Visible = false;
            }
        }

        #endregion
    }
}
