/*
 * XPO persistent object for a functional group within an engineering project, with groups nested
 * through a parent/child association. ID, Name and Description are set through SetPropertyValue,
 * so XPO sees their changes. Location, EquipmentID, PropertiesDescription and EngineeringElement
 * use plain setters, and the three strings start out empty rather than null. Factory creates a
 * group in the project's session, saves it at once and reloads the project's group collection so
 * the new group is listed.
 */
using System.ComponentModel;
using System.Drawing;
using DevExpress.Xpo;
using App.Licensing;

namespace Configurator.Business
{
    /// <summary>
    /// 功能组
    /// </summary>
    [LicenseProvider(typeof(LicenseKeyProvider))]
    public class FunctionalGroup : XPObject
    {
        public FunctionalGroup()
        {
            LicenseManager.Validate(typeof(Configurator.Business.FunctionalGroup));
            location = string.Empty;
            equipmentID = string.Empty;
            propertiesDescription = string.Empty;
        }

        public FunctionalGroup(Session session) : base(session)
        {
            LicenseManager.Validate(typeof(Configurator.Business.FunctionalGroup));
            location = string.Empty;
            equipmentID = string.Empty;
            propertiesDescription = string.Empty;
        }

        /// <summary>
        /// The group is saved immediately, and the project's FunctionalGroups collection is
        /// reloaded so it includes the new group. The project must not be null because its Session
        /// is read first.
        /// </summary>
        public static FunctionalGroup Factory(EngineeringProject project)
        {
            FunctionalGroup group = new FunctionalGroup(project.Session)
            {
                Project = project
            };
            group.Save();
            project.FunctionalGroups.Reload();

            return group;
        }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

		[Association("EngineeringProject-FunctionalGroups")]
        public EngineeringProject Project;

		private string id;
        /// <summary>
        /// Indexed adds a database index on ID. Nothing here enforces uniqueness.
        /// </summary>
        [Indexed]
        public string ID
        {
            get { return id; }
            set { SetPropertyValue<string>("ID", ref id, value); }
        }

		private string name;
        public string Name
        {
            get { return name; }
            set { SetPropertyValue<string>("Name", ref name, value); }
        }

 		private string description;
        /// <summary>
        /// Limits the stored Description column to 200 characters.
        /// </summary>
        [Size(200)]
        public string Description
        {
            get { return description; }
            set { SetPropertyValue<string>("Description", ref description, value); }
        }
        public override string ToString()
        {
            // Formats the group as "Name: Description". For example, Name "G1" with Description
            // "Main" gives "G1: Main".
            return string.Format("{0}: {1}", Name, Description);
        }

 		private string location;
        public string Location
        {
            get { return location; }
            // This setter and the next three assign the field directly, without SetPropertyValue,
            // so no change notification is raised.
            set { location = value; }
        }

		private string equipmentID;
        public string EquipmentID
        {
            get { return equipmentID; }
            set { equipmentID = value; }
        }

		/// <summary>
        /// 获取或设置属性描述
        /// </summary>
		private string propertiesDescription;
        public string PropertiesDescription
        {
            get { return propertiesDescription; }
            set { propertiesDescription = value; }
        }

 		private EngineeringElement engineeringElement;
        public EngineeringElement EngineeringElement
        {
            get { return engineeringElement; }
            set { engineeringElement = value; }
        }

		/// <summary>
		/// Aggregated makes the child groups part of this group, so XPO deletes them together with
		/// it. The other end of the association is ParentFunctionalGroup.
		/// </summary>
		[Association("FunctionalGroup-FunctionalGroups"), Aggregated]
        public XPCollection<FunctionalGroup> ChildGroups
        {
            get { return GetCollection<FunctionalGroup>("ChildGroups"); }
        }

		[Association("FunctionalGroup-FunctionalGroups")]
        public FunctionalGroup ParentFunctionalGroup;
    }

}
