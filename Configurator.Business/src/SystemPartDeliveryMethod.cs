/*
 * Holds a delivery method string that defaults to "ordering", together with an optional condition
 * string; the constructor validates the license.
 */
using System.ComponentModel;

namespace Configurator.Business
{
	[LicenseProvider(typeof(RemoteLicenseProvider.RemoteLicenseProvider))]
	public class SystemPartDeliveryMethod
	{
		private string deliveryMethodValue = "ordering";
		private string condition = null;
		public SystemPartDeliveryMethod()
		{
			//get the license information
			LicenseManager.Validate(this.GetType());
		}

		public string DeliveryMethodValue { get{return deliveryMethodValue;} set{deliveryMethodValue = value;} }
		public string Condition { get{return condition;} set{condition = value;} }

	}
}
