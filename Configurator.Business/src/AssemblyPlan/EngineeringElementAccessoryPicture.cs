/*
 * Builds the accessory pictures drawn next to an engineering element, such as shunt trips,
 * auxiliary and signal contacts, spacers and leakage-breaker interlocks. The counts and flags are
 * copied from named properties of the bound element when the base picture refreshes.
 * UpdateAccessories then rebuilds the accessory list from those values. Each accessory picture
 * comes from EngineeringSystemsManager and is itself an instance of this class, so it carries its
 * own DeviceSystem label. Every property setter raises OnPropertyValueChanged only when the value
 * actually changes.
 */
using Belvefen.Drawing;
using System.Windows.Forms;
using mitato.datastructures;
using mitato.datastructures.contracts;
using System.ComponentModel;
using App.Licensing;

namespace Configurator.Business.AssemblyPlan
{
    /// <summary>
    /// 工程图片附件
    /// </summary>
    [LicenseProvider(typeof(LicenseKeyProvider))]
    public class EngineeringElementAccessoryPicture : EngineeringElementPicture
    {
        public EngineeringElementAccessoryPicture()
        {
            LicenseManager.Validate(typeof(Configurator.Business.AssemblyPlan.EngineeringElementAccessoryPicture));
            deviceSystem = string.Empty;
        }

        /// <summary>
        /// By the time this body runs, the base constructor has already run Initialize and attached
        /// the element, so the overridden UpdateAccessoryProperties has already filled the counts.
        /// Only after that is DeviceSystem reset to empty and Initialize run once more.
        /// </summary>
        public EngineeringElementAccessoryPicture(EngineeringElement element)
            : base(element)
        {
            LicenseManager.Validate(typeof(Configurator.Business.AssemblyPlan.EngineeringElementAccessoryPicture));
            deviceSystem = string.Empty;
            Initialize();
        }

        #region 属性

        private string deviceSystem;
        /// <summary>
        /// 获取或设置设备系统
        /// </summary>
        public string DeviceSystem
        {
            get { return deviceSystem; }
            set
            {
                // The comparison ignores case, so a value that differs only in letter case neither
                // replaces the stored text nor raises a change notification.
                if (string.Compare(deviceSystem, value, true) == 0) return;
                deviceSystem = value;
                OnPropertyValueChanged();
            }
        }

        public override void UpdateAccessoryProperties()
        {
            // Single-line pictures keep whatever accessory values they already hold, and nothing
            // is read from the element.
            if (IsSingleLine) return;

            if (this.EngineeringElement == null) return;

            // Each value goes through its property setter, so a notification fires only for values
            // that differ from the current ones.
            AuxiliaryContact1C1OCount = this.EngineeringElement.GetPropertyIntValue("AuxiliaryContact1C1OCount");
            AuxiliaryContact1DCount = this.EngineeringElement.GetPropertyIntValue("AuxiliaryContact1DCount");
            ReleaseSignalContactCount = this.EngineeringElement.GetPropertyIntValue("ReleaseSignalContactCount");
            ShuntTrip = this.EngineeringElement.GetPropertyBoolValue("ShuntTrip");
            Spacer = this.EngineeringElement.GetPropertyBoolValue("Spacer");
            EarthLeakageBreakerAttachable = this.EngineeringElement.GetPropertyBoolValue("EarthLeakageBreakerAttachable");
        }

        /// <summary>
        /// The result depends entirely on the counts and flags last set, whether by
        /// UpdateAccessoryProperties or by direct assignment, and nothing is read from the element
        /// here.
        /// </summary>
        public override void UpdateAccessories()
        {
            if (IsSingleLine) return;
            // The list is cleared first so that each call rebuilds the accessories from the
            // current values. For example, AuxiliaryContact1C1OCount = 2 with ShuntTrip set yields
            // one shunt-trip picture followed by two auxiliary-contact pictures.
            ClearAccessories();

            if (ShuntTrip)
            {
                EngineeringElementAccessoryPicture shuntTripPicture = EngineeringSystemsManager.GetAccessoryPicture("MCCB", "ShuntTrip");
                shuntTripPicture.DeviceSystem = "201 外构件电气控制";
                AddAccessory(shuntTripPicture);
            }

            // A count of zero or below adds no pictures. Each iteration requests a separate
            // picture from the manager.
            for (int j = 0; j < AuxiliaryContact1C1OCount; j++)
            {
                EngineeringElementAccessoryPicture picture = EngineeringSystemsManager.GetAccessoryPicture("AC-ARIno21", "AuxiliaryContact1C1O");

                // GetType is not virtual, so base.GetType() still returns the runtime type. A
                // picture whose actual class is named EngineeringElementFuseBasePicture gets the
                // second label, and every other type gets the same label as the other contacts.
                if (string.Compare(base.GetType().Name, "EngineeringElementFuseBasePicture", true) == 0)
                    picture.DeviceSystem = "263 3接触端子";
                else
                    picture.DeviceSystem = "201 外构件电气控制";

                AddAccessory(picture);
            }

            for (int j = 0; j < AuxiliaryContact1DCount; j++)
            {
                EngineeringElementAccessoryPicture picture = EngineeringSystemsManager.GetAccessoryPicture("AC-ARIno11", "AuxiliaryContact1D");
                picture.DeviceSystem = "201 外构件电气控制";

                AddAccessory(picture);
            }

            for (int j = 0; j < ReleaseSignalContactCount; j++)
            {
                EngineeringElementAccessoryPicture picture = EngineeringSystemsManager.GetAccessoryPicture("AC-ARIno10", "ReleaseSignalContact");
                picture.DeviceSystem = "201 外构件电气控制";
                AddAccessory(picture);

            }

            // The spacer and the interlock are placed at the right-hand position. The contact and
            // trip pictures above use the default position of the single-argument AddAccessory.
            if (Spacer)
            {
                EngineeringElementAccessoryPicture picture = EngineeringSystemsManager.GetAccessoryPicture("theBaseCircuitSpacers", "Spacers");
                AddAccessory(picture, AccesoryPosition.Right);
            }

            if (EarthLeakageBreakerAttachable)
            {
                EngineeringElementAccessoryPicture picture = EngineeringSystemsManager.GetAccessoryPicture("MCCBLeakageBreakerInterlock", "MCCBLeakageBreakerInterlock");
                AddAccessory(picture, AccesoryPosition.Right);
            }

        }

        /// <summary>
        /// The count fields start at zero and the flags start false until UpdateAccessoryProperties
        /// or a caller sets them.
        /// </summary>
        private int auxiliaryContact1C1OCount;
        public int AuxiliaryContact1C1OCount
        {
            get { return auxiliaryContact1C1OCount; }
            set
            {
                if (auxiliaryContact1C1OCount == value) return;
                auxiliaryContact1C1OCount = value;
                OnPropertyValueChanged();
            }
        }

        private int auxiliaryContact1DCount;
        public int AuxiliaryContact1DCount
        {
            get { return auxiliaryContact1DCount; }
            set
            {
                if (auxiliaryContact1DCount == value) return;
                auxiliaryContact1DCount = value;
                OnPropertyValueChanged();
            }
        }

        private int releaseSignalContactCount;
        public int ReleaseSignalContactCount
        {
            get { return releaseSignalContactCount; }
            set
            {
                if (releaseSignalContactCount == value) return;
                releaseSignalContactCount = value;
                OnPropertyValueChanged();
            }
        }

        private bool shuntTrip;
        public bool ShuntTrip
        {
            get { return shuntTrip; }
            set
            {
                if (shuntTrip == value) return;
                shuntTrip = value;
                OnPropertyValueChanged();
            }
        }

        private bool spacer;
        public bool Spacer
        {
            get { return spacer; }
            set
            {
                if (spacer == value) return;
                spacer = value;
                OnPropertyValueChanged();
            }
        }

        private bool earthLeakageBreakerAttachable;
        public bool EarthLeakageBreakerAttachable
        {
            get { return earthLeakageBreakerAttachable; }
            set
            {
                if (earthLeakageBreakerAttachable == value) return;
                earthLeakageBreakerAttachable = value;
                OnPropertyValueChanged();
            }
        }


        #endregion
    }

}
