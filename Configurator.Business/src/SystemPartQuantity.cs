/*
 * Holds a quantity definition: value, type defaulting to "int", condition, stepping and a list of
 * clauses, all set from outside. Nothing here evaluates them.
 */
using System.Collections;
using System.ComponentModel;

namespace Configurator.Business
{
	[LicenseProvider(typeof(RemoteLicenseProvider.RemoteLicenseProvider))]
	public class SystemPartQuantity
	{

		private string quantityValue = null;
		private string quantityType = "int";
		private string condition = null;
		/// <summary>
		/// Zero until set.
		/// </summary>
		private int stepping;
		private ArrayList clauses = null;

		public SystemPartQuantity()
		{
			//get the license information
			LicenseManager.Validate(this.GetType());
		}
		
		public string QuantityValue
		{
			get{return quantityValue;}
			set{quantityValue = value;}
		}
		
		public string QuantityType
		{
			get{return quantityType;}
			set{quantityType = value;}
		}

		public string Condition
		{
			get{return condition;}
			set{condition = value;}
		}

		public int Stepping
		{
			get{return stepping;}
			set{stepping = value;}
		}

		public ArrayList Clauses
		{
			// The list is created on first read and has no setter, so callers add clauses to the
			// returned list itself.
			get{if(clauses == null) clauses = new ArrayList();
			return clauses;}
		}
	}
}
