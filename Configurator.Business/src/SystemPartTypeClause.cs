/*
 * Holds one type clause with the same shape as a quantity clause: position, value, type defaulting
 * to "string" and condition. The constructor validates the license.
 */
using System.ComponentModel;

namespace Configurator.Business
{
	[LicenseProvider(typeof(RemoteLicenseProvider.RemoteLicenseProvider))]
	public class SystemPartTypeClause
	{
		/// <summary>
		/// Zero until set; no ordering by position happens here.
		/// </summary>
		private int position;
		private string clauseValue = null;
		private string clauseType = "string";
		private string condition = null;

		public SystemPartTypeClause()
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
