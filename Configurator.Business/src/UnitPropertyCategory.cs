using System.ComponentModel;
using System.Xml.Serialization;

namespace Configurator.Business
{
	/// <summary>
	/// A named category of system unit properties.
	/// </summary>
	[LicenseProvider(typeof(LicenseProvider))]
	public class UnitPropertyCategory
	{
		#region private variables
		private string name;
		private string description;
		private string condition;
		private int position;
		private bool expanded;
        private bool visible;
		private SystemUnitPropertyCollection properties;
		#endregion

		#region Constructors
		/// <summary>
		/// Creates an instance of a UnitPropertyCategory. Also an empty constructor has to be specified to support Xml (De)serialization.
		/// </summary>
		public UnitPropertyCategory()
		{
			// New categories start expanded and visible; deserialization then overwrites these
			// values only when they are present in the data.
			LicenseManager.Validate(typeof(UnitPropertyCategory));
			LicenseProvider.CheckLicense();

			this.expanded = true;
            this.visible = true;
		}

		/// <summary>
		/// Creates an instance of a UnitPropertyCategory.
		/// </summary>
		/// <param name="name">The name of the category.</param>
		public UnitPropertyCategory(string name)
		{
			LicenseManager.Validate(typeof(UnitPropertyCategory));
			LicenseProvider.CheckLicense();

			// These defaults must match the parameterless constructor so that both ways of
			// creating a category start in the same state.
			this.expanded = true;
            this.visible = true;
			this.Name = name;
		}
		#endregion

		#region public properties
		/// <summary>
		/// The name of the category.
		/// </summary>
		public string Name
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

		/// <summary>
		/// The description of the category.
		/// </summary>
		public string Description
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

		/// <summary>
		/// The condition in which the category should be used.
		/// </summary>
		public string Condition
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

		/// <summary>
		/// Position defaults to zero, so categories without an explicit position share the same
		/// value.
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

		public bool Expanded
		{
			get
			{
				return this.expanded;
			}
			set
			{
				this.expanded = value;
			}
		}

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
		/// A collection of system properties.
		/// </summary>
		public SystemUnitPropertyCollection Properties
		{
			get
			{
				// The collection is created on first read, so the getter never returns null, even
				// after null has been assigned.
				if (this.properties == null)
					this.properties = new SystemUnitPropertyCollection();
				return this.properties;
			}
			set
			{
				this.properties = value;
			}
		}
		#endregion
	}
}
