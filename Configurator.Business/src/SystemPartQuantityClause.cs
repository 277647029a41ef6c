/*
 * Holds one quantity clause: a position, a value string, a type defaulting to "string" and a
 * condition string, each a plain property. The constructor validates the license.
 */
using System.ComponentModel;

namespace Configurator.Business
{
	[LicenseProvider(typeof(RemoteLicenseProvider.RemoteLicenseProvider))]
	public class SystemPartQuantityClause
	{
		/// <summary>
		/// Zero until set; no ordering by position happens here.
		/// </summary>
		private int position;
		private string clauseValue = null;
		private string clauseType = "string";
		private string condition = null;
		public SystemPartQuantityClause()
		{
			//get the license information
			LicenseManager.Validate(this.GetType());
		}
		
		public int Position{
			get{return position;}
			set{position = value;}
		}

		public string ClauseValue{
			get{return clauseValue;}
			set{clauseValue = value;}
		}
		
		public string ClauseType{
			get{return clauseType;}
			set{clauseType = value;}
		}
		
		public string Condition { get{return condition;} set{condition = value;} }
	}
}
