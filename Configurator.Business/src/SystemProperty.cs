/*
 * Abstract base for a property of an engineering system, holding its name, description, unit,
 * external dialog names and owning system. Setting Category or Dependency takes this property out
 * of the old target's collection before adding it to the new one, so both sides of each link stay
 * in step. Descriptions are translated through Translator, which gets the EngineeringSystem object
 * when one is set and the SystemName string otherwise. The message, comment and dependency
 * collections are created on first access, so their getters never return null.
 */
namespace Configurator.Business
{
	using System.Collections.Generic;

	[System.ComponentModel.LicenseProvider(typeof(enBrpmBbv7U5gw30f4.edqtHdpeSS3Us4b4wa))]
	public abstract class SystemProperty
	{
		#region Fields

		private string name;
		private string description;
		private string unit;
		private string externalSelectDialog;
		private string externalInfoDialog;
		private string systemName;
		private EngineeringSystem engineeringSystem;
		private PropertyCategory category;
		private List<SystemMessage> messageList; 
		private List<SystemComment> commentList;
		private SystemProperty dependency;
		private SystemPropertyCollection dependencies;
		private string showDependentPropertiesCondition;

		#endregion

		#region Constructors

		/// <summary>
		/// Every constructor runs the license check and resets the four string fields to empty;
		/// Name, Description and Unit stay null unless an argument sets them.
		/// </summary>
		public SystemProperty()
		{
			System.ComponentModel.LicenseManager.Validate(typeof(SystemProperty));
			eD5d9lVdeWGLvIEgrL.eZxxRt2FfSPJ0QYxNb.SLV0fFIsptsZtjvFft17();

			this.externalSelectDialog = string.Empty;
			this.externalInfoDialog = string.Empty;
			this.systemName = string.Empty;
			this.showDependentPropertiesCondition = string.Empty;
		}

		public SystemProperty(string name, string description)
		{
			System.ComponentModel.LicenseManager.Validate(typeof(SystemProperty));
			eD5d9lVdeWGLvIEgrL.eZxxRt2FfSPJ0QYxNb.SLV0fFIsptsZtjvFft17();

			this.externalSelectDialog = string.Empty;
			this.externalInfoDialog = string.Empty;
			this.systemName = string.Empty;
			this.showDependentPropertiesCondition = string.Empty;

			this.Name = name;
			this.Description = description;
		}

		public SystemProperty(string name, string description, string unit)
		{
			System.ComponentModel.LicenseManager.Validate(typeof(SystemProperty));
			eD5d9lVdeWGLvIEgrL.eZxxRt2FfSPJ0QYxNb.SLV0fFIsptsZtjvFft17();

			this.externalSelectDialog = string.Empty;
			this.externalInfoDialog = string.Empty;
			this.systemName = string.Empty;
			this.showDependentPropertiesCondition = string.Empty;

			this.Name = name;
			this.Description = description;
			this.Unit = unit;
		}

		#endregion

		#region Public Properties

		public string Name
		{
			get { return this.name; }
			set { this.name = value; }
		}

		public string Description
		{
			get { return this.description; }
			set { this.description = value; }
		}

		public string Unit
		{
			get { return this.unit; }
			set { this.unit = value; }
		}

		/// <summary>
		/// A dialog counts as present only when its name is neither null nor empty, so freshly
		/// constructed properties report false for both.
		/// </summary>
		public bool HasExternalSelectDialog
		{
			get { return !string.IsNullOrEmpty(this.ExternalSelectDialog); }
		}

		public bool HasExternalInfoDialog
		{
			get { return !string.IsNullOrEmpty(this.ExternalInfoDialog); }
		}

		public string ExternalSelectDialog
		{
			get { return this.externalSelectDialog; }
			set { this.externalSelectDialog = value; }
		}

		public string ExternalInfoDialog
		{
			get { return this.externalInfoDialog; }
			set { this.externalInfoDialog = value; }
		}

		public string SystemName
		{
			get { return this.systemName; }
			set { this.systemName = value; }
		}

		public EngineeringSystem EngineeringSystem
		{
			get { return this.engineeringSystem; }
			set { this.engineeringSystem = value; }
		}

		/// <summary>
		/// The unit is added through a format string only when Unit is neither null nor empty;
		/// otherwise the translated description comes back unchanged.
		/// </summary>
		public string FullDescription
		{
			get
			{
				string descr = this.TranslatedDescription;

				if (this.Unit != null)
					if (this.Unit != string.Empty)
						descr = string.Format(enAkQMNOeibTindkDj.eNIdU1fskLnTOdi2eq.esMf7wiKr(62180), descr, this.Unit);

				return descr;
			}
		}

		public string TranslatedDescription
		{
			get
			{
				string descr = string.Empty;

				if (this.EngineeringSystem != null)
					descr = Translator.Translate(this.Description, this.EngineeringSystem);
				else
					descr = Translator.Translate(this.Description, this.SystemName);

				return descr;
			}
		}

		/// <summary>
		/// The setter detaches from the previous category's Properties before attaching to the new
		/// one, so assigning null only detaches, and assigning the same category removes this
		/// property and adds it again.
		/// </summary>
		public PropertyCategory Category
		{
			get { return this.category; }
			set
			{
				if (this.category != null)
					this.category.Properties.Remove(this);

				this.category = value;

				if (value != null)
					value.Properties.Add(this);
			}
		}

		public List<SystemMessage> MessageList
		{
			get
			{
				if (this.messageList == null)
					this.messageList = new List<SystemMessage>();

				return this.messageList;
			}
		}

		public List<SystemComment> CommentList
		{
			get
			{
				if (this.commentList == null)
					this.commentList = new List<SystemComment>();

				return commentList;
			}
		}

		/// <summary>
		/// Setting a parent registers this property in that parent's Dependencies after removing it
		/// from the old parent's collection; null only removes it.
		/// </summary>
		public SystemProperty Dependency
		{
			get { return this.dependency; }
			set
			{
				if (this.dependency != null)
					this.dependency.Dependencies.Remove(this);

				this.dependency = value;

				if (value != null)
					value.Dependencies.Add(this);
			}
		}

		/// <summary>
		/// The setter stores the given collection as it is; if null is assigned, the next get
		/// replaces it with a new empty collection.
		/// </summary>
		public SystemPropertyCollection Dependencies
		{
			get
			{
				if (this.dependencies == null)
					this.dependencies = new SystemPropertyCollection();

				return this.dependencies;
			}
			set { this.dependencies = value; }
		}

		public string ShowDependentPropertiesCondition
		{
			get { return this.showDependentPropertiesCondition; }
			set { this.showDependentPropertiesCondition = value; }
		}

		#endregion
	}
}
