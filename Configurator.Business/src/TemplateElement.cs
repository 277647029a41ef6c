/*
 * Carries the data for one template element: names, a description, a standard-combination flag and
 * two lists, one of properties and one of elements. Construction first asks the license manager to
 * validate the license.
 */
namespace Configurator.Business
{
	using System.ComponentModel;
	using System.Collections;

	/// <summary>
	/// Summary description for TemplateElement.
	/// </summary>
	[LicenseProvider(typeof(ExplainLicenseHelper))]
	public class TemplateElement
	{	
		private string systemUnitName;
		public string SystemUnitName
		{
			get
			{
				return systemUnitName;
			}
			set
			{
				systemUnitName = value;
			}
		}
		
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
		
		private bool isStandardCombination;
		public bool IsStandardCombination
		{
			get
			{
				return isStandardCombination;
			}
			set
			{
				isStandardCombination = value;
			}
		}
		
		private ArrayList propertyList;
		public ArrayList PropertyList
		{
			get
			{
				// The list is created on first read and has no setter, so callers always get a
				// non-null list and fill it in place.
				if(propertyList==null)propertyList=new ArrayList();
				return propertyList;
			}
		}
		
		private ArrayList elementList;
		public ArrayList ElementList
		{
			get
			{
				if(elementList==null)elementList=new ArrayList();
				return elementList;
			}
		}

		public TemplateElement()
		{
			// LicenseManager.Validate throws a LicenseException when no valid license is granted,
			// so no instance is created then.
			LicenseManager.Validate(typeof(ExplainLicenseHelper));
		}
	}
}
