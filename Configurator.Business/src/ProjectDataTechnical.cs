/*
 * Holds technical project settings as typed values on a DevExpress XPO object derived from
 * XPObject: supply voltage and frequency, network system, simultaneity factor, two control supply
 * voltage and frequency pairs, degree of protection, spare space figures, connection type flags,
 * terminal choices and cross-section limits. Every property is a plain get/set over its own
 * private field, with no validation, conversion or dependency between properties. No constructor
 * is declared and no field has an initializer, so numbers start at 0, flags at false and strings
 * at null until a caller assigns them.
 */
using DevExpress.Xpo;
using MitaTo.LicenseManager;
using System.ComponentModel;

namespace Configurator.Business
{
    /// <summary>
    /// The attribute only names a license provider. This class itself never calls
    /// LicenseManager.Validate, whereas OfficeEnvironment's constructor does.
    /// </summary>
    [LicenseProvider(typeof(MitaToLicenseProvider))]
    public class ProjectDataTechnical : XPObject
    {
        #region fields

        /// <summary>
        /// Name text for this set of settings; it starts as null, not empty.
        /// </summary>
        private string projectDataName;

        /// <summary>
        /// Main supply values: voltage and frequency are whole numbers, and the network system is
        /// free text.
        /// </summary>
        private int ratedOperatingVoltage;
        private int ratedFrequency;
        private string netSystem;

        /// <summary>
        /// A single-precision number that is stored exactly as assigned; no range is enforced here.
        /// </summary>
        private float simultaneityFactor;

        /// <summary>
        /// Two numbered control supply pairs, each with its own voltage and frequency, that are set
        /// independently; one pair left at 0 stays 0.
        /// </summary>
        private int ratedControlFeedingVoltage1;
        private int ratedControlFeedingFrequency1;
        private int ratedControlFeedingVoltage2;
        private int ratedControlFeedingFrequency2;

        /// <summary>
        /// Free text with no format check.
        /// </summary>
        private string degreeOfProtection;

        /// <summary>
        /// Three whole-number spare space figures; neither percentage is limited to 0 to 100 by
        /// this class.
        /// </summary>
        private int spareSpacePercentage;
        private int spareSpaceHP;
        private int spareSpaceBuildUpPercentage;

        /// <summary>
        /// Connection and terminal choices. Nothing here keeps the flags consistent with one
        /// another, so any combination can be stored.
        /// </summary>
        private bool deviceDirectConnection;

        private bool connectedToTerminal;
        private bool screwingConnection;
        private bool pullSpringConnection;
        private string terminalSystem;
        /// <summary>
        /// Cross-section limits as floats. Nothing checks that the minimums stay at or below the
        /// maximum.
        /// </summary>
        private float minCrossSectionLoadTerminal;
        private float minCrossSectionControlCurrent;
        private float maxRatedCrossSection;

        /// <summary>
        /// Terminal strip options; the strip's minimum and maximum cross-section are likewise
        /// stored without comparing them.
        /// </summary>
        private	bool useNeutralDisconnectTerminal;
        private	bool useMultiLevelTerminal;
        private bool voltageTransformerDisconnectTerminalRequired;
        private bool useTerminalStrip;
        private float terminalStripMinCrossSection;
        private float terminalStripMaxCrossSection;
        private bool useContactProtection;
        private string terminalStripSystem;

        #endregion fields

        /// <summary>
        /// Every property from here on returns and stores its field directly, and no setter has any
        /// side effect or check.
        /// </summary>
        public string ProjectDataName
        {
            get
            {
                return this.projectDataName;
            }
            set
            {
                this.projectDataName = value;
            }
        }

        public int RatedOperatingVoltage
        {
            get
            {
                return this.ratedOperatingVoltage;
            }
            set
            {
                this.ratedOperatingVoltage = value;
            }
        }

        public int RatedFrequency
        {
            get
            {
                return this.ratedFrequency;
            }
            set
            {
                this.ratedFrequency = value;
            }
        }

        public string NetSystem
        {
            get
            {
                return this.netSystem;
            }
            set
            {
                this.netSystem = value;
            }
        }

        public float SimultaneityFactor
        {
            get
            {
                return this.simultaneityFactor;
            }
            set
            {
                this.simultaneityFactor = value;
            }
        }

        /// <summary>
        /// Voltage of the first control supply pair; it pairs with RatedControlFeedingFrequency1.
        /// </summary>
        public int RatedControlFeedingVoltage1
        {
            get
            {
                return this.ratedControlFeedingVoltage1;
            }
            set
            {
                this.ratedControlFeedingVoltage1 = value;
            }
        }

        public int RatedControlFeedingFrequency1
        {
            get
            {
                return this.ratedControlFeedingFrequency1;
            }
            set
            {
                this.ratedControlFeedingFrequency1 = value;
            }
        }

        /// <summary>
        /// Voltage of the second control supply pair; it pairs with RatedControlFeedingFrequency2
        /// and is independent of the first pair.
        /// </summary>
        public int RatedControlFeedingVoltage2
        {
            get
            {
                return this.ratedControlFeedingVoltage2;
            }
            set
            {
                this.ratedControlFeedingVoltage2 = value;
            }
        }

        public int RatedControlFeedingFrequency2
        {
            get
            {
                return this.ratedControlFeedingFrequency2;
            }
            set
            {
                this.ratedControlFeedingFrequency2 = value;
            }
        }

        public string DegreeOfProtection
        {
            get
            {
                return this.degreeOfProtection;
            }
            set
            {
                this.degreeOfProtection = value;
            }
        }

        /// <summary>
        /// Accepts any int, including negative numbers or values above 100.
        /// </summary>
        public int SpareSpacePercentage
        {
            get
            {
                return this.spareSpacePercentage;
            }
            set
            {
                this.spareSpacePercentage = value;
            }
        }

        public int SpareSpaceHP
        {
            get
            {
                return this.spareSpaceHP;
            }
            set
            {
                this.spareSpaceHP = value;
            }
        }

        public int SpareSpaceBuildUpPercentage
        {
            get
            {
                return this.spareSpaceBuildUpPercentage;
            }
            set
            {
                this.spareSpaceBuildUpPercentage = value;
            }
        }

        /// <summary>
        /// Stored without regard to ConnectedToTerminal; both can be true at the same time.
        /// </summary>
        public bool DeviceDirectConnection
        {
            get
            {
                return this.deviceDirectConnection;
            }
            set
            {
                this.deviceDirectConnection = value;
            }
        }

        public bool ConnectedToTerminal
        {
            get
            {
                return this.connectedToTerminal;
            }
            set
            {
                this.connectedToTerminal = value;
            }
        }

        /// <summary>
        /// This flag and PullSpringConnection are separate booleans, so both or neither may be set.
        /// </summary>
        public bool ScrewingConnection
        {
            get
            {
                return this.screwingConnection;
            }
            set
            {
                this.screwingConnection = value;
            }
        }

        public bool PullSpringConnection
        {
            get
            {
                return this.pullSpringConnection;
            }
            set
            {
                this.pullSpringConnection = value;
            }
        }

        public string TerminalSystem
        {
            get
            {
                return this.terminalSystem;
            }
            set
            {
                this.terminalSystem = value;
            }
        }

        public float MinCrossSectionLoadTerminal
        {
            get
            {
                return this.minCrossSectionLoadTerminal;
            }
            set
            {
                this.minCrossSectionLoadTerminal = value;
            }
        }

        public float MinCrossSectionControlCurrent
        {
            get
            {
                return this.minCrossSectionControlCurrent;
            }
            set
            {
                this.minCrossSectionControlCurrent = value;
            }
        }

        public float MaxRatedCrossSection
        {
            get
            {
                return this.maxRatedCrossSection;
            }
            set
            {
                this.maxRatedCrossSection = value;
            }
        }

        public bool UseNeutralDisconnectTerminal
        {
            get
            {
                return this.useNeutralDisconnectTerminal;
            }
            set
            {
                this.useNeutralDisconnectTerminal = value;
            }
        }

        public bool UseMultiLevelTerminal
        {
            get
            {
                return this.useMultiLevelTerminal;
            }
            set
            {
                this.useMultiLevelTerminal = value;
            }
        }

        public bool VoltageTransformerDisconnectTerminalRequired
        {
            get
            {
                return this.voltageTransformerDisconnectTerminalRequired;
            }
            set
            {
                this.voltageTransformerDisconnectTerminalRequired = value;
            }
        }

        public bool UseTerminalStrip
        {
            get
            {
                return this.useTerminalStrip;
            }
            set
            {
                this.useTerminalStrip = value;
            }
        }

        /// <summary>
        /// Minimum cross-section of the terminal strip; it is not compared with
        /// TerminalStripMaxCrossSection when assigned.
        /// </summary>
        public float TerminalStripMinCrossSection
        {
            get
            {
                return this.terminalStripMinCrossSection;
            }
            set
            {
                this.terminalStripMinCrossSection = value;
            }
        }

        public float TerminalStripMaxCrossSection
        {
            get
            {
                return this.terminalStripMaxCrossSection;
            }
            set
            {
                this.terminalStripMaxCrossSection = value;
            }
        }

        public bool UseContactProtection
        {
            get
            {
                return this.useContactProtection;
            }
            set
            {
                this.useContactProtection = value;
            }
        }

        /// <summary>
        /// Free text; it is null until assigned, like every other string property of this class.
        /// </summary>
        public string TerminalStripSystem
        {
            get
            {
                return this.terminalStripSystem;
            }
            set
            {
                this.terminalStripSystem = value;
            }
        }
    }
}
