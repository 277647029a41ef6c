/*
 * Holds a named float constant in two public fields, and the constructor checks the license
 * through LicenseManager before storing either value.
 */
using System.ComponentModel;



namespace Configurator.Business
{
	[LicenseProvider(typeof(RemoteLicenseProvider.RemoteLicenseProvider))]
	public class ConFixConst
	{
		public string const_name;
		public float const_value;
		public ConFixConst(string aname, float avalue)
		{
			//get the license information
			LicenseManager.Validate(this.GetType());

			const_name = aname;
			const_value = avalue;

		}
	}
}
