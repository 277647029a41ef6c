/*
 * Text drawing primitive: a Prim subclass holding one string, which the session constructor sets
 * to null and the copy constructor used by Clone carries over.
 */
using DevExpress.Xpo;
using System.ComponentModel;


namespace Configurator.Business
{
	[LicenseProvider(typeof(MyLicenseProvider))]
	public class Prim_Text : Prim
	{
		private string _text;
		public string text { get { return _text; } set { _text = value; } }

		public Prim_Text(Session session) : base(session)
		{
			LicenseManager.Validate(typeof(Prim_Text));

			type = Prim_Type.Text;
			_text = null;
		}
		public Prim_Text(Session session, Prim_Text prim_text) : base(session, prim_text)
		{
			LicenseManager.Validate(typeof(Prim_Text));

			// Strings are immutable, so sharing the reference keeps the copies independent.
			text = prim_text.text;
		}
		public override Prim Clone()
		{
			return new Prim_Text(Session, this);
		}
	}
}
