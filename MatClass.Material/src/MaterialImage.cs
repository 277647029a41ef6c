using System.Drawing;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;

namespace MatClass.Material
{
	public class MaterialImage : XPObject
	{
		//<Begin image>
		private XPDelayedProperty image = new XPDelayedProperty();

		/// <summary>
		/// The image is loaded from the database only when first read, and is stored as JPEG bytes
		/// by PictureConverter.
		/// </summary>
		[DelayedAttribute("image"), ValueConverter(typeof(PictureConverter))]
		public Image Image
		{
			get { return (Image)image.Value; }
			set { image.Value = value; }
		}
		//<End image>

		//<Begin name>
		private string name;

		public string Name
		{
			get { return name; }
			set { name = value; }
		}
		//<End name>

		//<Begin constructor>
		public MaterialImage(Session session)
			: base(session)
		{ }
		//<End constructor>
		public void CopyTo(Session session)
		{
			XPCollection results = new XPCollection(session, typeof(MaterialImage), new BinaryOperator("Name", this.Name, BinaryOperatorType.Equal));
			if (results.Count > 0)
				return;
			MaterialImage imageNew = new MaterialImage(session);
			imageNew.Name = this.Name;
			imageNew.Image = this.Image;
			imageNew.Save();
		}
	}
}
