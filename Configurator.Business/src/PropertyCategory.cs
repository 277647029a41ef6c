using System.ComponentModel;
using System.Xml.Serialization;

namespace Configurator.Business
{
	/// <summary>
	/// A named category of system properties.
	/// </summary>
	[LicenseProvider(typeof(LicenseProvider))]
	public class PropertyCategory
	{
		#region private variables
		private string name;
		private string description;
		private string condition;
		private SystemPropertyCollection properties;
		#endregion

		#region Constructors
		/// <summary>
		/// Creates an instance of a PropertyCategory. Also an empty constructor has to be specified to support Xml (De)serialization.
		/// </summary>
		public PropertyCategory()
		{
			// Only the license is checked here; Properties is created lazily, so a deserialized
			// category gets a collection even when the XML has none.
			LicenseManager.Validate(typeof(PropertyCategory));
			LicenseProvider.CheckLicense();
		}

		/// <summary>
		/// Creates an instance of a PropertyCategory.
		/// </summary>
		/// <param name="name">The name of the category.</param>
		/// <param name="description">The description of the category.</param>
		public PropertyCategory(string name, string description)
		{
			LicenseManager.Validate(typeof(PropertyCategory));
			LicenseProvider.CheckLicense();

			// Condition is left null by both constructors.
			this.Name = name;
			this.Description = description;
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
		/// A collection of system properties.
		/// </summary>
		public SystemPropertyCollection Properties
		{
			get
			{
				// The collection is created on first read, so callers never see null from the
				// getter, even after null has been assigned through the setter.
				if (this.properties == null)
					this.properties = new SystemPropertyCollection();
				return this.properties;
			}
			set
			{
				// Assigning null is allowed; the next read replaces it with a new empty
				// collection.
				this.properties = value;
			}
		}
		#endregion
	}
}
