/*
 * Holds a system property whose value is a yes/no option, with its boolean default.
 */
using System.ComponentModel;
namespace Configurator.Business
{
	/// <summary>
	/// Summary description for SystemOptionProperty.
	/// </summary>
	public class SystemOptionProperty : SystemProperty
	{
		private bool defaultValue;

		public SystemOptionProperty()
		{
		}

		public bool DefaultValue
		{
			get { return defaultValue; }
			set { defaultValue = value; }
		}

	}
}
