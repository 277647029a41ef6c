/*
 * Holds one persisted material database as an XPO object, together with its aggregated materials,
 * suppliers and discount groups, and carries the lookups, imports, copies and bulk updates that
 * work on them. Most lookups go through GetMaterial(attributeName, value), which resolves a
 * column-style name to a persistent Material member through a per-instance cache and then queries
 * the session. The spreadsheet, XML-transfer and catalog imports all find or create materials
 * through it and then call Save. A few flags are written through a short-lived UnitOfWork so they
 * are committed at once. The static ImportMode, ImportSetNewMaterialIdentReference and caption
 * tables are shared by every instance and are read during an import.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Data.OleDb;
using Microsoft.Win32;
using System.IO;
using System.Text;

using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.Diagnostics;

using System.Xml;
using System.Xml.XPath;

using MitaTo.MainServices;
using MitaTo.TranslateServices;
using MitaTo.ImportServices;

using DevExpress.Utils;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.Metadata;
using DevExpress.Xpo.Metadata.Helpers;

using MatClass.ClassificationSystem;
using MatClass.Material.Properties;

using MitaTo.MatClass.EldaData;

namespace MatClass.Material {
	/// <summary>
	/// Persisted through the session passed to the constructor; IComparable orders lists by Name,
	/// and IEldaDataMaterialDatabase exposes material creation and lookup through the members at
	/// the end of the class.
	/// </summary>
	public class MaterialList : XPObject, IComparable, IEldaDataMaterialDatabase {

		/// <summary>
		/// IsValid rejects a list with this name, compared case-insensitively, so a list called
		/// Main is never reported valid.
		/// </summary>
		private const  string                                        _MainMaterialListName    = "Main";
		/// <summary>
		/// Attribute names passed to GetMaterial; they are resolved to Material members
		/// case-insensitively through GetMemberName.
		/// </summary>
		private const  string                                        _AttributeID             = "ID";
		private const  string                                        _AttributeIdentReference = "IdentReference";
		private const  string                                        _AttributeTypeReference  = "TypeReference";
		/// <summary>
		/// OrderNumber is an alias: GetMaterial and IsInScope replace it with OrderReference before
		/// reading or querying.
		/// </summary>
		private const  string                                        _AttributeOrderReference = "OrderReference";
		private const  string                                        _AttributeOrderNumber    = "OrderNumber";

		private        bool                                          isOpenedByApplicationServer;
		                                                             
		/// <summary>
		/// Shared by all instances: maps a column caption (key) to an attribute name (value);
		/// CheckAttributeNameByCaption uses it to rename spreadsheet headers before an import.
		/// </summary>
		private static Dictionary<string, string>                    columnCaptions;
		/// <summary>
		/// Second caption table with the same shape, applied after ColumnCaptions.
		/// </summary>
		private static Dictionary<string, string>                    featureCaptions;

		/// <summary>
		/// These flags are written to the store by the Set... methods through a separate
		/// UnitOfWork; their own properties have plain setters that raise no XPO change
		/// notification.
		/// </summary>
		private        bool                                          supplierSpecificPricesAsStandardPrices;
		private        bool                                          isMapped;
		private        bool                                          discountedListPriceAsNetPrice;

		/// <summary>
		/// In-memory selection; SetSelectedSupplier also writes it to the stored record when
		/// CanEdit is true.
		/// </summary>
		private        MaterialSupplier                              selectedSupplier;

		/// <summary>
		/// Cache of mapping counts: the outer key is a lowercase classification system name, the
		/// inner key a group ID as returned by Material.GetGroupMapping, and the value how often
		/// that ID occurs.
		/// </summary>
		private        Dictionary<string, Dictionary<string, int>>   mappingCountLists;
		/// <summary>
		/// True while UpdateMappingCountList runs; GetMappingCount returns 0 during that time, so a
		/// call made while counting cannot start a second rebuild.
		/// </summary>
		private        bool                                          isUpdatingMappingCount;

		/// <summary>
		/// Stored in the ID column; a new instance starts with a fresh GUID string, which loading
		/// from the store replaces with the saved value.
		/// </summary>
		[Persistent("ID")]
		private string id                                          = Guid.NewGuid().ToString();
		private string precedingID                                 = String.Empty;

		private string creator                                     = null;
		private string pPSNumber                                   = null;
		private string designNumber                                = null;
		private string commissionNumber                            = null;
		private string note1                                       = null;
		private string note2                                       = null;
		private string note3                                       = null;
		private string note4                                       = null;
		private string keywords1                                   = null;
		private string keywords2                                   = null;

		private string filename                                    = null;
		private bool   favorite                                    = false;
		private bool   hasCompanySpecificTypeReference             = false;

		/// <summary>
		/// Per-instance cache from lowercase attribute name to the exact persistent member name on
		/// Material, filled by GetMemberName.
		/// </summary>
		private Dictionary<string, string>                           memberNameList;

		/// <summary>
		/// FileReadOnly lives in memory only; ReadOnly carries no NonPersistent attribute. CanEdit
		/// needs both to be false.
		/// </summary>
		private bool   fileReadOnly                                = false;
		private bool   readOnly                                    = false;
		                                                           
		/// <summary>
		/// Shared by all instances and read by the spreadsheet row import: UpdateOnly skips rows
		/// whose material is not found, CreateOnly skips rows whose material exists, and any other
		/// value allows both.
		/// </summary>
		public  static MitaTo.ImportServices.ImportMode                      ImportMode  = ImportMode.Unknown;
		/// <summary>
		/// When true, a material created by the spreadsheet import takes the row's identification
		/// value as IdentReference; otherwise it gets a generated X- followed by a GUID.
		/// </summary>
		public  static bool                                          ImportSetNewMaterialIdentReference = false;

		/// <summary>
		/// XPO constructor; the session given here is the one every lookup, query and newly created
		/// child object in this class uses.
		/// </summary>
		public MaterialList(Session session) : base(session) {
		}

		[NonPersistent]
		public bool IsOpenedByApplicationServer { get { return isOpenedByApplicationServer; } set { isOpenedByApplicationServer = value; } }

		/// <summary>
		/// Created on first read and never reset, so entries added by one caller stay for every
		/// later import on any instance.
		/// </summary>
		public static Dictionary<string, string> ColumnCaptions {
			get {
				if (columnCaptions == null) {
					columnCaptions = new Dictionary<string, string>();
				}
				return columnCaptions;
			}
		}

		public static Dictionary<string, string> FeatureCaptions {
			get {
				if (featureCaptions == null) {
					featureCaptions = new Dictionary<string, string>();
				}
				return featureCaptions;
			}
		}
		
		/// <summary>
		/// Aggregated associations: materials, suppliers and discount groups belong to this list,
		/// and deleting the list deletes them too; GetCollection returns the collection XPO keeps
		/// for each association.
		/// </summary>
		[Aggregated, Association(@"MaterialListMaterials", typeof(Material))]
		public XPCollection Materials { get { return GetCollection("Materials"); } }

		[Association("MaterialListSuppliers", typeof(MaterialSupplier)), Aggregated]
		public XPCollection Suppliers { get { return GetCollection("Suppliers"); } }

		[Association("MaterialListDiscountGroups", typeof(MaterialDiscountGroup)), Aggregated]
		public XPCollection DiscountGroups { get { return GetCollection("DiscountGroups"); } }

		/// <summary>
		/// Returns the first discount group of this list whose Name equals the argument, or null
		/// for a null or empty name or when nothing matches; the temporary filtered collection is
		/// disposed on return.
		/// </summary>
		public MaterialDiscountGroup GetDiscountGroup(string discountGroup) {
			if (String.IsNullOrEmpty(discountGroup)) {
				return null;
			}
			BinaryOperator filterCriteria = new BinaryOperator("Name", discountGroup, BinaryOperatorType.Equal);
			using (XPCollection<MaterialDiscountGroup> materialDiscountGroupCollection = 
			       new XPCollection<MaterialDiscountGroup>(DiscountGroups, filterCriteria)) {
				if (materialDiscountGroupCollection.Count == 0) {
					return null;
				}
				return materialDiscountGroupCollection[0];
			}
		}

		public bool SupplierSpecificPricesAsStandardPrices { get { return supplierSpecificPricesAsStandardPrices; } set { supplierSpecificPricesAsStandardPrices = value; } }
		public bool DiscountedListPriceAsNetPrice          { get { return discountedListPriceAsNetPrice; }          set { discountedListPriceAsNetPrice = value; } }
		/// <summary>A list that maps another one; the configurator takes the first list that is not as a project's main list.</summary>
		public bool IsMapped                               { get { return isMapped; }                               set { isMapped = value; } }

		/// <summary>
		/// Does nothing when the value is unchanged. Otherwise the same record is loaded by Oid
		/// into a new UnitOfWork on this session's data layer, changed and committed at once, and
		/// only then is this in-memory object updated, so the flag is stored without saving
		/// anything else pending in this object's session.
		/// </summary>
		public void SetSupplierSpecificPricesAsStandardPrices(bool asStandardPrices) {
			if (SupplierSpecificPricesAsStandardPrices == asStandardPrices) {return;}
			using (UnitOfWork uow = new UnitOfWork(Session.DataLayer)) {
				MaterialList materialList = uow.GetObjectByKey<MaterialList>(this.Oid);
				materialList.SupplierSpecificPricesAsStandardPrices = asStandardPrices;
				materialList.Save();
				uow.CommitChanges();
			}
			this.SupplierSpecificPricesAsStandardPrices = asStandardPrices;
		}

		/// <summary>
		/// Same pattern as SetSupplierSpecificPricesAsStandardPrices, applied to the
		/// discounted-list-price flag.
		/// </summary>
		public void SetDiscountedListPriceAsNetPrice(bool asNetPrice) {
			if (DiscountedListPriceAsNetPrice == asNetPrice) {return;}
			using (UnitOfWork uow = new UnitOfWork(Session.DataLayer)) {
				MaterialList materialList = uow.GetObjectByKey<MaterialList>(this.Oid);
				materialList.DiscountedListPriceAsNetPrice = asNetPrice;
				materialList.Save();
				uow.CommitChanges();
			}
			this.DiscountedListPriceAsNetPrice = asNetPrice;
		}

		/// <summary>
		/// Creates an empty supplier owned by this list; Save followed by Suppliers.Reload makes
		/// the new object appear in the collection returned by Suppliers.
		/// </summary>
		public MaterialSupplier CreateSupplier() {
			MaterialSupplier materialSupplier = new MaterialSupplier(Session);
			materialSupplier.Owner = this;
			materialSupplier.Save();
			Suppliers.Reload();
			return materialSupplier;
		}

		public MaterialSupplier SelectedSupplier {
			get { return this.selectedSupplier; }
			set { this.selectedSupplier = value; }
		}

		/// <summary>
		/// Returns at once when the current selection equals the argument. The stored selection
		/// changes only when CanEdit, by mapping both list and supplier into a UnitOfWork by Oid; a
		/// null supplier clears it. The in-memory SelectedSupplier is set in every other case, so a
		/// read-only list still shows the new choice for this session.
		/// </summary>
		public void SetSelectedSupplier(MaterialSupplier supplier) {
			if (SelectedSupplier != null) {
				if (SelectedSupplier.Equals(supplier)) {
					return;
				}
			}
			if (CanEdit) {
				using (UnitOfWork uow = new UnitOfWork(Session.DataLayer)) {
					MaterialSupplier newSelectedSupplier = null;
					MaterialList materialList = uow.GetObjectByKey<MaterialList>(this.Oid);
					if (supplier != null) {
						newSelectedSupplier = uow.GetObjectByKey<MaterialSupplier>(supplier.Oid);
					}
					materialList.SelectedSupplier = newSelectedSupplier;
					materialList.Save();
					uow.CommitChanges();
				}
			}
			this.SelectedSupplier = supplier;
		}

		/// <summary>
		/// Empty string, not null, when no supplier is selected.
		/// </summary>
		public string SelectedSupplierName {
			get {
				if (SelectedSupplier == null) {
					return String.Empty;
				}
				return SelectedSupplier.Name;
			}
		}

		/// <summary>
		/// Same save-then-reload step as CreateSupplier, so DiscountGroups includes the new group.
		/// </summary>
		public MaterialDiscountGroup CreateDiscountGroup() {
			MaterialDiscountGroup materialDiscountGroup = new MaterialDiscountGroup(Session);
			materialDiscountGroup.OwnerMaterialList = this;
			materialDiscountGroup.Save();
			DiscountGroups.Reload();
			return materialDiscountGroup;
		}

		#region ID

		/// <summary>
		/// Reading ID never yields an empty value: an empty field is filled by CreateID first.
		/// </summary>
		[PersistentAlias("id")]
		public string ID {
			get {
				if (String.IsNullOrEmpty(id)) {
					CreateID();
				}
				return id;
			}
		}

		/// <summary>
		/// Writes the field directly, so no XPO change notification is raised; ChangeToNewID calls
		/// Save afterwards to store it.
		/// </summary>
		public string CreateID() {
			string newID = Guid.NewGuid().ToString();
			id = newID;
			return newID;
		}

		public string PrecedingID { get { return precedingID; } set { SetPropertyValue(@"PrecedingID",ref precedingID, value); } }

		#endregion ID

		#region CreatedOn

		/// <summary>
		/// Read-only; the value comes from the createdOn field below.
		/// </summary>
		[PersistentAlias("createdOn")]
		public DateTime CreatedOn {
			get {
				return createdOn;
			}
		}

		/// <summary>
		/// A new object starts with today's date; a loaded object carries the stored value.
		/// </summary>
		[Persistent("CreatedOn")]
		private DateTime createdOn = System.DateTime.Today;

		#endregion CreatedOn

		#region ChangeID

		/// <summary>
		/// Order matters: the list is taken out of MaterialManager before its ID changes, the new
		/// ID is saved, combination materials that refer to the old database ID are rewritten, and
		/// the list is then passed to MaterialManager.CloseMaterialList. Returns the new GUID
		/// string.
		/// </summary>
		public string ChangeToNewID() {
			MaterialManager.RemoveMaterialList(this);
			string oldID = ID;
			string newID = CreateID();
			this.Save();
			ChangeCombinationsToNewDatabaseID(oldID, newID);
			MaterialManager.CloseMaterialList(this);
			return newID;
		}

		/// <summary>
		/// Only materials with IsCombination are touched; each rewrites its own references from
		/// oldID to newID.
		/// </summary>
		public void ChangeCombinationsToNewDatabaseID(string oldID, string newID) {
			foreach (Material material in Materials) {
				if (material.IsCombination) {
					material.ChangeCombinationToNewDatabaseID(oldID, newID);
				}
			}
		}

		/// <summary>
		/// Same walk as ChangeCombinationsToNewDatabaseID, for a changed material ID inside
		/// combinations.
		/// </summary>
		public void ChangeCombinationsToNewMaterialID(string oldID, string newID) {
			foreach (Material material in Materials) {
				if (material.IsCombination) {
					material.ChangeCombinationToNewMaterialID(oldID, newID);
				}
			}
		}

		#endregion ChangeID

		#region Name

		public string Name {
			get {
				return name;
			}
			set {
				SetPropertyValue("Name", ref name, value);
			}
		}

		#region DisplayDescription

		/// <summary>
		/// Uses the translated Name when Description is null or empty; either text goes through
		/// TranslateService.Translate.
		/// </summary>
		public string DisplayDescription {
			get {
				if (Description == null || Description == String.Empty) {
					return TranslateService.Translate(Name);
				} else {
					return TranslateService.Translate(Description);
				}
			}
		}

		/// <summary>
		/// Each &amp; is doubled because Windows Forms menus read a single &amp; as a mnemonic
		/// marker; Pipes &amp; Fittings becomes Pipes &amp;&amp; Fittings and shows one ampersand.
		/// </summary>
		public string DisplayDescriptionMenu {
			get {
				string displayDescriptionMenu = DisplayDescription;
				if (displayDescriptionMenu.Contains(@"&")) {
					displayDescriptionMenu = displayDescriptionMenu.Replace(@"&", @"&&");
				}
				return displayDescriptionMenu;
			}
		}

		#endregion DisplayDescription

		/// <summary>
		/// Size(250) limits the stored column to 250 characters.
		/// </summary>
		[Size(250)]
		public string Description {
			get {
				return description;
			}
			set {
				SetPropertyValue("Description", ref description, value);
			}
		}

		#region Attributes

		/// <summary>
		/// Recognises Name, Description and Keywords case-insensitively; any other name yields an
		/// empty string, not null.
		/// </summary>
		public string GetAttribute(string attributeName) {
			if (String.Compare(attributeName, "Name", true) == 0) {
				return Name;
			} else if (String.Compare(attributeName, "Description", true) == 0) {
				return Description;
			} else if (String.Compare(attributeName, "Keywords", true) == 0) {
				return Keywords;
			}
			return String.Empty;
		}

		/// <summary>
		/// Returns true only when the name is one of those three and the value is non-empty; a null
		/// or empty value leaves the property unchanged and returns false, as does an unknown name.
		/// </summary>
		public bool SetAttribute(string attributeName, string attributeValue) {
			if (String.Compare(attributeName, "Name", true) == 0) {
				if (String.IsNullOrEmpty(attributeValue)) {
					return false;
				}
				Name = attributeValue;
				return true;
			} else if (String.Compare(attributeName, "Description", true) == 0) {
				if (String.IsNullOrEmpty(attributeValue)) {
					return false;
				}
				Description = attributeValue;
				return true;
			} else if (String.Compare(attributeName, "Keywords", true) == 0) {
				if (String.IsNullOrEmpty(attributeValue)) {
					return false;
				}
				Keywords = attributeValue;
				return true;
			}
			return false;
		}

		#endregion Attributes

		private string     name                                    = String.Empty;
		private string     description                             = String.Empty;

		#endregion Name

		#region ClassificationSystemsLinked

		/// <summary>
		/// Unlimited size, so no length limit is placed on the stored column.
		/// </summary>
		[Size(SizeAttribute.Unlimited)]
		public string ClassificationSystemsLinked {
			get {
				return classificationSystemsLinked;
			}
			set {
				SetPropertyValue("ClassificationSystemsLinked", ref classificationSystemsLinked, value);
			}
		}

		#region MappingCount

		/// <summary>
		/// Created on first access; entries are replaced one system at a time by
		/// UpdateMappingCountList.
		/// </summary>
		public Dictionary<string, Dictionary<string, int>> MappingCountLists {
			get {
				if (mappingCountLists == null) {
					mappingCountLists = new Dictionary<string, Dictionary<string, int>>();
				}
				return mappingCountLists;
			}
		}

		/// <summary>
		/// Uses the group's classification system name and its ID.
		/// </summary>
		public int GetMappingCount(ClassificationGroup group) {
			return GetMappingCount(group.ClassificationSystem.Name, group.ID);
		}

		/// <summary>
		/// The first request for a system counts the whole list once through
		/// UpdateMappingCountList; later requests read the cache. The system name is lowercased for
		/// the cache key and the group ID is lowercased for the lookup, so only counts stored under
		/// a lowercase ID are found and anything else returns 0. Example: a cached entry abc1 with
		/// count 3 and groupID ABC1 give 3.
		/// </summary>
		public int GetMappingCount(string classificationSystemName, string groupID) {
			if (isUpdatingMappingCount) {return 0;}
			string lowerCaseClassificationSystemName = classificationSystemName.ToLower();
			if (!MappingCountLists.ContainsKey(lowerCaseClassificationSystemName)) {
				UpdateMappingCountList(lowerCaseClassificationSystemName);
			} 
			Dictionary<string, int> gruppenIDList = MappingCountLists[lowerCaseClassificationSystemName];
			if (gruppenIDList.ContainsKey(groupID.ToLower())) {
				return (int)gruppenIDList[groupID.ToLower()];
			} else {
				return 0;
			}
		}

		/// <summary>
		/// Replaces the cached counts for one system. Each group ID in a material's GetGroupMapping
		/// result adds one to that ID's count; three materials mapped to G1, one of them also to
		/// G2, give G1 = 3 and G2 = 1. Progress is sized by Count with one step per material.
		/// </summary>
		public void UpdateMappingCountList(string classificationSystemName) {
			isUpdatingMappingCount = true;
			try {
			string lowerCaseClassificationSystemName = classificationSystemName.ToLower();
			// The dictionary is created through MappingCountLists if it does not exist yet.
			if (MappingCountLists.ContainsKey(lowerCaseClassificationSystemName)) {
				mappingCountLists.Remove(lowerCaseClassificationSystemName);
			} 
			Dictionary<string, int> classificationGroupCount = new Dictionary<string, int>();
			ApplicationServices.ShowProgress(ProgressType.Process, "Zuordnungen analysieren", Count);
			foreach (Material material in Materials) {
				ApplicationServices.ProgressStep(true);
				List<string> mappedClassificationGroupIDList = material.GetGroupMapping(lowerCaseClassificationSystemName);
				foreach (string mappedClassificationGroupID in mappedClassificationGroupIDList) {
					if (classificationGroupCount.ContainsKey(mappedClassificationGroupID)) {
						classificationGroupCount[mappedClassificationGroupID]++;
					} else {
						classificationGroupCount.Add(mappedClassificationGroupID, 1);
					}
				}
			}
			ApplicationServices.HideProgress();
			mappingCountLists.Add(lowerCaseClassificationSystemName, classificationGroupCount);
			} finally {
				// The flag is cleared even if the loop throws.
				isUpdatingMappingCount = false;
			}
		}

		public List<Material> GetMappedMaterial(ClassificationGroup group) {
			return GetMappedMaterial(group.ClassificationSystem.Name, group.ID);
		}

		/// <summary>
		/// Scans every material and returns those whose mappings for the system include groupID,
		/// compared case-insensitively; the break keeps a material from being added twice when it
		/// lists the group more than once. Nothing is cached, so each call walks the whole list.
		/// </summary>
		public List<Material> GetMappedMaterial(string classificationSystemName, string groupID) {
			string lowerCaseClassificationSystemName = classificationSystemName.ToLower();
			ApplicationServices.ShowProgress(ProgressType.Process, "Zugeordnetes Material analysieren", Count);
			List<Material> result = new List<Material>();
			foreach (Material material in Materials) {
				ApplicationServices.ProgressStep(true);
				List<string> mappedClassificationGroupIDList = material.GetGroupMapping(lowerCaseClassificationSystemName);
				foreach (string mappedClassificationGroupID in mappedClassificationGroupIDList) {
					if (String.Compare(mappedClassificationGroupID, groupID, true) == 0) {
						result.Add(material);
						break;
					}
				}
			}
			ApplicationServices.HideProgress();
			return result;
		}

		#endregion MappingCount
				
		private string classificationSystemsLinked             = String.Empty;

		#endregion ClassificationSystemsLinked

		#region DatabaseCaption

		/// <summary>
		/// True only when Name is material, ignoring case; IsProjectMaterialDatabase and Caption
		/// both rely on it.
		/// </summary>
		public bool IsProPlanMaterialDatabase {
			get {
				return String.Compare(Name, @"material", true) == 0;
			}
		}

		public bool IsProjectMaterialDatabase {
			get {
				return IsProPlanMaterialDatabase;
			}
		}

		/// <summary>
		/// Such a list is captioned after its project folder; any other list shows its Name.
		/// </summary>
		public string Caption {
			get {
				if (IsProPlanMaterialDatabase) {
					return DescriptionProPlanProject;
				} else {
					return Name;
				}
			}
		}

		/// <summary>
		/// Takes the folder of Filename and formats its last segment into the resource text; for
		/// ...\Projects\Alpha\list.db the segment is Alpha. A null Filename or one without a folder
		/// part gives an empty string.
		/// </summary>
		public string DescriptionProPlanProject {
			get {
				string projectPath = Path.GetDirectoryName(Filename);
				if (String.IsNullOrEmpty(projectPath)) {
					return String.Empty;
				}
				string[] pfad = projectPath.Split(Path.DirectorySeparatorChar);
				return String.Format(Resources.DescriptionProPlanProject, pfad[pfad.Length - 1]);
			}
		}

		#endregion DatabaseCaption

		#region Version/Revision

		/// <summary>
		/// The version and note properties go through SetPropertyValue, so changes are tracked and
		/// stored on Save.
		/// </summary>
		public string Version { get { return version; } set { SetPropertyValue(@"Version",ref version, value); } }
		public string Release { get { return release; } set { SetPropertyValue(@"Release",ref release, value); } }
		public string RevisionIndex { get { return revisionIndex; } set { SetPropertyValue(@"RevisionIndex",ref revisionIndex, value); } }
		public DateTime VersionDate { get { return versionDate; } set { SetPropertyValue(@"VersionDate",ref versionDate, value); } }
		
		public string Creator { get { return creator; } set { SetPropertyValue(@"Creator",ref creator, value); } }
		public string PPSNumber { get { return pPSNumber; } set { SetPropertyValue(@"PPSNumber",ref pPSNumber, value); } }
		public string DesignNumber { get { return designNumber; } set { SetPropertyValue(@"DesignNumber",ref designNumber, value); } }
		public string CommissionNumber { get { return commissionNumber; } set { SetPropertyValue(@"CommissionNumber",ref commissionNumber, value); } }
		
		public string Note1 { get { return note1; } set { SetPropertyValue(@"Note1",ref note1, value); } }
		public string Note2 { get { return note2; } set { SetPropertyValue(@"Note2",ref note2, value); } }
		public string Note3 { get { return note3; } set { SetPropertyValue(@"Note3",ref note3, value); } }
		public string Note4 { get { return note4; } set { SetPropertyValue(@"Note4",ref note4, value); } }

		public string Keywords1 { get { return keywords1; } set { SetPropertyValue(@"Keywords1", ref keywords1, value); } }
		public string Keywords2 { get { return keywords2; } set { SetPropertyValue(@"Keywords2", ref keywords2, value); } }

		private string     version                                 = String.Empty;
		private string     release                                 = String.Empty;
		private string     revisionIndex                           = String.Empty;
		private DateTime   versionDate                             = DateTime.Today;

		#endregion Version/Revision

		/// <summary>
		/// Not persisted, so it is empty until whoever opens the list sets it;
		/// DescriptionProPlanProject and GetFileDirectory derive folders from it.
		/// </summary>
		[NonPersistent]
		public string Filename { get { return filename; } set { filename = value; } }

		/// <summary>
		/// Reads Materials.Count; the progress bars in this class use it as their maximum.
		/// </summary>
		public int Count { get { return Materials.Count; } }

		public string FormCaption {
			get {
				return DisplayDescription;
			}
		}

		#region Image

		/// <summary>
		/// Delayed: the image is loaded from the store only on first access, and
		/// ImageValueConverter converts between the Image and its stored form.
		/// </summary>
		[Delayed, ValueConverter(typeof(DevExpress.Xpo.Metadata.ImageValueConverter))]
		public System.Drawing.Image Image32x32 {
			get { return GetDelayedPropertyValue<System.Drawing.Image>("Image32x32"); }
			set { SetDelayedPropertyValue<System.Drawing.Image>("Image32x32", value); }
		}
		
		[Delayed, ValueConverter(typeof(DevExpress.Xpo.Metadata.ImageValueConverter))]
		public System.Drawing.Image Image16x16 {
			get { return GetDelayedPropertyValue<System.Drawing.Image>("Image16x16"); }
			set { SetDelayedPropertyValue<System.Drawing.Image>("Image16x16", value); }
		}

		#endregion Image

		public string Keywords { get { return keywords; } set { SetPropertyValue(@"Keywords",ref keywords, value); } }
		public string GroupName { get { return groupName; } set { SetPropertyValue(@"GroupName",ref groupName, value); } }
		public bool   Favorite  { get { return favorite; }  set { SetPropertyValue(@"Favorite" ,ref favorite, value); } }
		
		public string ValidRegions   { get { return validRegions; } set { SetPropertyValue(@"ValidRegions",ref validRegions, value); } }
		public string InvalidRegions { get { return invalidRegions; } set { SetPropertyValue(@"InvalidRegions",ref invalidRegions, value); } }
		
		public DateTime ValidStartDate { get { return validStartDate; } set { SetPropertyValue(@"ValidStartDate",ref validStartDate, value); } }
		public DateTime ValidEndDate   { get { return validEndDate; } set { SetPropertyValue(@"ValidEndDate",ref validEndDate, value); } }

		private string     keywords                                = String.Empty;
		private string     groupName                               = String.Empty;
		private string     validRegions                            = String.Empty;
		private string     invalidRegions                          = String.Empty;
		private DateTime   validStartDate                          = DateTime.MinValue;
		private DateTime   validEndDate                            = DateTime.MaxValue;

		/// <summary>
		/// Checked in order: a list named Main is never valid; a non-empty ValidRegions must
		/// contain the current two-letter region code as a substring (DE is found in DE,AT);
		/// InvalidRegions containing the code rejects the list; a start date later than now rejects
		/// it; and an end date that is not MinValue and lies before now rejects it.
		/// </summary>
		[NonPersistent]
		public bool IsValid {
			get {
				if (String.Compare(Name, _MainMaterialListName, true) == 0) {
					return false;
				}
				if (ValidRegions != null && ValidRegions != String.Empty) {
					if (ValidRegions.IndexOf(TranslateService.CurrentRegionTwoLetterISORegionName) < 0) {
						return false;
					}
				}
				if (InvalidRegions != null) {
					if (InvalidRegions.IndexOf(TranslateService.CurrentRegionTwoLetterISORegionName) >= 0) {
						return false;
					}
				}
				if (ValidStartDate != DateTime.MinValue) {
					DateTime now = DateTime.Now;
					if (now.CompareTo(ValidStartDate) < 0) {
						return false;
					}
				}
				if (ValidEndDate != DateTime.MinValue) {
					if (DateTime.Now.CompareTo(ValidEndDate) > 0) {
						return false;
					}
				}
				return true;
			}
		}

		#region Find Material

		/// <summary>
		/// FindByID overloads look up by the ID attribute; Find(Material) uses IdentReference
		/// instead.
		/// </summary>
		public Material FindByID(Material material) {
			return GetMaterial(_AttributeID, material.ID);
		}

		public Material FindByID(string id) {
			return GetMaterial(_AttributeID, id);
		}

		public Material Find(Material material) {
			return GetMaterial(_AttributeIdentReference, material.IdentReference);
		}

		/// <summary>
		/// Uses the loaded material's ID when the item has one, otherwise the item's stored
		/// MaterialID.
		/// </summary>
		public Material Find(MaterialListItem item) {
			if (item.Material != null) {
				return GetMaterial(_AttributeID, item.Material.ID);
			}
			return GetMaterial(_AttributeID, item.MaterialID);
		}

		/// <summary>
		/// Builds a transfer document: a data root with application and version attributes, one
		/// database element carrying this list's ID and Filename, and one material element with an
		/// id for every material whose CheckFilter accepts filterExpression. An empty list gives an
		/// empty string rather than a document.
		/// </summary>
		public string GetMaterialIDList(string filterExpression) {
			if (Materials.Count == 0) {
				return String.Empty;
			}
			XmlDocument xmlDocument = new XmlDocument();
			XmlDeclaration xmlDeclaration = xmlDocument.CreateXmlDeclaration(@"1.0", UTF8Encoding.UTF8.BodyName, null);
			xmlDocument.AppendChild(xmlDeclaration);
			XmlElement rootElement = xmlDocument.CreateElement(@"data");
			string strApp = "MitaTo.MatClass";
			rootElement.SetAttribute("application", strApp);
			string strVersion = "10.1";
			rootElement.SetAttribute("version", strVersion);
			XmlNode dataNode = xmlDocument.AppendChild(rootElement);
			XmlElement materialListElement = xmlDocument.CreateElement(@"database");
			materialListElement.SetAttribute("id", ID);
			materialListElement.SetAttribute("filename", Filename);
			dataNode.AppendChild(materialListElement);
			foreach (Material material in Materials) {
				if (material.CheckFilter(filterExpression)) {
					XmlElement materialElement = xmlDocument.CreateElement(@"material");
					materialElement.SetAttribute("id", material.ID);
					materialListElement.AppendChild(materialElement);
				}
			}
			return xmlDocument.OuterXml;
		}

		#endregion Find Material
		
		#region Company Specific TypeReference

		public bool HasCompanySpecificTypeReference {
			get { return hasCompanySpecificTypeReference; }
			set { hasCompanySpecificTypeReference = value; }
		}
		
		#endregion Company Specific TypeReference

		#region ClearDatabase
		
		/// <summary>
		/// Marks every material of the list for deletion and saves the collection; an empty list is
		/// left alone. CleanUp calls PurgeDeletedObjects for objects that deletion only marked.
		/// </summary>
		public void ClearMaterials() {
			if (Materials.Count > 0) {
				Session.Delete(Materials);
				Session.Save(Materials);
			}
		}

		#endregion ClearDatabase
		
		/// <summary>
		/// Allowed when no material has that IdentReference or the one found is the same object by
		/// Oid; any other holder blocks it.
		/// </summary>
		public bool IsIdentReferenceAllowed(Material material, string identReference) {
			Material identReferenceMaterial = GetMaterial(_AttributeIdentReference, identReference);
			if (identReferenceMaterial == null) {
				return true;
			}
			if (identReferenceMaterial.Oid == material.Oid) {
				return true;
			}
			return false;
		}

		#region GetMaterial

		/// <summary>
		/// Creates a material owned by this list without saving it.
		/// </summary>
		public Material GetNewMaterial() {
			Material material = new Material(Session);
			material.Owner = this;
			return material;
		}

		/// <summary>
		/// Null when the item carries no loaded Material; otherwise the lookup chain of
		/// GetMaterial(Material).
		/// </summary>
		public Material GetMaterial(MaterialListItem materialListItem) {
			if (materialListItem.Material == null) {
				return null;
			}
			return GetMaterial(materialListItem.Material);
		}

		/// <summary>
		/// Tries the source's ID, then its IdentReference, then its TypeReference, and returns the
		/// first match; this chain decides how materials of different lists are paired by the
		/// update, copy and language methods.
		/// </summary>
		public Material GetMaterial(Material material) {
			Material findMaterial = GetMaterial(material.ID);
			if (findMaterial != null) {
				return findMaterial;
			}
			findMaterial = GetMaterial(_AttributeIdentReference, material.IdentReference);
			if (findMaterial != null) {
				return findMaterial;
			}
			return GetMaterial(_AttributeTypeReference, material.TypeReference);
		}

		/// <summary>
		/// Type and OrderNumber are accepted as aliases for TypeReference and OrderReference. The
		/// name is resolved to a persistent Material member, and an unknown name returns null
		/// without a query. The criteria name only that member and the value; Session.FindObject
		/// returns the first matching Material or null.
		/// </summary>
		public Material GetMaterial(string attributeName, string attributeValue) {
			if (String.Compare(attributeName, @"Type", true) == 0) {
				attributeName = _AttributeTypeReference;
			}
			if (String.Compare(attributeName, _AttributeOrderNumber, true) == 0) {
				attributeName = _AttributeOrderReference;
			}
			string memberName = GetMemberName(attributeName.ToLower());
			if (String.IsNullOrEmpty(memberName)) {
				return null;
			}
			CriteriaOperator filterCriteria = new BinaryOperator(memberName, attributeValue);
			return Session.FindObject<Material>(filterCriteria);
		}
		
		/// <summary>
		/// Looks in MemberNameList first; otherwise scans the persistent properties of Material,
		/// skipping service fields and the key, and caches the first case-insensitive match, so
		/// orderreference resolves to OrderReference. A name that matches nothing returns an empty
		/// string and is not cached, so each such request scans again.
		/// </summary>
		private string GetMemberName(string attributeName) {
			if (String.IsNullOrEmpty(attributeName)) {
				return attributeName;
			}
			if (MemberNameList.ContainsKey(attributeName)) {
				return MemberNameList[attributeName];
			}
			XPClassInfo materialClassInfo = Session.GetClassInfo(typeof(Material));
			foreach (XPMemberInfo memberInfo in materialClassInfo.PersistentProperties) {
				if (!(memberInfo is ServiceField)) {
					if (!memberInfo.IsKey) {
						if (String.Compare(attributeName, memberInfo.Name, true) == 0) {
							MemberNameList.Add(attributeName, memberInfo.Name);
							return memberInfo.Name;
						}
					}
				}
			}
			return String.Empty;
		}

		public Dictionary<string, string> MemberNameList {
			get {
				if (memberNameList == null) {
					memberNameList = new Dictionary<string, string>();
				}
				return memberNameList;
			}
		}

		/// <summary>
		/// Exact ID match through FindObject, without the member-name resolution of
		/// GetMaterial(name, value).
		/// </summary>
		public Material GetMaterial(string id) {
			CriteriaOperator filterCriteria = new BinaryOperator(_AttributeID, id, BinaryOperatorType.Equal);
			return Session.FindObject<Material>(filterCriteria);
		}

		/// <summary>
		/// Queries by Oid through a disposable collection and returns its first item, or null.
		/// </summary>
		public Material GetMaterialByOID(int oid) {
			BinaryOperator filterCriteria = new BinaryOperator("Oid", oid, BinaryOperatorType.Equal);
			using (XPCollection <Material> materialCollection = new XPCollection<Material>(Session, filterCriteria)) {
				if (materialCollection.Count == 0) {
					return null;
				}
				return materialCollection[0];
			}
		}

		public bool Exists(string attributeName, string attributeValue) {
			if (GetMaterial(attributeName, attributeValue) == null) {
				return false;
			}
			return true;
		}

		/// <summary>
		/// Appends a counter starting at 2 and raises it until no material has that IdentReference,
		/// so the base value itself is never returned: Pump yields Pump (2), or Pump (3) when Pump
		/// (2) is taken.
		/// </summary>
		public string GetUniqueIdentReference(string identReference) {
			string lookupIdentReference = identReference;
			int count = 1;
			do {
				count++;
				lookupIdentReference = String.Format(@"{0} ({1})", identReference, count);
			} while(Exists(_AttributeIdentReference, lookupIdentReference));
			return lookupIdentReference;
		}

		#region GetSupplier

		/// <summary>
		/// Get-or-create by name, compared case-insensitively; a miss creates and saves a new
		/// supplier with that name.
		/// </summary>
		public MaterialSupplier GetSupplier(string supplierName) {
			foreach (MaterialSupplier materialSupplier in Suppliers) {
				if (String.Compare(materialSupplier.Name, supplierName, true) == 0) {
					return materialSupplier;
				}
			}
			return CreateSupplier(supplierName);
		}

		/// <summary>
		/// Same, matching on the given supplier's name; a miss copies its name, description and
		/// IsDefault into a new supplier of this list.
		/// </summary>
		public MaterialSupplier GetSupplier(MaterialSupplier supplier) {
			foreach (MaterialSupplier materialSupplier in Suppliers) {
				if (String.Compare(materialSupplier.Name, supplier.Name, true) == 0) {
					return materialSupplier;
				}
			}
			return CreateSupplier(supplier);
		}

		public MaterialSupplier CreateSupplier(MaterialSupplier supplier) {
			MaterialSupplier materialSupplier = new MaterialSupplier(Session);
			materialSupplier.Name = supplier.Name;
			materialSupplier.Description = supplier.Description;
			materialSupplier.IsDefault = supplier.IsDefault;
			materialSupplier.Owner = this;
			materialSupplier.Save();
			Suppliers.Reload();
			return materialSupplier;
		}

		public MaterialSupplier CreateSupplier(string supplierName) {
			MaterialSupplier materialSupplier = new MaterialSupplier(Session);
			materialSupplier.Name = supplierName;
			materialSupplier.Owner = this;
			materialSupplier.Save();
			Suppliers.Reload();
			return materialSupplier;
		}

		/// <summary>
		/// Copies every supplier of this list into the destination; suppliers already present there
		/// under the same name are left as they are.
		/// </summary>
		public void CopySuppliers(MaterialList destinationMaterialList) {
			foreach (MaterialSupplier supplier in Suppliers) {
				CopySupplier(supplier, destinationMaterialList);
			}
		}

		/// <summary>
		/// Null for a null supplier or destination. Returns the destination's supplier with the
		/// same name ignoring case, or a new copy made through the destination's CreateSupplier.
		/// </summary>
		public MaterialSupplier CopySupplier(MaterialSupplier supplier, MaterialList destinationMaterialList) {
			if (supplier == null) {
				return null;
			}
			if (destinationMaterialList == null) {
				return null;
			}
			foreach (MaterialSupplier materialSupplier in destinationMaterialList.Suppliers) {
				if (String.Compare(materialSupplier.Name, supplier.Name, true) == 0) {
					return materialSupplier;
				}
			}
			return destinationMaterialList.CreateSupplier(supplier);
		}

		#endregion GetSupplier

		#endregion GetMaterial

		public string ISOCurrencySymbol { get { return isoCurrencySymbol; } set { SetPropertyValue(@"ISOCurrencySymbol",ref isoCurrencySymbol, value); } }

		/// <summary>
		/// A new list starts with the ISO 4217 code EUR.
		/// </summary>
		private string isoCurrencySymbol                          = "EUR";

		[NonPersistent]
		public bool FileReadOnly { get { return fileReadOnly; } set { fileReadOnly = value; } }
		public bool ReadOnly { get { return readOnly; } set { readOnly = value; } }
		
		/// <summary>
		/// Editing needs both the stored ReadOnly and the in-memory FileReadOnly to be false.
		/// </summary>
		[NonPersistent]
		public bool CanEdit { get { return !ReadOnly && !FileReadOnly; } }

		#region Language
		
		/// <returns>
		/// Rückgabewert -1, wenn der Vorgang nicht beendet werden konnte.
		/// Rückgabewert 0, wenn kein Artikel aktualisiert wurde.
		/// Anderenfalls Anzahl der aktualisierten Artikel.
		/// </returns>
		public int UpdateLanguage(string materialDatabaseFilename, string language) {
			// A null or empty language, a missing file, or a file MaterialManager cannot return a
			// list for, all give -1 before anything changes.
			if (materialDatabaseFilename == null || language == null) {
				return -1;
			}
			if (File.Exists(materialDatabaseFilename) == false) {
				return -1;
			}
			if (language == String.Empty) {
				return -1;
			}
			MaterialList materialList = MaterialManager.GetMaterialListByFilename(materialDatabaseFilename);
			if (materialList == null) {
				return -1;
			}
			int numberOfMaterials = 0;
			// Source materials are paired with this list through the GetMaterial chain; each match
			// gets the source's short and long text for that language, and the number of matches
			// is returned.
			foreach (Material material in materialList.Materials) {
				Material destinationMaterial = GetMaterial(material);
				if (destinationMaterial != null) {
					numberOfMaterials++;
					destinationMaterial.SetShortDescription(material.GetShortDescription(language), language);
					destinationMaterial.SetLongDescription(material.GetLongDescription(language), language);
				}
			}
			return numberOfMaterials;
		}

		#endregion Language

		#region UpdateMaterial via File

		/// <summary>
		/// An empty scope list accepts every row. OrderNumber is read as the OrderReference column.
		/// The row value must appear in the list as written; for OrderReference a second try drops
		/// leading zeros, so 000123 matches a scope entry 123.
		/// </summary>
		private bool IsInScope(OleDbDataReader dataReader, ArrayList importScopeList, string importScopeAttributeName) {
			if (dataReader == null) {
				return false;
			}
			if (importScopeList.Count == 0) {
				return true;
			}
			if (String.Compare(importScopeAttributeName, _AttributeOrderNumber, true) == 0) {
				importScopeAttributeName = _AttributeOrderReference;
			}
			string materialAttributeValue = dataReader[importScopeAttributeName].ToString();
			if (importScopeList.Contains(materialAttributeValue)) {
				return true;
			}
			if (String.Compare(importScopeAttributeName, _AttributeOrderReference, true) == 0) {
				string trimmedStartMaterialAttributeValue = materialAttributeValue.TrimStart("0".ToCharArray());
				if (importScopeList.Contains(trimmedStartMaterialAttributeValue)) {
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Collects the distinct system names mapped by any material, in first-seen order.
		/// </summary>
		public List<string> GetMappedClassificationSystemNameList() {
			List<string> mappedClassificationSystemNameList = new List<string>();
			foreach (Material material in Materials) {
				List<string> mappedSystemNameList = material.GetSystemMappingList();
				foreach (string systemName in mappedSystemNameList) {
					if (mappedClassificationSystemNameList.Contains(systemName) == false) {
						mappedClassificationSystemNameList.Add(systemName);
					}
				}
			}
			return mappedClassificationSystemNameList;
		}

		/// <summary>
		/// Removes the group mappings and property values of each named system from every material;
		/// Save runs once per system for each material.
		/// </summary>
		public void ClearClassification(List<string> systemNameList) {
			ApplicationServices.ShowProgress(ProgressType.Process, Resources.ClearClassification, Materials.Count);
			foreach (Material material in Materials) {
				ApplicationServices.ProgressStep(true);
				foreach (string systemName in systemNameList) {
					material.RemoveGroupMapping(systemName);
					material.RemovePropertyValueList(systemName);
					material.Save();
				}
			}
			ApplicationServices.HideProgress();
		}

		/// <summary>
		/// CSV files take the same path as spreadsheet files, opened with isPriceList false.
		/// </summary>
		public int UpdateMaterialWithCSVFile(string csvFilename) {
			return UpdateMaterialWithExcelFile(csvFilename);
		}

		/// <summary>
		/// Returns -1 when the data cannot be opened or opening throws; the reading progress is
		/// hidden in finally before the rows go to UpdateMaterialWithExcelData(ImportExcel), which
		/// shows its own progress.
		/// </summary>
		public int UpdateMaterialWithExcelData(string excelData) {
			ImportExcel importExcel = new ImportExcel();
			ApplicationServices.ShowProgress(ProgressType.Process);
			ApplicationServices.ProgressCaption = @"Excel-Daten werden gelesen";
			try {
				bool isOpen = importExcel.OpenData(excelData, false);
				if (isOpen == false) {
					return -1;
				}
			} catch (Exception) { 
				return -1;
			} finally {
				ApplicationServices.HideProgress();
			}
			return UpdateMaterialWithExcelData(importExcel);
		}

		public int UpdateMaterialWithExcelFile(string excelFilename) {
			return UpdateMaterialWithExcelFile(excelFilename, false);
		}

		/// <summary>
		/// Same shape for a file; isPriceList is passed through to ImportExcel.OpenFile.
		/// </summary>
		public int UpdateMaterialWithExcelFile(string excelFilename, bool isPriceList) {
			ImportExcel importExcel = new ImportExcel();
			ApplicationServices.ShowProgress(ProgressType.Process);
			ApplicationServices.ProgressCaption = @"Excel-Datei wird geladen";
			try {
				bool isOpen = importExcel.OpenFile(excelFilename, isPriceList);
				if (isOpen == false) {
					return -1;
				}
			} catch (Exception) { 
				return -1;
			} finally {
				ApplicationServices.HideProgress();
			}
			return UpdateMaterialWithExcelData(importExcel);
		}

		#endregion UpdateMaterialWithFile

		#region Import XML

		/// <summary>
		/// Expects a data root whose application attribute matches the expected name ignoring case
		/// and holds material elements, each with an id attribute and a database child carrying id
		/// and filename. Each material is copied into this list and the new IDs are joined with
		/// semicolons, as in a;b. Unreadable, empty or foreign input gives an empty string.
		/// </summary>
		public string CopyMaterialByXml(string xmlData) {
			if (String.IsNullOrEmpty(xmlData)) {
				return String.Empty;
			}
			XmlDocument xmlDocument = new XmlDocument();
			// No resolver, so external entities or DTDs named in the input are not fetched while
			// loading.
			xmlDocument.XmlResolver = null;
			try {
				xmlDocument.LoadXml(xmlData);
			} catch (Exception) { 
				return String.Empty;
			}
			XmlNode dataNode = xmlDocument.SelectSingleNode(@"/data");
			if (dataNode == null) {
				return String.Empty;
			}
			// The application attribute must be present on the root.
			string strApp = dataNode.Attributes[@"application"].InnerText;
			if (String.Compare(strApp, "MitaTo.MatClass", true) != 0) {
				return String.Empty;
			}
			XmlNodeList materialNodes = dataNode.SelectNodes(@"material");
			if (materialNodes.Count == 0) {
				return String.Empty;
			}
			string copiedMaterialIDList = String.Empty;
			ApplicationServices.ShowProgress(ProgressType.Process, "Material wird kopiert", materialNodes.Count);
			foreach (XmlNode materialNode in materialNodes) {
				ApplicationServices.ProgressStep();
				string copiedMaterialID = CopyMaterialByXml(materialNode);
				if (!String.IsNullOrEmpty(copiedMaterialID)) {
					if (String.IsNullOrEmpty(copiedMaterialIDList)) {
						copiedMaterialIDList = copiedMaterialID;
					} else {
						copiedMaterialIDList = String.Format(@"{0};{1}", copiedMaterialIDList, copiedMaterialID);
					}
				}
			}
			ApplicationServices.HideProgress();
			return copiedMaterialIDList;
		}

		/// <summary>
		/// The source list is looked up by database ID first and by filename only when that fails;
		/// a missing list, material or copy gives an empty string, otherwise the ID of the new
		/// copy.
		/// </summary>
		private string CopyMaterialByXml(XmlNode materialNode) {
			if (materialNode == null) {
				return String.Empty;
			}
			string materialID = materialNode.Attributes[@"id"].InnerText;
			XmlNode databaseNode = materialNode.SelectSingleNode(@"database");
			string databaseID = databaseNode.Attributes[@"id"].InnerText;
			string databaseFilename = databaseNode.Attributes[@"filename"].InnerText;
			MaterialList sourceMaterialList = MaterialManager.GetMaterialListByID(databaseID);
			if (sourceMaterialList == null) {
				sourceMaterialList = MaterialManager.GetMaterialListByFilename(databaseFilename);
			}
			if (sourceMaterialList == null) {
				return String.Empty;
			}
			Material sourceMaterial = sourceMaterialList.FindByID(materialID);
			if (sourceMaterial == null) {
				return String.Empty;
			}
			Material destinationMaterial = sourceMaterial.CopyTo(this);
			if (destinationMaterial == null) {
				return String.Empty;
			}
			return destinationMaterial.ID;
		}

		/// <summary>
		/// Same checks as CopyMaterialByXml, but bad input returns 0 and good input returns how
		/// many nodes UpdateMaterialWithXml accepted.
		/// </summary>
		public int UpdateMaterialWithXmlData(string xmlData) {
			if (String.IsNullOrEmpty(xmlData)) {
				return 0;
			}
			XmlDocument xmlDocument = new XmlDocument();
			xmlDocument.XmlResolver = null;
			try {
				xmlDocument.LoadXml(xmlData);
			} catch (Exception) { 
				return 0;
			}
			XmlNode dataNode = xmlDocument.SelectSingleNode(@"/data");
			if (dataNode == null) {
				return 0;
			}
			string strApp = dataNode.Attributes[@"application"].InnerText;
			if (String.Compare(strApp, "MitaTo.MatClass", true) != 0) {
				return 0;
			}
			XmlNodeList materialNodes = dataNode.SelectNodes(@"material");
			if (materialNodes.Count == 0) {
				return 0;
			}
			int updatedMaterialCount = 0;
			ApplicationServices.ShowProgress(ProgressType.Process, "Material wird kopiert", materialNodes.Count);
			foreach (XmlNode materialNode in materialNodes) {
				ApplicationServices.ProgressStep();
				if (UpdateMaterialWithXml(materialNode)) {
					updatedMaterialCount++;
				}
			}
			ApplicationServices.HideProgress();
			return updatedMaterialCount;
		}

		/// <summary>
		/// Resolves the source like the private CopyMaterialByXml and copies it into this list with
		/// CopyTo; true means the source was found, whatever CopyTo returned.
		/// </summary>
		private bool UpdateMaterialWithXml(XmlNode materialNode) {
			if (materialNode == null) {
				return false;
			}
			string materialID = materialNode.Attributes[@"id"].InnerText;
			XmlNode databaseNode = materialNode.SelectSingleNode(@"database");
			string databaseID = databaseNode.Attributes[@"id"].InnerText;
			string databaseFilename = databaseNode.Attributes[@"filename"].InnerText;
			MaterialList sourceMaterialList = MaterialManager.GetMaterialListByID(databaseID);
			if (sourceMaterialList == null) {
				sourceMaterialList = MaterialManager.GetMaterialListByFilename(databaseFilename);
			}
			if (sourceMaterialList == null) {
				return false;
			}
			Material sourceMaterial = sourceMaterialList.FindByID(materialID);
			if (sourceMaterial == null) {
				return false;
			}
			sourceMaterial.CopyTo(this);
			return true;
		}

		#endregion Import XML

		#region ImportProAlphaData

		/// <summary>
		/// Streams the file with the XPath reader instead of loading it whole: every Fields element
		/// under /ProDataSet/Content/Buffer/Data is read as its own small document and passed to
		/// ImportProAlphaArticle. The static ProAlphaImportItem settings are pointed at this list
		/// first. A record that fails to parse or import is skipped silently but still counted in
		/// the returned total. A missing file shows a message box and returns 0.
		/// </summary>
		public int ImportProAlphaXML(string filename) {
			if (File.Exists(filename) == false) {
				MessageBox.Show("proAlpha-Datei (XML) wurde nicht gefunden!\n\nDer Vorgang wird abgebrochen!");
				return 0;
			}
			XmlTextReader textReader = new XmlTextReader(filename);
			textReader.XmlResolver = null;
			ApplicationServices.ShowProgress(ProgressType.Marquee, "ProAlpha-Daten (XML) importieren");
			ProAlphaImportItem.MaterialList = this;
			ProAlphaImportItem.ProAlphaClassificationSystemName = "ProAlpha";
			MyXPathReader.XPathCollection myXPathItems = new MyXPathReader.XPathCollection();
			int fieldsIndex = myXPathItems.Add(@"/ProDataSet/Content/Buffer/Data/Fields");
			MyXPathReader.XPathReader xpathReader = new MyXPathReader.XPathReader(textReader, myXPathItems);
			int itemCount = 0;
			while (xpathReader.ReadUntilMatch()) {
				// DoEvents lets the window repaint and handle input between records of the long
				// import.
				Application.DoEvents();
				if (xpathReader.Match(fieldsIndex)) {
					itemCount++;
					ApplicationServices.ProgressCaption = String.Format(@"proAlpha-Datei (XML) importieren ({0})", itemCount);
					string xmlText = xpathReader.ReadOuterXml();
					XmlDocument xmlDocument = new XmlDocument();
					try {
						xmlDocument.LoadXml(xmlText);
						XmlNode fieldsNode = xmlDocument.SelectSingleNode(@"/Fields");
						ImportProAlphaArticle(fieldsNode);
					} catch (Exception) { 
					}
				}
			}
			ApplicationServices.HideProgress();
			return itemCount;
		}

		/// <summary>
		/// Copies each Field's name attribute and text into a new import item; an empty Artikel
		/// value makes the record a classification group, otherwise a material.
		/// </summary>
		public void ImportProAlphaArticle(XmlNode fieldsNode) {
			if (fieldsNode == null) {
				return;
			}
			ProAlphaImportItem proAlphaImportItem = ProAlphaImportItem.Factory();
			XmlNodeList fieldNodes = fieldsNode.SelectNodes(@"Field");
			foreach(XmlNode fieldNode in fieldNodes) {
				string name = fieldNode.Attributes[@"name"].InnerText;
				proAlphaImportItem.SetValue(name, fieldNode.InnerText);
			}
			if (String.IsNullOrEmpty(proAlphaImportItem.Artikel)) {
				proAlphaImportItem.CreateClassificationGroup();
			} else {
				proAlphaImportItem.CreateMaterial();
			}
		}

		#endregion ImportProAlphaData

		#region UpdateMaterialByExcelData

		/// <summary>
		/// For each caption in ColumnCaptions, then in FeatureCaptions, the first header equal to
		/// that caption ignoring case is replaced by the mapped attribute name; an entry Order no.
		/// mapped to OrderReference turns header order no. into OrderReference. The break limits
		/// each caption to one column. A header renamed in the first pass can be renamed again in
		/// the second. The dictionary passed in is changed and returned.
		/// </summary>
		public static Dictionary<int, string> CheckAttributeNameByCaption(Dictionary<int, string> attributeNameList) {
			foreach (KeyValuePair<string, string> kvp in ColumnCaptions) {
				string captionName = kvp.Key;
				string attributeName = kvp.Value;
				foreach (KeyValuePair<int, string> kvp2 in attributeNameList) {
					string attributeNameInList = kvp2.Value;
					if (String.Compare(attributeNameInList, captionName, true) == 0) {
						int index = kvp2.Key;
						attributeNameList[index] = attributeName;
						break;
					}
				}
			}
			foreach (KeyValuePair<string, string> kvp in FeatureCaptions) {
				string captionName = kvp.Key;
				string attributeName = kvp.Value;
				foreach (KeyValuePair<int, string> kvp2 in attributeNameList) {
					string attributeNameInList = kvp2.Value;
					if (String.Compare(attributeNameInList, captionName, true) == 0) {
						int index = kvp2.Key;
						attributeNameList[index] = attributeName;
						break;
					}
				}
			}
			return attributeNameList;
		}

		/// <summary>
		/// Maps the headers through the caption tables, picks the first identification column,
		/// hands each row to SetValue while import.Peek reports more data, and closes the import.
		/// Returns -1 with an error result when no header is an identification name, otherwise the
		/// number of rows that created or updated a material; skipped rows leave warnings through
		/// ResultServices.
		/// </summary>
		public int UpdateMaterialWithExcelData(ImportExcel import) {
			ApplicationServices.ShowProgress(ProgressType.Marquee, "Excel-Datei wird analysiert");
			int rowCount = import.GetRowCount();
			ApplicationServices.ShowProgress(ProgressType.Process, "Excel Daten importieren", rowCount);
			Dictionary<int, string> attributeNameList = import.AttributeNameList;
			
			attributeNameList = CheckAttributeNameByCaption(attributeNameList);
			
			string identificationAttributeName = GetIdentificationAttributeName(attributeNameList);
			if (identificationAttributeName == String.Empty) {
				ResultServices.AddResult(ResultType.Error, "Kein identifizierendes Merkmal gefunden");
				return -1;
			}
			int updatedMaterialCount = 0;
			int totalMaterialCount = 0;
			while (import.Peek() > -1) {
				ApplicationServices.ProgressStep(true);
				totalMaterialCount++;
				Dictionary<int, object> attributeValueList = import.AttributeValueList;
				bool wasCreated = SetValue(identificationAttributeName, attributeNameList, attributeValueList);
				if (wasCreated) {
					updatedMaterialCount++;
				}
			}
			import.Close();
			ApplicationServices.HideProgress();
			return updatedMaterialCount;
		}

		/// <summary>
		/// Only an existing material found by the identification column is changed. Every other
		/// column is set through Material.SetValue, with a failure in one column ignored, and the
		/// material is saved. The value count must equal the name count, otherwise the line is
		/// skipped.
		/// </summary>
		private bool SetValue(string identificationAttributeName, List<string> attributeNameList, string dataLine, string delimiter) {
			if (identificationAttributeName == null || attributeNameList == null || dataLine == null || delimiter == null) {
				return false;
			}
			if (attributeNameList.Count == 0) {
				return false;
			}
			// Each character of delimiter splits on its own, so a delimiter of ;, splits on both.
			// Example with ;: the field "x;y" splits into "x and y", which are joined to "xy" and
			// then unquoted to xy.
			string[] attributeValueList = dataLine.Split(delimiter.ToCharArray());
			ArrayList trimmedAttributeValueList = new ArrayList();
			bool isQuotationMark = false;
			string destinationAttributeValue = String.Empty;
			foreach(string attributeValue in attributeValueList) {
				if (isQuotationMark) {
					destinationAttributeValue += attributeValue;
					if (attributeValue.EndsWith("\"")) {
						isQuotationMark = false;
						trimmedAttributeValueList.Add(HandleCSVQuotationMarks(destinationAttributeValue).Trim());
						continue;
					}
				}
				if (attributeValue.StartsWith("\"")) {
					isQuotationMark = true;
					destinationAttributeValue = attributeValue;
				} else {
					trimmedAttributeValueList.Add(HandleCSVQuotationMarks(attributeValue).Trim());
				}
			}
			if (attributeNameList.Count != trimmedAttributeValueList.Count) {
				return false;
			}
			int index = attributeNameList.IndexOf(identificationAttributeName);
			if (index < 0) {
				return false;
			}
			Material material = GetMaterial(identificationAttributeName, (string)trimmedAttributeValueList[index]);
			if (material == null) {
				return false;
			}
			index = -1;
			foreach (string name in attributeNameList) {
				index++;
				if (String.Compare(name, identificationAttributeName, true) != 0) {
					string value = (string)trimmedAttributeValueList[index];
					try {
						material.SetValue(name, value);
					} catch (Exception) {
					}
				}
			}
			material.Save();
			return true;
		}

		/// <summary>
		/// Finds the column whose name equals the identification name ignoring case; a missing
		/// column or null cell adds a warning and skips the row. The lookup result is then checked
		/// against the static ImportMode, and a missing material is created with Add or AddUnique
		/// according to ImportSetNewMaterialIdentReference. All other non-null cells are written
		/// through Material.SetValue, ignoring exceptions per cell so one bad value does not drop
		/// the row, and the material is saved.
		/// </summary>
		private bool SetValue(string identificationAttributeName, Dictionary<int, string> attributeNameList, Dictionary<int, object> attributeValueList) {
			if (identificationAttributeName == null || attributeNameList == null || attributeValueList == null) {
				return false;
			}
			if (attributeNameList.Count == 0) {
				return false;
			}
			if (attributeValueList.Count == 0) {
				return false;
			}
			int identificationIndex = -1;
			foreach (KeyValuePair<int, string> kvp in attributeNameList) {
				if (String.Compare(kvp.Value, identificationAttributeName, true) == 0) {
					identificationIndex = kvp.Key;
					break;
				}
			}
			if (identificationIndex < 0) {
				string resultText = @"Wert für das identifizierendes Merkmal nicht gefunden";
				ResultServices.AddResult(ResultType.Warning, resultText, identificationAttributeName, String.Empty);
				return false;
			}
			if (attributeValueList[identificationIndex] == null) {
				string resultText = @"Kein Wert für das identifizierendes Merkmal angegeben";
				ResultServices.AddResult(ResultType.Warning, resultText, identificationAttributeName, String.Empty);
				return false;
			}
			string materialAttributeValue = attributeValueList[identificationIndex].ToString();
			Material material = GetMaterial(identificationAttributeName, materialAttributeValue);
			if (material == null && MaterialList.ImportMode == ImportMode.UpdateOnly) {
				string resultText = @"Material nicht gefunden";
				ResultServices.AddResult(ResultType.Warning, resultText, identificationAttributeName, materialAttributeValue);
				return false;
			}
			if (material != null && MaterialList.ImportMode == ImportMode.CreateOnly) {
				string resultText = @"Material bereits vorhanden";
				ResultServices.AddResult(ResultType.Warning, resultText, identificationAttributeName, materialAttributeValue);
				return false;
			}
			if (material == null) {
				if (MaterialList.ImportSetNewMaterialIdentReference) {
					material = Add(materialAttributeValue);
				} else {
					material = AddUnique();
				}
				// The identification value is written even when Add already set IdentReference, so
				// a TypeReference or OrderReference key is stored on the new material too.
				material.SetValue(identificationAttributeName, materialAttributeValue);
			}
			foreach (KeyValuePair<int, string> kvp in attributeNameList) {
				string name = kvp.Value;
				if (String.Compare(name, identificationAttributeName, true) != 0) {
					object value = attributeValueList[kvp.Key];
					if (value != null) {
						try {
							material.SetValue(name, value);
						} catch (Exception) {
						}
					}
				}
			}
			material.Save();
			return true;
		}

		/// <summary>
		/// Doubled quotes collapse to one, then one leading and one trailing quote are removed:
		/// "a""b" becomes a"b, and "" becomes an empty string.
		/// </summary>
		private string HandleCSVQuotationMarks(string attributeValue) {
			attributeValue = attributeValue.Replace("\"\"", "\"");
			if (attributeValue.StartsWith("\"")) {
				attributeValue = attributeValue.Remove(0, 1);
			}
			if (attributeValue.EndsWith("\"")) {
				attributeValue = attributeValue.Remove(attributeValue.Length - 1, 1);
			}
			return attributeValue;
		}

		/// <summary>
		/// Returns the first reader column whose name is an identification name, or an empty
		/// string.
		/// </summary>
		private string GetIdentificationAttributeName(OleDbDataReader dataReader) {
			for (int index = 0; index < dataReader.FieldCount; index++) {
				string attributeName = dataReader.GetName(index);
				if (IsIdentificationAttributeName(attributeName)) {
					return attributeName;
				}
			}
			return string.Empty;
		}

		/// <summary>
		/// Five names count as identifying, compared case-insensitively: TypeReference, Type,
		/// IdentReference, OrderReference and OrderNumber.
		/// </summary>
		public static bool IsIdentificationAttributeName(string attributeName) {
			if (String.Compare(attributeName, _AttributeTypeReference, true) == 0) {
				return true;
			}
			if (String.Compare(attributeName, "Type", true) == 0) {
				return true;
			}
			if (String.Compare(attributeName, _AttributeIdentReference, true) == 0) {
				return true;
			}
			if (String.Compare(attributeName, _AttributeOrderReference, true) == 0) {
				return true;
			}
			if (String.Compare(attributeName, _AttributeOrderNumber, true) == 0) {
				return true;
			}
			return false;
		}

		/// <summary>
		/// Returns the first identifying value in the dictionary's enumeration order, so with
		/// several such columns that one is used.
		/// </summary>
		public static string GetIdentificationAttributeName(Dictionary<int, string> attributeNameList) {
			foreach (string attributeName in attributeNameList.Values) {
				if (IsIdentificationAttributeName(attributeName)) {
					return attributeName;
				}
			}
			return string.Empty;
		}

		public static string GetIdentificationAttributeName(List<string> attributeNameList) {
			foreach (string attributeName in attributeNameList) {
				if (IsIdentificationAttributeName(attributeName)) {
					return attributeName;
				}
			}
			return string.Empty;
		}

		#endregion UpdateMaterialByExcelData

		#region Add Material

		/// <summary>
		/// Creates an unsaved material with the given IdentReference; uniqueness is not checked
		/// here.
		/// </summary>
		public Material Add(string identReference) {
			Material material = new Material(Session);
			material.Owner = this;
			material.IdentReference = identReference;
			return material;
		}

		public Material Add() {
			Material material = new Material(Session);
			material.Owner = this;
			return material;
		}

		/// <summary>
		/// The IdentReference is X- followed by a new GUID, so no lookup is needed to keep it
		/// distinct.
		/// </summary>
		public Material AddUnique() {
			Material material = new Material(Session);
			material.Owner = this;
			material.IdentReference = GetUniqueIdentReference();
			return material;
		}

		private string GetUniqueIdentReference() {
			string uuid = Guid.NewGuid().ToString();
			return String.Format(@"X-{0}", uuid);
		}

		public void Add(Material material) {
			Materials.Add(material);
		}

		#endregion Add

		#region Update Material

		/// <summary>
		/// Returns at once when the master is this list. Otherwise the loop runs over the smaller
		/// side: with 10 master materials and 500 here it looks up each of the 10 in this list,
		/// else each material here in the master. Pairing uses the GetMaterial chain; updates stay
		/// in memory and are not saved here.
		/// </summary>
		public void UpdateMaterials(MaterialList masterMaterialList) {
			if (this == masterMaterialList) {
				return;
			}
			if (masterMaterialList.Count < Count) {
				foreach (Material masterMaterial in masterMaterialList.Materials) {
					Material material = GetMaterial(masterMaterial);
					if (material != null) {
						material.UpdateWith(masterMaterial);
					}
				}
			} else {
				foreach (Material material in Materials) {
					Material masterMaterial = masterMaterialList.GetMaterial(material);
					if (masterMaterial != null) {
						material.UpdateWith(masterMaterial);
					}
				}
			}
		}

		/// <summary>
		/// Updates each material found for an item; items without a loaded Material find nothing,
		/// and nothing is saved.
		/// </summary>
		public void UpdateMaterials(List<MaterialListItem> masterMaterialList) {
			foreach (MaterialListItem masterMaterialItem in masterMaterialList) {
				Material material = GetMaterial(masterMaterialItem);
				if (material != null) {
					material.UpdateWith(masterMaterialItem);
				}
			}
		}

		/// <summary>
		/// Same, limited to propertyName.
		/// </summary>
		public void UpdateMaterials(List<MaterialListItem> masterMaterialList, string propertyName) {
			foreach (MaterialListItem masterMaterialItem in masterMaterialList) {
				Material material = GetMaterial(masterMaterialItem);
				if (material != null) {
					material.UpdateWith(masterMaterialItem, propertyName);
				}
			}
		}

		/// <summary>
		/// Each matched material is updated for propertyName and saved; when either step throws,
		/// Reload replaces the in-memory state with the stored one and the loop goes on.
		/// </summary>
		public void UpdateMaterials(MaterialList masterMaterialList, string propertyName) {
			foreach (Material masterMaterial in masterMaterialList.Materials) {
				Material material = GetMaterial(masterMaterial);
				if (material != null) {
					try {
						material.UpdateWith(masterMaterial, propertyName);
						material.Save();
					} catch (Exception) {
						material.Reload();
					}
				}
			}
		}

		/// <summary>
		/// Same as UpdateMaterials(MaterialList, string) for a plain list, with progress.
		/// </summary>
		public void UpdateMaterials(List<Material> masterMaterialList, string propertyName) {
			string progressText = TranslateService.Translate("Material aktualisieren");
			ApplicationServices.ShowProgress(ProgressType.Process, progressText, masterMaterialList.Count);
			foreach (Material masterMaterial in masterMaterialList) {
				ApplicationServices.ProgressStep(true);
				Material material = GetMaterial(masterMaterial);
				if (material != null) {
					try {
						material.UpdateWith(masterMaterial, propertyName);
						material.Save();
					} catch (Exception) {
						material.Reload();
					}
				}
			}
			ApplicationServices.HideProgress();
		}

		/// <summary>
		/// Roles are reversed: this list supplies the master values, and each given material is
		/// updated from its match here for propertyName.
		/// </summary>
		public void UpdateMaterialIn(List<Material> destinationMaterialList, string propertyName) {
			string progressText = TranslateService.Translate("Material aktualisieren");
			ApplicationServices.ShowProgress(ProgressType.Process, progressText, destinationMaterialList.Count);
			foreach (Material material in destinationMaterialList) {
				ApplicationServices.ProgressStep(true);
				Material masterMaterial = GetMaterial(material);
				if (masterMaterial != null) {
					try {
						material.UpdateWith(masterMaterial, propertyName);
						material.Save();
					} catch (Exception) {
						material.Reload();
					}
				}
			}
			ApplicationServices.HideProgress();
		}

		/// <summary>
		/// Updates matched materials for one classification system; the progress text is this
		/// list's Caption.
		/// </summary>
		public void UpdateMaterial(List<Material> masterMaterialList, ClassificationSystem.ClassificationSystem classificationSystem) {
			ApplicationServices.ShowProgress(ProgressType.Process, Caption, masterMaterialList.Count);
			foreach (Material masterMaterial in masterMaterialList) {
				ApplicationServices.ProgressStep(true);
				Material material = GetMaterial(masterMaterial);
				if (material != null) {
					try {
						material.UpdateWith(masterMaterial, classificationSystem);
						material.Save();
					} catch (Exception) {
						material.Reload();
					}
				}
			}
			ApplicationServices.HideProgress();
		}

		public void UpdateMaterial(List<Material> masterMaterialList, string propertyName) {
			string progressText = TranslateService.Translate("Material aktualisieren");
			ApplicationServices.ShowProgress(ProgressType.Process, progressText, masterMaterialList.Count);
			foreach (Material masterMaterial in masterMaterialList) {
				ApplicationServices.ProgressStep(true);
				Material material = GetMaterial(masterMaterial);
				if (material != null) {
					try {
						material.UpdateWith(masterMaterial, propertyName);
						material.Save();
					} catch (Exception) {
						material.Reload();
					}
				}
			}
			ApplicationServices.HideProgress();
		}

		/// <summary>
		/// Copies into this list only the masters with no match here through the GetMaterial chain;
		/// the return value counts copies that did not throw.
		/// </summary>
		public int CompleteMaterial(List<Material> masterMaterialList) {
			string progressText = TranslateService.Translate("Material ergänzen");
			ApplicationServices.ShowProgress(ProgressType.Process, progressText, masterMaterialList.Count);
			int copiedMaterialCount = 0;
			foreach (Material masterMaterial in masterMaterialList) {
				ApplicationServices.ProgressStep(true);
				Material material = GetMaterial(masterMaterial);
				if (material == null) {
					try {
						masterMaterial.CopyTo(this);
						copiedMaterialCount++;
					} catch (Exception) {
					}
				}
			}
			ApplicationServices.HideProgress();
			return copiedMaterialCount;
		}

		/// <summary>
		/// Updates matched materials fully and returns how many were saved without an exception.
		/// </summary>
		public int UpdateMaterial(List<Material> masterMaterialList) {
			string progressText = TranslateService.Translate("Material aktualisieren");
			ApplicationServices.ShowProgress(ProgressType.Process, progressText, masterMaterialList.Count);
			int copiedMaterialCount = 0;
			foreach (Material masterMaterial in masterMaterialList) {
				ApplicationServices.ProgressStep(true);
				Material material = GetMaterial(masterMaterial);
				if (material != null) {
					try {
						material.UpdateWith(masterMaterial);
						material.Save();
						copiedMaterialCount++;
					} catch (Exception) {
						material.Reload();
					}
				}
			}
			ApplicationServices.HideProgress();
			return copiedMaterialCount;
		}

		/// <summary>
		/// selectedMaterialList holds the materials to change, masterMaterialList supplies values.
		/// FixedSupplier is read before UpdateWith and written back only when the update leaves it
		/// empty, so a local fixed supplier survives a master without one. Combination parts are
		/// then copied from the master list into the material's own owner before saving.
		/// </summary>
		public void UpdateMaterial(List<Material> selectedMaterialList, MaterialList masterMaterialList) {
			string progressText = TranslateService.Translate("Material aktualisieren");
			ApplicationServices.ShowProgress(ProgressType.Process, progressText, selectedMaterialList.Count);
			foreach (Material selectedMaterial in selectedMaterialList) {
				ApplicationServices.ProgressStep(true);
				Material masterMaterial = masterMaterialList.GetMaterial(selectedMaterial);
				if (masterMaterial != null) {
					try {
						string fixedSupplier = selectedMaterial.FixedSupplier;
						selectedMaterial.UpdateWith(masterMaterial);
						if (String.IsNullOrEmpty(selectedMaterial.FixedSupplier)) {
							selectedMaterial.FixedSupplier = fixedSupplier;
						}
						selectedMaterial.CopyMaterialCombinationMaterialTo(selectedMaterial.Owner, masterMaterialList);
						selectedMaterial.Save();
					} catch (Exception) {
						selectedMaterial.Reload();
					}
				}
			}
			ApplicationServices.HideProgress();
		}

		/// <summary>
		/// Updates every material here from its match in masterMaterialList, saving each and
		/// reloading on failure.
		/// </summary>
		public void UpdateMaterial(MaterialList masterMaterialList) {
			string progressText = TranslateService.Translate("Material aktualisieren");
			ApplicationServices.ShowProgress(ProgressType.Process, progressText, Materials.Count);
			foreach (Material material in Materials) {
				ApplicationServices.ProgressStep(true);
				Material masterMaterial = masterMaterialList.GetMaterial(material);
				if (masterMaterial != null) {
					try {
						material.UpdateWith(masterMaterial);
						material.Save();
					} catch (Exception) {
						material.Reload();
					}
				}
			}
			ApplicationServices.HideProgress();
		}

		#endregion Update Material

		#region OnMaterialChanged

		/// <summary>
		/// Raised by OnMaterialChanged; handlers receive the sender passed to the protected
		/// internal overload.
		/// </summary>
		public event EventHandler OnMaterialChangedHandler;
		
		protected internal void OnMaterialChanged(object Sender, EventArgs e) {
			if (OnMaterialChangedHandler != null) {
				OnMaterialChangedHandler(Sender, e);
			}
		}

		/// <summary>
		/// Raises the event with this list as sender and new empty arguments.
		/// </summary>
		public void OnMaterialChanged() {
			OnMaterialChanged(this, new EventArgs());
		}

		#endregion OnMaterialChanged

		/// <summary>
		/// Orders lists by Name using culture-sensitive, case-sensitive String.Compare; any object
		/// that is not a MaterialList compares as equal.
		/// </summary>
		public int CompareTo(object obj) {
			MaterialList otherMaterialList = obj as MaterialList;
			if (otherMaterialList == null) {
				return 0;
			}
			return String.Compare(Name, otherMaterialList.Name);
		}

		public void SetLanguageSpecificTexts() {
			foreach (Material material in Materials) {
			}
		}

		/// <summary>
		/// Kept between calls: the encoding from the file's declaration and the language from the
		/// catalog header. A file without a declaration or without LANGUAGE therefore reuses what
		/// the previous import on this instance left, or utf-8 and de on a fresh instance.
		/// </summary>
		private string BMEcatEncoding                             = "utf-8";
		private string importBMEcatLanguage                       = "de";
		/// <summary>
		/// Whether FNAME values are feature IDs or feature names; ImportBMEcat and ImportBMEcatAlt
		/// reset it to Unknown at their start.
		/// </summary>
		private BMEcatFNAMEType importBMEcatFNAMEType;

		/// <summary>
		/// Reads the file three times. The first read looks only at the XML declaration to take its
		/// encoding. The second pass, in that encoding, checks the BMECAT version and the catalog
		/// language; a parse error there shows a message and returns 0. The third pass streams each
		/// article element under T_NEW_CATALOG into its own document and imports it, skipping
		/// failing articles silently. Returns the number of article elements met.
		/// </summary>
		public int ImportBMEcat(string filename) {
			if (File.Exists(filename) == false) {
				MessageBox.Show("BMEcat-Datei wurde nicht gefunden!\n\nDer Vorgang wird abgebrochen!");
				return 0;
			}
			ApplicationServices.ShowProgress(ProgressType.Marquee, "BMEcat Datei analysieren");
			importBMEcatFNAMEType = BMEcatFNAMEType.Unknown;
			string articleObjectName = "ARTICLE";
			string articleIDObjectName = "AID";

			XmlTextReader textReader = new XmlTextReader(filename);
			textReader.XmlResolver = null;
			textReader.Read(); 

			if (textReader.NodeType == XmlNodeType.XmlDeclaration) {
				// MoveToAttribute is false when the declaration has no encoding attribute, and
				// utf-8 is used then.
				BMEcatEncoding = textReader.MoveToAttribute("encoding") ? textReader.Value : "utf-8";
			}
			textReader.Close();

			StreamReader streamReader = new StreamReader(filename, Encoding.GetEncoding(BMEcatEncoding));
			textReader = new XmlTextReader(streamReader);
			textReader.XmlResolver = null;

			MyXPathReader.XPathCollection myXPathItems = new MyXPathReader.XPathCollection();
			int catalogIndex = myXPathItems.Add(@"/BMECAT");
			int languageIndex = myXPathItems.Add(@"/BMECAT/HEADER/CATALOG/LANGUAGE");
			MyXPathReader.XPathReader xpathReader = new MyXPathReader.XPathReader(textReader, myXPathItems);
			try {
				while (xpathReader.ReadUntilMatch()) {
					if (xpathReader.Match(catalogIndex)) {
						Application.DoEvents();
						string version = xpathReader.GetAttribute(@"version");
						// Only version 2005 (case ignored) switches to PRODUCT and PID; any other
						// version keeps ARTICLE and AID.
						if (String.Compare(version, "2005", true) == 0) {
							articleObjectName = "PRODUCT";
							articleIDObjectName = "PID";
						}
					}
					if (xpathReader.Match(languageIndex)) {
						Application.DoEvents();
						// Three-letter codes such as deu become de; an unknown code, or one not
						// three letters long, falls back to de.
						string language = ConvertThreeLetterLanguageNameToTwoLetterLanguageName(xpathReader.ReadElementContentAsString());
						if (String.IsNullOrEmpty(language)) {
							importBMEcatLanguage = "de";
						} else {
							importBMEcatLanguage = language.ToLower();
						}
					}
				}
			} catch (Exception ex) {
				string message = String.Format("{0}\n{1}\n\n{2}", Resources.ImportBMEcatError, ex.Message, Resources.ProcessCancelled);
				MessageBox.Show(message, Resources.ImportBMEcatHeader, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				textReader.Close();
				streamReader.Close();
				ApplicationServices.HideProgress();
				return 0;
			}
			textReader.Close();
			streamReader.Close();
			
			streamReader = new StreamReader(filename, Encoding.GetEncoding(BMEcatEncoding));
			textReader = new XmlTextReader(streamReader);
			textReader.XmlResolver = null;
			ApplicationServices.ShowProgress(ProgressType.Marquee, "BMEcat Daten importieren");
			myXPathItems = new MyXPathReader.XPathCollection();
			int productIndex = myXPathItems.Add(String.Format(@"/BMECAT/T_NEW_CATALOG/{0}", articleObjectName));
			xpathReader = new MyXPathReader.XPathReader(textReader, myXPathItems);
			int itemCount = 0;
			while (xpathReader.ReadUntilMatch()) {
				Application.DoEvents();
				if (xpathReader.Match(productIndex)) {
					itemCount++;
					ApplicationServices.ProgressCaption = String.Format(@"BMEcat Daten importieren ({0})", itemCount);
					string xmlText = xpathReader.ReadOuterXml();
					XmlDocument xmlDocument = new XmlDocument();
					try {
						// Removing the default namespace lets the unprefixed XPath /ARTICLE or
						// /PRODUCT match the loaded element, since XPath without a namespace
						// manager only matches elements in no namespace.
						xmlText = RemoveXmlns(xmlText);
						xmlDocument.LoadXml(xmlText);
						string xpath = String.Format(@"/{0}", articleObjectName);
						XmlNode articleNode = xmlDocument.SelectSingleNode(xpath);
						ImportBMEcatArticle(articleNode, articleObjectName, articleIDObjectName);
					} catch (Exception) { 
					}
				}
			}
			textReader.Close();
			streamReader.Close();
			ApplicationServices.HideProgress();
			return itemCount;
		}

		/// <summary>
		/// Beispieleingabe:
		/// <root xmlns="http://www.bme.de">
		/// <test>IWR5</test>
		/// </root>
		/// 
		/// Beispielausgabe:
		/// <root>
		/// <test>IWR5</test>
		/// </root>
		/// </summary>
		/// <param name="xmlText"></param>
		private string RemoveXmlns(string xmlText) {
			// Only the first xmlns= is cut, from its start through the next double quote found at
			// least eight characters on, that is after the opening quote and one value character;
			// the space before it stays, so <root xmlns="urn:x"> becomes <root >.
			int index = xmlText.IndexOf(@"xmlns=");
			if (index < 0) {
				return xmlText;
			}
			int quotationMarkIndex = xmlText.IndexOf(@"""", index + 8);
			if (quotationMarkIndex < 0) {
				return xmlText;
			}
			int length = quotationMarkIndex - index + 1;
			return xmlText.Remove(index, length);
		}

		/// <summary>
		/// Scans the specific cultures and returns the two-letter code of the first whose
		/// three-letter ISO language name matches ignoring case, so eng gives en; input that is not
		/// exactly three characters, or has no match, gives an empty string.
		/// </summary>
		public string ConvertThreeLetterLanguageNameToTwoLetterLanguageName(string languageName) {
			if (languageName.Length != 3) {
				return String.Empty;
			}
			CultureInfo[] cultureInfoList = CultureInfo.GetCultures(CultureTypes.SpecificCultures);
			foreach (CultureInfo cultureInfo in cultureInfoList) {
				if (String.Compare(cultureInfo.ThreeLetterISOLanguageName, languageName, true) == 0) {
					return cultureInfo.TwoLetterISOLanguageName;
				}
			}
			return String.Empty;
		}

		/// <summary>
		/// Loads the whole document at once, unlike ImportBMEcat, and applies the same version and
		/// language rules; the BMECAT element must carry a version attribute. Progress is a
		/// percentage: the 3rd of 12 articles gives 25. After the loop the list is reloaded and a
		/// message box reports how many articles were processed.
		/// </summary>
		public void ImportBMEcatAlt(string filename) {
			XmlDocument xmlDocument = MitaTo.ImportServices.ImportBMEcat.OpenXmlDocument(filename);
			if (xmlDocument == null) {
				MessageBox.Show("BMEcat-Datei wurde nicht gefunden!\n\nDer Vorgang wird abgebrochen!");
				return;
			}
			XmlNode catalogNode = xmlDocument.SelectSingleNode(@"/BMECAT");
			if (catalogNode == null) {
				return;
			}
			string articleObjectName = "ARTICLE";
			string articleIDObjectName = "AID";
			importBMEcatFNAMEType = BMEcatFNAMEType.Unknown;
			string version = catalogNode.Attributes[@"version"].InnerText;
			if (String.Compare(version, "2005", true) == 0) {
				articleObjectName = "PRODUCT";
				articleIDObjectName = "PID";
			}
			XmlNode languageNode = catalogNode.SelectSingleNode(@"HEADER/CATALOG/LANGUAGE");
			if (languageNode != null) {
				string language = ConvertThreeLetterLanguageNameToTwoLetterLanguageName(languageNode.InnerText);
				if (String.IsNullOrEmpty(language)) {
					importBMEcatLanguage = "de";
				} else {
					importBMEcatLanguage = language.ToLower();
				}
			}
			XmlNode newCatalogNode = catalogNode.SelectSingleNode(@"T_NEW_CATALOG");
			if (newCatalogNode == null) {
				return;
			}
			XmlNodeList articleNodes = newCatalogNode.SelectNodes(articleObjectName);
			if (articleNodes.Count == 0) {
				return;
			}
			ApplicationServices.ShowProgress(ProgressType.Process);
			int articleListCount = articleNodes.Count;
			int importCount = 0;
			foreach (XmlNode articleNode in articleNodes) {
				importCount++;
				ApplicationServices.ProgressPercentage = (int)(((float)importCount / (float)articleListCount) * 100);
				ImportBMEcatArticle(articleNode, articleObjectName, articleIDObjectName);
			}
			Reload();
			ApplicationServices.HideProgress();
			MessageBox.Show("Artikel eingelesen: " + importCount.ToString());
		}
		
		/// <summary>
		/// Identifies the article by SUPPLIER_AID or SUPPLIER_PID, which must be present, and
		/// reuses the material with that OrderReference or creates a new one. Each optional block
		/// is read only when its element exists, so fields the file omits keep their current values
		/// on an existing material. Owner is set and the material saved at the end.
		/// </summary>
		public void ImportBMEcatArticle(XmlNode articleNode, string articleTagName, string articleIDTagName) {
			if (articleNode == null) {
				return;
			}
			string price;
			string orderReference = articleNode.SelectSingleNode(String.Format(@"SUPPLIER_{0}", articleIDTagName)).InnerText;
			Material material = GetMaterial(_AttributeOrderReference, orderReference);
			if (material == null) {
				material = new Material(Session);
				material.OrderReference = orderReference;
			}
			// Block names are built from articleTagName, for example ARTICLE_DETAILS or
			// PRODUCT_DETAILS.
			XmlNode articleDetailsNode = articleNode.SelectSingleNode(String.Format(@"{0}_DETAILS", articleTagName));
			if (articleDetailsNode != null) {
				XmlNode eanNode = articleDetailsNode.SelectSingleNode(@"EAN");
				if (eanNode != null) {
					material.EAN = eanNode.InnerText;
				}
				XmlNode typeReferenceNode = articleDetailsNode.SelectSingleNode(@"MANUFACTURER_TYPE_DESCR");
				if (typeReferenceNode != null) {
					material.TypeReference = typeReferenceNode.InnerText;
				}
				XmlNode manufacturerNameNode = articleDetailsNode.SelectSingleNode(@"MANUFACTURER_NAME");
				if (manufacturerNameNode != null) {
					material.Manufacturer = manufacturerNameNode.InnerText;
				}
				XmlNode shortDescriptionNode = articleDetailsNode.SelectSingleNode(@"DESCRIPTION_SHORT");
				if (shortDescriptionNode != null) {
					// Texts are stored under the import language taken from the catalog header.
					material.SetShortDescription(shortDescriptionNode.InnerText, importBMEcatLanguage);
				}
				XmlNode longDescriptionNode = articleDetailsNode.SelectSingleNode(@"DESCRIPTION_LONG");
				if (longDescriptionNode != null) {
					material.SetLongDescription(longDescriptionNode.InnerText, importBMEcatLanguage);
				}
			}
			XmlNode articleOrderDetailsNode = articleNode.SelectSingleNode(String.Format(@"{0}_ORDER_DETAILS", articleTagName));
			if (articleOrderDetailsNode != null) {
				XmlNode numberOfConsumerUnitsNode = articleOrderDetailsNode.SelectSingleNode(@"NO_CU_PER_OU");
				if (numberOfConsumerUnitsNode != null) {
					// Integers are tried first; otherwise the text is parsed as an en-US decimal
					// with exponent allowed and truncated by the cast, so 2.5 gives 2 and 1E2
					// gives 100. Unparsable text leaves QuantityPerOrderUnit untouched.
					int quantity = 1;
					string quantityString = numberOfConsumerUnitsNode.InnerText;
					bool success = Int32.TryParse(quantityString, out quantity);
					if (!success) {
						decimal result = 1;
						success = decimal.TryParse(quantityString, NumberStyles.Number | NumberStyles.AllowExponent, new CultureInfo(1033), out result);
						if (success) {
							quantity = (int)result;
						}
					}
					if (success) {
						material.QuantityPerOrderUnit = quantity;
					}
				}
				// Same two-step parsing for the quantity the list price refers to.
				XmlNode priceQuantityNode = articleOrderDetailsNode.SelectSingleNode(@"PRICE_QUANTITY");
				if (priceQuantityNode != null) {
					int priceQuantity = 1;
					string priceQuantityString = priceQuantityNode.InnerText;
					bool success = Int32.TryParse(priceQuantityString, out priceQuantity);
					if (!success) {
						decimal result = 1;
						success = decimal.TryParse(priceQuantityString, NumberStyles.Number | NumberStyles.AllowExponent, new CultureInfo(1033), out result);
						if (success) {
							priceQuantity = (int)result;
						}
					}
					if (success) {
						material.QuantityPerListPrice = priceQuantity;
					}
				}
				// Minimum and interval accept whole numbers only; anything else leaves the current
				// value.
				XmlNode quantityMinNode = articleOrderDetailsNode.SelectSingleNode(@"QUANTITY_MIN");
				if (quantityMinNode != null) {
					int orderQuantityMin = 0;
					bool success = Int32.TryParse(quantityMinNode.InnerText, out orderQuantityMin);
					if (success) {
						material.OrderQuantityMin = orderQuantityMin;
					}
				}
				XmlNode quantityIntervalNode = articleOrderDetailsNode.SelectSingleNode(@"QUANTITY_INTERVAL");
				if (quantityIntervalNode != null) {
					int orderQuantityInterval = 0;
					bool success = Int32.TryParse(quantityIntervalNode.InnerText, out orderQuantityInterval);
					if (success) {
						material.OrderQuantityInterval = orderQuantityInterval;
					}
				}
			}
			XmlNode articleLogisticDetailsNode = articleNode.SelectSingleNode(String.Format(@"{0}_LOGISTIC_DETAILS", articleTagName));
			if (articleLogisticDetailsNode != null) {
				XmlNode customsTariffNumberNode = articleLogisticDetailsNode.SelectSingleNode(@"CUSTOMS_TARIFF_NUMBER");
				if (customsTariffNumberNode != null) {
					XmlNode customsNumberNode = customsTariffNumberNode.SelectSingleNode(@"CUSTOMS_NUMBER");
					if (customsNumberNode != null) {
						material.CustomsTariffNumber = customsNumberNode.InnerText;
					}
				}
				XmlNode countryOfOriginNode = articleLogisticDetailsNode.SelectSingleNode(@"COUNTRY_OF_ORIGIN");
				if (countryOfOriginNode != null) {
					material.CountryOfOrigin = countryOfOriginNode.InnerText;
				}
			}
			// Only the PRICE_AMOUNT of the first price element is used, parsed with en-US rules,
			// so 12.50 is stored as 12.50 in ListPrice.
			XmlNode articlePriceDetailsNode = articleNode.SelectSingleNode(String.Format(@"{0}_PRICE_DETAILS", articleTagName));
			if (articlePriceDetailsNode != null) {
				XmlNode articlePriceNode = articlePriceDetailsNode.SelectSingleNode(String.Format(@"{0}_PRICE", articleTagName));
				if (articlePriceNode != null) {
					XmlNode priceAmountNode = articlePriceNode.SelectSingleNode(@"PRICE_AMOUNT");
					if (priceAmountNode != null) {
						price = articlePriceNode.SelectSingleNode(@"PRICE_AMOUNT").InnerText;
						decimal result = 0;
						bool success = decimal.TryParse(price, NumberStyles.Number | NumberStyles.AllowExponent, new CultureInfo(1033), out result);
						if (success) {
							material.ListPrice = result;
						}
					}
				}
			}
			XmlNode articleFeaturesNode = articleNode.SelectSingleNode(String.Format(@"{0}_FEATURES", articleTagName));
			if (articleFeaturesNode != null) {
				// Spaces in the system name become hyphens (ABC 7 gives ABC-7) and hyphens are
				// removed from the group ID (AB-0001 gives AB0001); the group mapping is set only
				// when a group ID element exists.
				string systemName = String.Empty;
				XmlNode referenceFeatureSystemNameNode = articleFeaturesNode.SelectSingleNode(@"REFERENCE_FEATURE_SYSTEM_NAME");
				if (referenceFeatureSystemNameNode != null) {
					systemName = referenceFeatureSystemNameNode.InnerText.Replace(" ", "-");
				}
				string groupID = String.Empty;
				XmlNode referenceFeatureGroupIDNode = articleFeaturesNode.SelectSingleNode(@"REFERENCE_FEATURE_GROUP_ID");
				if (referenceFeatureGroupIDNode != null) {
					groupID = referenceFeatureGroupIDNode.InnerText.Replace(@"-", String.Empty);
					material.SetGroupMapping(systemName, groupID);
				}
				XmlNodeList featureNodeList = articleFeaturesNode.SelectNodes(@"FEATURE");
				foreach (XmlNode featureNode in featureNodeList) {
					string featureName = featureNode.SelectSingleNode(@"FNAME").InnerText;
					// The FNAME kind (feature id or feature name) is decided once, from the first
					// feature that matches a template, and is then kept for every later article in
					// the same import. It is reset when an import starts.
					if (importBMEcatFNAMEType == BMEcatFNAMEType.Unknown) {
						importBMEcatFNAMEType = CheckBMEcatFNAMEType(systemName, featureName);
					}
					// With names, the value is replaced by the matching template's ID when one
					// exists; IDs and a still-unknown kind are used as they are.
					switch (importBMEcatFNAMEType) {
						case BMEcatFNAMEType.Name:
							ClassificationSystemFeatureTemplate featureTemplate2 = ClassificationSystemFeatureTemplate.GetFeatureTemplateByName(systemName, featureName);
							if (featureTemplate2 != null) {
								featureName = featureTemplate2.ID;
							}
							break;
						case BMEcatFNAMEType.ID:
						break;
					}
					// One FVALUE is stored as a single value, two as a from/to range; any other
					// count stores nothing.
					XmlNodeList featureValueNodeList = featureNode.SelectNodes(@"FVALUE");
					if (featureValueNodeList.Count == 1) {
						string value = featureValueNodeList[0].InnerText;
						material.SetPropertyValue(systemName, featureName, value);
					} else if (featureValueNodeList.Count == 2) {
						string fromValue = featureValueNodeList[0].InnerText;
						string toValue = featureValueNodeList[1].InnerText;
						material.SetPropertyValueByRange(systemName, featureName, fromValue, toValue);
					}
				}
			}
			// Images of type jpeg, tif or bmp with purpose normal or detail set ImageFilename to
			// the file-name part of MIME_SOURCE, so a later matching entry overwrites an earlier
			// one; url entries with purpose data_sheet or others set DataSheetLink the same way.
			XmlNode mimeInfoNode = articleNode.SelectSingleNode(@"MIME_INFO");
			if (mimeInfoNode != null) {
				XmlNodeList articleFeatureNodeList = mimeInfoNode.SelectNodes(@"MIME");
				foreach (XmlNode articleFeatureNode in articleFeatureNodeList) {
					XmlNode mimeTypeNode = articleFeatureNode.SelectSingleNode(@"MIME_TYPE");
					if (mimeTypeNode != null) {
						string mimeTyp = mimeTypeNode.InnerText.ToLower();
						XmlNode mimePurposeNode = articleFeatureNode.SelectSingleNode(@"MIME_PURPOSE");
						if (mimePurposeNode != null) {
							string mimePurpose = mimePurposeNode.InnerText.ToLower();
							if (String.Compare(mimeTyp, @"image/jpeg", true) == 0 ||
								String.Compare(mimeTyp, @"image/tif", true) == 0 ||
								String.Compare(mimeTyp, @"image/bmp", true) == 0) {
								if (String.Compare(mimePurpose, @"normal", true) == 0 || String.Compare(mimePurpose, @"detail", true) == 0) {
									XmlNode bildAdresseNode = articleFeatureNode.SelectSingleNode(@"MIME_SOURCE");
									if (bildAdresseNode == null) {
										continue;
									}
									material.ImageFilename = Path.GetFileName(bildAdresseNode.InnerText);
								}
							}
							if (String.Compare(mimeTyp, @"url", true) == 0) {
								if (String.Compare(mimePurpose, @"data_sheet", true) == 0 || String.Compare(mimePurpose, @"others", true) == 0) {
									XmlNode dataSheetNode = articleFeatureNode.SelectSingleNode(@"MIME_SOURCE");
									if (dataSheetNode != null) {
										material.DataSheetLink = dataSheetNode.InnerText;
									}
								}
							}
						}
					}
				}
			}
			// The supplier type description here is read after MANUFACTURER_TYPE_DESCR and so
			// replaces it. The manufacturer discount group is preferred; the supplier one is used
			// only when the manufacturer element is missing.
			XmlNode userDefinedExtensionsNode = articleNode.SelectSingleNode(@"USER_DEFINED_EXTENSIONS");
			if (userDefinedExtensionsNode != null) {
				XmlNode typeReferenceNode = userDefinedExtensionsNode.SelectSingleNode(@"UDF.EDXF.SUPPLIER_TYPE_DESCR");
				if (typeReferenceNode != null) {
					material.TypeReference = typeReferenceNode.InnerText;
				}
				XmlNode discountGroupNode = userDefinedExtensionsNode.SelectSingleNode(@"UDF.EDXF.DISCOUNT_GROUP_MANUFACTURER");
				if (discountGroupNode != null) {
					material.DiscountGroup = discountGroupNode.InnerText;
				} else {
					discountGroupNode = userDefinedExtensionsNode.SelectSingleNode(@"UDF.EDXF.DISCOUNT_GROUP_SUPPLIER");
					if (discountGroupNode != null) {
						material.DiscountGroup = discountGroupNode.InnerText;
					}
				}
			}
			// Owner is assigned for new and existing materials alike before the save.
			material.Owner = this;
			material.Save();
		}

		/// <summary>
		/// Feature IDs are tried before names; Unknown when neither lookup finds a template, in
		/// which case the next feature tries again.
		/// </summary>
		private BMEcatFNAMEType CheckBMEcatFNAMEType(string systemName, string featureName) {
			ClassificationSystemFeatureTemplate featureTemplate = 
				ClassificationSystemFeatureTemplate.GetFeatureTemplateByID(systemName, featureName);
			if (featureTemplate != null) {
				return BMEcatFNAMEType.ID;
			}
			ClassificationSystemFeatureTemplate featureTemplate2 = 
				ClassificationSystemFeatureTemplate.GetFeatureTemplateByName(systemName, featureName);
			if (featureTemplate2 != null) {
				return BMEcatFNAMEType.Name;
			}
			return BMEcatFNAMEType.Unknown;
		}

		#region Copy material

		/// <summary>
		/// The instance overloads copy into this list through the static ones.
		/// </summary>
		public void CopyMaterial(List<Material> materialList) {
			CopyMaterial(materialList, this);
		}

		public void CopyMaterial(List<MaterialListItem> materials) {
			CopyMaterial(materials, this);
		}

		/// <summary>
		/// Items with a loaded Material are copied directly; others are resolved through
		/// MaterialManager by DatabaseID and MaterialID, and items that cannot be resolved are
		/// skipped. After the loop only the owner of the first copied material has its suppliers
		/// copied into the destination, matched by name.
		/// </summary>
		public static void CopyMaterial(List<MaterialListItem> materials, MaterialList destinationMaterialList) {
			if (materials == null) {
				return;
			}
			if (destinationMaterialList == null) {
				return;
			}
			string progressText = "Material kopieren";
			ApplicationServices.ShowProgress(ProgressType.Process, progressText, materials.Count);
			MaterialList sourceMaterialList = null;
			foreach (MaterialListItem materialItem in materials) {
				ApplicationServices.ProgressStep(true);
				if (materialItem.Material != null) {
					materialItem.Material.CopyTo(destinationMaterialList);
					if (sourceMaterialList == null) {
						sourceMaterialList = materialItem.Material.Owner;
					}
				} else {
					MaterialList mList = MaterialManager.GetMaterialListByID(materialItem.DatabaseID);
					if (mList != null) {
						Material material = mList.FindByID(materialItem.MaterialID);
						if (material != null) {
							material.CopyTo(destinationMaterialList);
							if (sourceMaterialList == null) {
								sourceMaterialList = material.Owner;
							}
						}
					}
				}
			}
			if (sourceMaterialList != null) {
				sourceMaterialList.CopySuppliers(destinationMaterialList);
			}
			ApplicationServices.HideProgress();
		}

		/// <summary>
		/// Same for plain materials, with suppliers again taken from the first material's owner.
		/// </summary>
		public static void CopyMaterial(List<Material> materials, MaterialList destinationMaterialList) {
			if (materials == null) {
				return;
			}
			if (destinationMaterialList == null) {
				return;
			}
			string progressText = "Material kopieren";
			ApplicationServices.ShowProgress(ProgressType.Process, progressText, materials.Count);
			MaterialList sourceMaterialList = null;
			foreach (Material material in materials) {
				ApplicationServices.ProgressStep(true);
				material.CopyTo(destinationMaterialList);
				if (sourceMaterialList == null) {
					sourceMaterialList = material.Owner;
				}
			}
			if (sourceMaterialList != null) {
				sourceMaterialList.CopySuppliers(destinationMaterialList);
			}
			ApplicationServices.HideProgress();
		}

		#endregion Copy

		#region Insert material

		/// <summary>
		/// Copies each material into this list, then copies suppliers from the first material's
		/// owner; the return value is the number of materials given.
		/// </summary>
		public int InsertMaterial(List<Material> materials) {
			if (materials == null) {
				return 0;
			}
			ApplicationServices.ShowProgress(ProgressType.Process);
			ApplicationServices.ProgressMaxValue = materials.Count;
			MaterialList sourceMaterialList = null;
			foreach (Material material in materials) {
				ApplicationServices.ProgressStep();
				material.CopyTo(this);
				if (sourceMaterialList == null) {
					sourceMaterialList = material.Owner;
				}
			}
			if (sourceMaterialList != null) {
				sourceMaterialList.CopySuppliers(this);
			}
			ApplicationServices.HideProgress();
			return materials.Count;
		}

		#endregion Insert material

		#region Move material

		/// <summary>
		/// Builds a data document with one element per item that carries a loaded Material,
		/// produced by Material.GetMaterialValuesXmlElement and extended with createdon and
		/// lastchange in sortable form, quantity, and focused as true or false.
		/// </summary>
		public string GetMaterialValues(List<MaterialListItem> materialList) {
			if (materialList == null) {
				return String.Empty;
			}

			XmlDocument xmlDocument = new XmlDocument();
			XmlDeclaration xmlDeclaration = xmlDocument.CreateXmlDeclaration(@"1.0", UTF8Encoding.UTF8.BodyName, null);
			xmlDocument.AppendChild(xmlDeclaration);
			XmlElement rootElement = xmlDocument.CreateElement(@"data");
			string strApp = "MitaTo.MatClass";
			rootElement.SetAttribute("application", strApp);
			string strVersion = "10.1";
			rootElement.SetAttribute("version", strVersion);
			XmlNode dataNode = xmlDocument.AppendChild(rootElement);

			foreach (MaterialListItem materialItem in materialList) {
				if (materialItem.Material != null) {
					XmlElement materialElement = materialItem.Material.GetMaterialValuesXmlElement(xmlDocument, materialItem.FocusedPropertyValue);
					materialElement.SetAttribute(@"createdon", ConvertToXML(materialItem.Material.CreatedOn));
					materialElement.SetAttribute(@"lastchange", ConvertToXML(materialItem.Material.LastChange));
					materialElement.SetAttribute(@"quantity", materialItem.Quantity.ToString());
					materialElement.SetAttribute(@"focused", materialItem.Focused.ToString().ToLower());
					dataNode.AppendChild(materialElement);
				}
			}
			return xmlDocument.OuterXml;
		}

		/// <summary>
		/// Sortable pattern s (yyyy-MM-ddTHH:mm:ss) with en-US culture, so the text does not vary
		/// with the user's settings.
		/// </summary>
		private string ConvertToXML(DateTime dateTime) {
			return dateTime.ToString("s", new CultureInfo(1033));
		}

		#endregion Move material


		#region Move material

		public void MoveMaterial(List<Material> materialList) {
			MoveMaterial(materialList, this);
		}

		public void MoveMaterial(List<MaterialListItem> materials) {
			MoveMaterial(materials, this);
		}

		/// <summary>
		/// Null arguments return before any progress is shown. Unlike the copy methods, suppliers
		/// are not carried over.
		/// </summary>
		public static void MoveMaterial(List<MaterialListItem> materials, MaterialList destinationMaterialList) {
			if (materials == null) {
				return;
			}
			if (destinationMaterialList == null) {
				return;
			}
			string progressText = "Material verschieben";
			ApplicationServices.ShowProgress(ProgressType.Process, progressText, materials.Count);
			foreach (MaterialListItem materialItem in materials) {
				ApplicationServices.ProgressStep(true);
				// Items without a loaded material are resolved by database and material ID. The
				// source is deleted only when the copy succeeded.
				Material sourceMaterial = materialItem.Material;
				if (sourceMaterial == null) {
					MaterialList mList = MaterialManager.GetMaterialListByID(materialItem.DatabaseID);
					if (mList != null) {
						sourceMaterial = mList.FindByID(materialItem.MaterialID);
					}
				}
				if (sourceMaterial == null) {
					continue;
				}
				Material material = sourceMaterial.CopyTo(destinationMaterialList);
				if (material != null) {
					sourceMaterial.Delete();
					sourceMaterial.Save();
				}
			}
			ApplicationServices.HideProgress();
		}

		/// <summary>
		/// Same copy-then-delete order for plain materials: the source is deleted and saved only
		/// when CopyTo returned a material.
		/// </summary>
		public static void MoveMaterial(List<Material> materials, MaterialList destinationMaterialList) {
			if (materials == null) {
				return;
			}
			if (destinationMaterialList == null) {
				return;
			}
			ApplicationServices.ShowProgress(ProgressType.Process);
			ApplicationServices.ProgressMaxValue = materials.Count;
			foreach (Material material in materials) {
				ApplicationServices.ProgressStep();
				Material newMaterial = material.CopyTo(destinationMaterialList);
				if (newMaterial != null) {
					material.Delete();
					material.Save();
				}
			}
			ApplicationServices.HideProgress();
		}
		#endregion Move material

		/// <summary>
		/// Ermittelt eine Identreferenz für ein neues Material
		/// </summary>
		public string GetNewIdentReference() {
			// The base text is the translated new-material pattern filled with the current time in
			// sortable form with T replaced by a space (yyyy-MM-dd HH:mm:ss);
			// MakeIdentReferenceSingular adds a counter if that text is taken.
			string newIdentReference = DateTime.Now.ToString("s", new CultureInfo(1033)).Replace("T", " ");
			string baseIdentReference = String.Format(TranslateService.Translate("Neues Material {0}"), newIdentReference);
			return MakeIdentReferenceSingular(baseIdentReference);
		}

		/// <summary>
		/// Ermittelt eine Identreferenz für ein kopiertes Material
		/// </summary>
		public string GetDuplicateIdentReference(Material material) {
			string baseIdentReference = String.Format(TranslateService.Translate("Kopie von {0}"), material.IdentReference);
			return MakeIdentReferenceSingular(baseIdentReference);
		}
		
		/// <summary>
		/// Returns the base itself when free, otherwise the first of base (2), base (3) and so on
		/// that no material uses; each step is one query.
		/// </summary>
		public string MakeIdentReferenceSingular(string baseIdentReference) {
			string newIdentReference = baseIdentReference;
			int count = 1;
			Material duplicateMaterial = GetMaterial(_AttributeIdentReference, newIdentReference);
			while (duplicateMaterial != null) {
				count++;
				newIdentReference = String.Format(@"{0} ({1})", baseIdentReference, count);
				duplicateMaterial = GetMaterial(_AttributeIdentReference, newIdentReference);
			}
			return newIdentReference;
		}

		/// <summary>
		/// Ermittelt eine Identreferenz für eine Materialkombination
		/// </summary>
		public string GetCombinationIdentReference(Material material) {
			string baseIdentReference = String.Format(Resources.CombinationOfMaterial, material.IdentReference);
			return MakeIdentReferenceSingular(baseIdentReference);
		}

		/// <summary>
		/// Unlike the IdentReference variant, type references are returned as formatted without a
		/// uniqueness check.
		/// </summary>
		public string GetCombinationTypeReference(Material material) {
			string baseTypeReference = String.Format(Resources.CombinationOfMaterial, material.TypeReference);
			return baseTypeReference;
		}

		public string GetCombinationCompanySpecificTypeReference(Material material) {
			string baseTypeReference = String.Format(Resources.CombinationOfMaterial, material.CompanySpecificTypeReference);
			return baseTypeReference;
		}

		#region ProPlan values of components

		/// <summary>
		/// Refreshes quantity, length and item designations of components for each material, in
		/// that order; the three methods below each run one of these steps.
		/// </summary>
		public void RefreshProPlanValuesOfComponents() {
			foreach (Material material in Materials) {
				material.RefreshProPlanQuantityOfComponents();
				material.RefreshProPlanLengthOfComponents();
				material.RefreshProPlanComponentItemDesignations();
			}
		}

		public void RefreshProPlanQuantityOfComponents() {
			foreach (Material material in Materials) {
				material.RefreshProPlanQuantityOfComponents();
			}
		}

		public void RefreshProPlanLengthOfComponents() {
			foreach (Material material in Materials) {
				material.RefreshProPlanLengthOfComponents();
			}
		}

		public void RefreshProPlanComponentItemDesignations() {
			foreach (Material material in Materials) {
				material.RefreshProPlanComponentItemDesignations();
			}
		}

		#endregion

		#region IEldaDataMaterialDatabase Member
		
		/// <summary>
		/// The interface's database ID is this list's ID; assigned values are discarded.
		/// </summary>
		[NonPersistent]
		public string MaterialDatabaseID {
			get { return ID; }
			set { }
		}

		/// <summary>
		/// New materials for the interface get an X- plus GUID IdentReference and are not saved
		/// here.
		/// </summary>
		public IEldaDataMaterial CreateMaterial() {
			Material material = AddUnique();
			return material;
		}

		public Material Find(string propertyName, string propertyValue) {
			return GetMaterial(propertyName, propertyValue);
		}

		/// <summary>
		/// ArtikelNummer and Hersteller-Artikelnummer are both looked up as OrderReference; other
		/// names go to GetMaterial unchanged.
		/// </summary>
		public IEldaDataMaterial FindMaterial(string propertyName, string propertyValue) {
			string attributeName = propertyName;
			if (string.Compare(propertyName, "ArtikelNummer", true) == 0) {
				attributeName = "OrderReference";
			}
			if (string.Compare(propertyName, "Hersteller-Artikelnummer", true) == 0) {
				attributeName = "OrderReference";
			}
			return GetMaterial(attributeName, propertyValue);
		}

		/// <summary>
		/// Both arguments are ignored; every material shares the folder of the list file, and a
		/// null Filename gives null.
		/// </summary>
		public string GetFileDirectory(string materialID, string fileType) {
			return Path.GetDirectoryName(this.Filename);
		}

		/// <summary>
		/// PurgeDeletedObjects removes from the store the objects that deletion only marked, such
		/// as materials deleted by ClearMaterials or MoveMaterial.
		/// </summary>
		public void CleanUp() {
			Session.PurgeDeletedObjects();
		}

		#endregion
	}
}
