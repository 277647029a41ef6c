namespace Configurator.Business
{
	using System.ComponentModel;
	using System.Collections;

	/// <summary>
	/// Summary description for SystemTemplate.
	/// </summary>
	[LicenseProvider(typeof(ExplainLicenseHelper))]
	public class SystemTemplate
	{	

		private string name;
		public string Name
		{
			get
			{
				return name;
			}
			set
			{
				name = value;
			}
		}

		private string description;

		/// <summary>
		/// Summary description for Description.
		/// </summary>
		public string Description
		{
			get
			{
				return description;
			}
			set
			{
				description = value;
			}
		}
		
		private bool isDefault;
		/// <summary>
		/// Summary description for IsDefault.
		/// </summary>
		public bool IsDefault
		{
			get
			{
				return isDefault;
			}
			set
			{
				isDefault = value;
			}
		}
		
		private string condition;
		/// <summary>
		/// Summary description for Condition.
		/// </summary>
		public string Condition
		{
			get
			{
				return condition;
			}
			set
			{
				condition = value;
			}
		}

		/// <summary>
		/// Created lazily on first read and never replaced, so callers always get the same non-null
		/// list to add to.
		/// </summary>
		private ArrayList elementList;
		/// <summary>
		/// Summary description for ElementList.
		/// </summary>
		public ArrayList ElementList
		{
			get
			{
				if(elementList==null)elementList=new ArrayList();
				return elementList;
			}
		}


		/// <summary>
		/// Construction throws LicenseException when the licence for ExplainLicenseHelper does not
		/// validate, so no template exists without a valid licence.
		/// </summary>
		public SystemTemplate()
		{
			LicenseManager.Validate(typeof(ExplainLicenseHelper));
		}

		/// <summary>
		/// A null or empty description falls back to the untranslated name; only a non-empty
		/// description is passed to the translator.
		/// </summary>
		public override string ToString()
		{
			if (Description == null)
				return Name;

			if (Description == string.Empty)
				return Name;

			return Translator.Translate(Description);
		}
	}
}
