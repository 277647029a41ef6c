using DevExpress.Xpo;

namespace MatClass.Material
{
	/// <summary>
	/// Holds one description text in one language, identified by its two-letter ISO code.
	/// </summary>
	public class MaterialDescription : XPObject
	{
		public int OwnerLong;
		public int OwnerShort;

		private string description;

		[Size(255)]
		public string Description
		{
			get { return description; }
			set { description = value; }
		}

		private string twoLetterISOLanguageName;

		[Indexed, Size(2)]
		public string TwoLetterISOLanguageName
		{
			get { return twoLetterISOLanguageName; }
			set { twoLetterISOLanguageName = value; }
		}

		public MaterialDescription(Session session)
			: base(session)
		{
		}
	}
}
