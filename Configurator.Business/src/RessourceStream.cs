/*
 * Pairs a resource name with a stream that holds its data. Both are set by the constructor and can
 * be replaced later through the properties. The class only keeps the stream reference and never
 * opens, reads or disposes it.
 */
using System.ComponentModel;

namespace Configurator.Business
{
	[LicenseProvider(typeof(App.Licensing.LicenseKeyProvider))]
	public class RessourceStream
	{
		private string name;
		private System.IO.Stream dataStream;

		public RessourceStream(string ressourceName, System.IO.Stream stream)
		{
			LicenseManager.Validate(typeof(RessourceStream));
			name = ressourceName;
			dataStream = stream;
		}

		public string Name
		{
        get { return name;}
        set { name = value;}
		}

		public System.IO.Stream DataStream
		{
        get { return dataStream;}
        set { dataStream = value;}
		}
	}
}
