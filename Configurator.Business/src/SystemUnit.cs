/*
 * Describes one unit type of an engineering system: naming, its kind, layout values, icons and
 * lazily created collections for properties, categories, rules, parts, texts, compositions and
 * more. The kind is stored as a string; KindOfType and ConvertToKindOfType map it
 * case-insensitively onto SystemUnitKindOfType, and ConvertToKindOf maps back.
 * TextClassificationGroup looks up and caches a classification group from the owning system's name
 * and the unit name. Both requirement-list methods walk every requirement of every composition.
 * SystemUnitRejection pairs a description with a condition string.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using MatClass.ClassificationSystem;

namespace Configurator.Business
{
	/// <summary>
	/// The attribute names the provider that LicenseManager.Validate consults in each constructor.
	/// </summary>
	[LicenseProvider(typeof(Configurator.Manager.LicenseProvider))]
	public class SystemUnit
	{
		/// <summary>
		/// The property of a unit that holds the number of rows its components are placed in.
		/// </summary>
		public const string RowPositionCountPropertyName = "rowpositioncount";

		private System.String name;
		///<summary>
		/// Kurzbeschreibung des elektrotechnischen oder auch des versorgungstechnischem Gerätes, in den ein 
		/// Objektteil für die Darstellung der Informationen zum Lageplan eingefügt wird.
		/// </summary>
		private System.String description;
		private System.String itemDesignation;
		private System.String location;
		/// <summary>
		/// Stored as a string; KindOfType falls back to Name when this is null or empty.
		/// </summary>
		private System.String kindOf;
		private bool coupling;
		private bool checkBuildInAreas;
		private int position;
		private EngineeringSystem system;
		private int heightUnit;
		/// <summary>
		/// Both constructors set this to -1 instead of the default 0.
		/// </summary>
		private int maxCount;
		private bool visible;
		private Image smallIcon;
		private Image largeIcon;
		private System.Collections.ArrayList images;
		private bool deleteIfEmpty;
		private bool isUserPartsAllowed;
		private SystemUnitPropertyCollection properties;
		private UnitPropertyCategoryCollection categories;
		private RuleCategoryCollection ruleCategories;
		private SystemRuleCollection rules;
		private System.Collections.ArrayList parts;
		private PartCategoryCollection partCategories;
		private System.Collections.ArrayList texts;
		/// <summary>
		/// Cached after the first non-null lookup; while the lookup yields null, every read of
		/// TextClassificationGroup repeats it.
		/// </summary>
		private ClassificationGroup textClassificationGroup;
		/// <summary>
		/// SystemUnit beinhaltet den Namen, Beschreibung und den Ort des elektrotechnischen Gerätes.
		/// </summary>
		public SystemUnit()
		{
			// Startup...
			#region License-Initialization
			LicenseManager.Validate(typeof(SystemUnit));
			// Validate throws when no license is granted, so the object is never initialized
			// without one.
			Configurator.Manager.LicenseProvider.StartActivate();
			#endregion
			// Modify...
			this.location = string.Empty;
			// The parameterless constructor defaults the kind to Project, whereas the named
			// constructor defaults it to Section.
			this.kindOf = Global.SystemUnitKindOfType.Project;
			this.checkBuildInAreas = true;
			this.maxCount = -1;
			this.visible = true;
			this.isUserPartsAllowed = true;
		}

		public SystemUnit(System.String name, System.String description)
		{
			// Startup...
			#region License-Initialization
			LicenseManager.Validate(typeof(SystemUnit));
			Configurator.Manager.LicenseProvider.StartActivate();
			#endregion
			// Modify...
			this.location = string.Empty;
			this.kindOf = Global.SystemUnitKindOfType.Section;
			this.checkBuildInAreas = true;
			this.maxCount = -1;
			this.visible = true;
			this.isUserPartsAllowed = true;
			// Name and Description are assigned through their properties after all defaults are
			// set.
			this.Name = name;
			this.Description = description;
		}

		public System.String Name
		{
			get
			{
				return this.name;
			}
			set
			{
				this.name = value;
			}
		}

		public System.String Description
		{
			get
			{
				return this.description;
			}
			set
			{
				this.description = value;
			}
		}

		public System.String ItemDesignation
		{
			get
			{
				return this.itemDesignation;
			}
			set
			{
				this.itemDesignation = value;
			}
		}

		public System.String Location
		{
			get
			{
				return this.location;
			}
			set
			{
				this.location = value;
			}
		}
		/// <summary>
		/// Gibt die Bezeichnung der Einheit in Lokalität zurück.
		/// </summary>
		public override string ToString()
		{
			// Uses Name when Description is null or empty; otherwise the Description passed
			// through Translator.Translate.
			if (this.Description == null) 
				return this.Name;
			else if (this.Description == string.Empty)
				return this.Name;
			else
				return Translator.Translate(this.Description);
		}

		public System.String KindOf
		{
			get
			{
				return this.kindOf;
			}
			set
			{
				this.kindOf = value;
			}
		}

		public bool Coupling
		{
			get
			{
				return this.coupling;
			}
			set
			{
				this.coupling = value;
			}
		}

		public SystemUnitKindOfType KindOfType
		{
			get
			{
				System.String kindOf = string.Empty;

				// A null KindOf is treated like an empty one, and both fall back to Name; for
				// example, with KindOf empty and Name equal to Global.SystemUnitKindOfType.Section
				// ignoring case, the result is Section.
				if (this.KindOf != null) kindOf = this.KindOf;
				if (kindOf == string.Empty) kindOf = this.Name;
				
				// Comparisons ignore case and run in a fixed order, the first match wins, and any
				// string matching none of the six constants gives None.
				if (string.Compare(kindOf, Global.SystemUnitKindOfType.Project, true) == 0)
					return SystemUnitKindOfType.Project;
				else if (string.Compare(kindOf, Global.SystemUnitKindOfType.DistributionBoard, true) == 0)
					return SystemUnitKindOfType.DistributionBoard;
				else if (string.Compare(kindOf, Global.SystemUnitKindOfType.Section, true) == 0)
					return SystemUnitKindOfType.Section;
				else if (string.Compare(kindOf, Global.SystemUnitKindOfType.MainBusbar, true) == 0)
					return SystemUnitKindOfType.MainBusbar;
				else if (string.Compare(kindOf, Global.SystemUnitKindOfType.Module, true) == 0)
					return SystemUnitKindOfType.Module;
				else if (string.Compare(kindOf, Global.SystemUnitKindOfType.Component, true) == 0)
					return SystemUnitKindOfType.Component;
				else
					return SystemUnitKindOfType.None;
			}
		}
		/// <summary>
		/// Bestimmt die Art des elektrotechnischen Gerätes.
		/// </summary>
		/// <param name="kindOfType">Bestimmt einen Wert aus der Enumeration SystemUnitKindOfType.</param>
		public static string ConvertToKindOf(SystemUnitKindOfType kindOfType)
		{
			// Maps each enum value to its Global string; None or any other value gives the empty
			// string, which ConvertToKindOfType turns back into None.
			switch (kindOfType)
			{
				case SystemUnitKindOfType.Component: return Global.SystemUnitKindOfType.Component;
				case SystemUnitKindOfType.DistributionBoard: return Global.SystemUnitKindOfType.DistributionBoard;
				case SystemUnitKindOfType.MainBusbar: return Global.SystemUnitKindOfType.MainBusbar;
				case SystemUnitKindOfType.Module: return Global.SystemUnitKindOfType.Module;
				case SystemUnitKindOfType.Project: return Global.SystemUnitKindOfType.Project;
				case SystemUnitKindOfType.Section: return Global.SystemUnitKindOfType.Section;
				default: return string.Empty;
			}
		}

		public static SystemUnitKindOfType ConvertToKindOfType(string kindOf)
		{
			// Null or empty input gives None directly; unlike KindOfType, there is no fallback to
			// Name here.
			if (string.IsNullOrEmpty(kindOf))
				return SystemUnitKindOfType.None;
			else if (string.Compare(kindOf, Global.SystemUnitKindOfType.Project, true) == 0)
				return SystemUnitKindOfType.Project;
			else if (string.Compare(kindOf, Global.SystemUnitKindOfType.DistributionBoard, true) == 0)
				return SystemUnitKindOfType.DistributionBoard;
			else if (string.Compare(kindOf, Global.SystemUnitKindOfType.Section, true) == 0)
				return SystemUnitKindOfType.Section;
			else if (string.Compare(kindOf, Global.SystemUnitKindOfType.MainBusbar, true) == 0)
				return SystemUnitKindOfType.MainBusbar;
			else if (string.Compare(kindOf, Global.SystemUnitKindOfType.Module, true) == 0)
				return SystemUnitKindOfType.Module;
			else if (string.Compare(kindOf, Global.SystemUnitKindOfType.Component, true) == 0)
				return SystemUnitKindOfType.Component;
			else
				return SystemUnitKindOfType.None;
		}

		public bool CheckBuildInAreas
		{
			get
			{
				return this.checkBuildInAreas;
			}
			set
			{
				this.checkBuildInAreas = value;
			}
		}
		/// <summary>
		/// Position in der Enumeration der Systemeinheiten innerhalb des EngineeringSystem.
		/// </summary>
		public int Position
		{
			get
			{
				return this.position;
			}
			set
			{
				this.position = value;
			}
		}
		/// <summary>
		/// Verweist zurück auf das EngineeringSystem in der das elektrotechnische Gerät vorhanden ist.
		/// </summary>
		public EngineeringSystem System
		{
			get
			{
				return this.system;
			}
			set
			{
				this.system = value;
			}
		}
		/// <summary>
		/// Höhe der Objekteinheit in der Ausgabe Projektlegeplan.
		/// </summary>
		public int HeightUnit
		{
			get
			{
				return this.heightUnit;
			}
			set
			{
				this.heightUnit = value;
			}
		}
		/// <summary>
		///  Maximale Anzahl an einem Objekt vom that elektrotechnischenen Geräte.
		/// </summary>
		public int MaxCount
		{
			get
			{
				return this.maxCount;
			}
			set
			{
				this.maxCount = value;
			}
		}

		public bool IsProject
		{
			get
			{
				// Compares Name, not KindOf, so a unit built with the parameterless constructor
				// has the Project kind but is not reported as a project unless its Name also
				// matches the Project constant.
				return (string.Compare(this.Name, Global.SystemUnitKindOfType.Project, true) == 0);
			}
		}
		/// <summary>
		/// Zeigt an ob Informationen zum Objektteil im entsprechendem Register angezeigt wird.
		/// </summary>
		public bool Visible
		{
			get
			{
				return this.visible;
			}
			set
			{
				this.visible = value;
			}
		}
		/// <summary>
		/// Legt das kleine Symbol des Objektteils im Lageplan fest.
		/// </summary>
		public Image SmallIcon
		{
			get
			{
				return this.smallIcon;
			}
			set
			{
				this.smallIcon = value;
			}
		}
		/// <summary>
		/// Legt das große Symbol des Objektteils im Lageplan fest.
		/// </summary>
		public Image LargeIcon
		{
			get
			{
				return this.largeIcon;
			}
			set
			{
				this.largeIcon = value;
			}
		}

		public System.Collections.ArrayList Images
		{
			get
			{
				if (this.images == null) this.images = new System.Collections.ArrayList();
				return this.images;
			}
		}

		public bool DeleteIfEmpty
		{
			get
			{
				return this.deleteIfEmpty;
			}
			set
			{
				this.deleteIfEmpty = value;
			}
		}

		public bool IsUserPartsAllowed
		{
			get
			{
				return this.isUserPartsAllowed;
			}
			set
			{
				this.isUserPartsAllowed = value;
			}
		}

		public SystemUnitPropertyCollection Properties
		{
			get
			{
				if (this.properties == null) this.properties = new SystemUnitPropertyCollection();
				return this.properties;
			}
		}
		/// <summary>
		/// Bestimmt zu einem Namen die spezifische Daten des elektrotechnischen Gerätes.
		/// </summary>
		public UnitPropertyCategory GetPropertyCategory(string categoryName)
		{
			// A null or empty name returns null without searching; otherwise the first category
			// whose name matches ignoring case is returned, or null when none does.
			if (string.IsNullOrEmpty(categoryName)) return null;
			
			foreach (UnitPropertyCategory category in this.Categories.Values)
				if (string.Compare(category.Name, categoryName, true) == 0) return category;
			
			return null;
		}

		public UnitPropertyCategoryCollection Categories
		{
			get
			{
				if (this.categories == null) this.categories = new UnitPropertyCategoryCollection();
				return this.categories;
			}
		}

		public RuleCategoryCollection RuleCategories
		{
			get
			{
				if (this.ruleCategories == null) this.ruleCategories = new RuleCategoryCollection();
				return this.ruleCategories;
			}
		}

		public SystemRuleCollection Rules
		{
			get
			{
				if (this.rules == null) this.rules = new SystemRuleCollection();
				return this.rules;
			}
		}

		public ArrayList GetPartsSortedList()
		{
			// Sorts the Parts list in place and returns that same instance, so Parts itself stays
			// reordered by SystemPartComparer afterwards.
			ArrayList list = this.Parts;
			list.Sort(new SystemPartComparer());
			return list;
		}
		/// <summary>
		/// ArrayList der Ersatzteile im elektrotechischen Gerät.
		/// </summary>
		public System.Collections.ArrayList Parts
		{
			get
			{
				if (this.parts == null) this.parts = new System.Collections.ArrayList();
				return this.parts;
			}
		}

		public PartCategoryCollection PartCategories
		{
			get
			{
				if (this.partCategories == null) this.partCategories = new PartCategoryCollection();
				return this.partCategories;
			}
		}

		public System.Collections.ArrayList Texts
		{
			get
			{
				if (this.texts == null) this.texts = new ArrayList();
				return this.texts;
			}
		}

		public ClassificationGroup TextClassificationGroup
		{
			get
			{
				// System must be set before the first read, because its Name is read here for the
				// lookup.
				if (this.textClassificationGroup == null)
					this.textClassificationGroup = GetTextClassificationGroup(this.System.Name, this.Name);
				return this.textClassificationGroup;
			}
		}

		public static ClassificationGroup GetTextClassificationGroup(string systemName, string unitName)
		{
			// A null or empty unit name returns null without any lookup; a system name that finds
			// no classification system also gives null.
			if (string.IsNullOrEmpty(unitName)) return null;

			ClassificationSystem classificationSystem = MaterialManager.GetClassificationSystemByKeyword(systemName);

			if (classificationSystem == null) return null;

			return classificationSystem.GetClassificationGroup(unitName);
		}

		private System.Collections.ArrayList compositions;

		public System.Collections.ArrayList Compositions
		{
			get
			{
				if (this.compositions == null)
					this.compositions = new System.Collections.ArrayList();
				return this.compositions;
			}
		}

		private System.Collections.Generic.List<SystemPreCondition> preConditions;

		public System.Collections.Generic.List<SystemPreCondition> PreConditions
		{
			get
			{
				if (this.preConditions == null)
					this.preConditions = new System.Collections.Generic.List<SystemPreCondition>();
				return this.preConditions;
			}
		}

		private System.Collections.ArrayList usabilities;

		public System.Collections.ArrayList Usabilities
		{
			get
			{
				if (this.usabilities == null)
					this.usabilities = new System.Collections.ArrayList();
				return this.usabilities;
			}
		}

		private System.Collections.ArrayList previewInformations;

		public System.Collections.ArrayList PreviewInformations
		{
			get
			{
				if (this.previewInformations == null)
					this.previewInformations = new System.Collections.ArrayList();
				return this.previewInformations;
			}
		}

		private System.Collections.ArrayList afterCreate;

		public System.Collections.ArrayList AfterCreate
		{
			get
			{
				if (this.afterCreate == null)
					this.afterCreate = new System.Collections.ArrayList();
				return this.afterCreate;
			}
			set
			{
				this.afterCreate = value;
			}
		}

		public System.Collections.ArrayList GetRequirementNewUnitNameList(EngineeringElement newElement, EngineeringProject project)
		{
			System.Collections.ArrayList list = new System.Collections.ArrayList();
			// With no compositions, a new empty list is returned and newElement is not touched;
			// otherwise newElement must be non-null, because its SystemName is read.
			if (this.Compositions.Count == 0) return list;

			foreach (SystemComposition composition in this.Compositions)
			{
				foreach (SystemCompositionRequirement requirement in composition.Requirements)
				{
					// Units are resolved within the new element's system by the requirement's unit
					// name; requirements naming an unknown unit are skipped.
					SystemUnit unit = EngineeringSystemsManager.GetSystemUnit(newElement.SystemName, requirement.UnitName);

					if (unit != null)
					{
						// A trial element is created for each required unit in the new element's
						// session and project; a trial that fails requirement.Condition is deleted
						// and saved, and one that passes is added, so the list holds element
						// objects rather than names.
						EngineeringElement test = EngineeringFactory.CreateEngineeringElement(newElement.Session, newElement.SystemName, unit, project);
						
						if (test != null)
							if (!test.CheckCondition(requirement.Condition))
							{
								test.Delete();
								test.Save();
							}
							else
								list.Add(test);
					}
				}
			}
			return list;
		}

		public System.Collections.ArrayList GetRequirementUnitNameList(EngineeringElement element)
		{
			System.Collections.ArrayList list = new System.Collections.ArrayList();
			if (this.Compositions.Count == 0) return list;

			foreach (SystemComposition composition in this.Compositions)
				foreach (SystemCompositionRequirement requirement in composition.Requirements)
					if (element == null || element.CheckCondition(requirement.Condition))
						list.Add(requirement.UnitName);
			return list;
		}
	}

	/// <summary>
	/// Only stores a description and a condition string; nothing in this class evaluates the
	/// condition.
	/// </summary>
	[LicenseProvider(typeof(Configurator.Manager.LicenseProvider))]
	public class SystemUnitRejection
	{
		private System.String description;
		private System.String condition;

		public SystemUnitRejection()
		{
			// Startup...
			LicenseManager.Validate(typeof(SystemUnitRejection));
			// Validation runs before anything else, as in the other constructor.
			Configurator.Manager.LicenseProvider.StartActivate();
		}

		public SystemUnitRejection(System.String description, System.String condition)
		{
			// Startup...
			LicenseManager.Validate(typeof(SystemUnitRejection));
			Configurator.Manager.LicenseProvider.StartActivate();
			// Modify...
			this.description = description;
			this.condition = condition;
		}

		public System.String Description
		{
			get
			{
				return this.description;
			}
			set
			{
				this.description = value;
			}
		}

		public System.String Condition
		{
			get
			{
				return this.condition;
			}
			set
			{
				this.condition = value;
			}
		}
	}
}
