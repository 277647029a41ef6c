using System;
using System.Drawing;
using System.IO;

namespace MatClass.Material
{
	//<Begin converter>
	public class PictureConverter : DevExpress.Xpo.Metadata.ValueConverter
	{
		public override Type StorageType
		{
			get
			{
				return typeof(byte[]);
			}
		}
		/// <summary>
		/// Every image is written as JPEG, so transparency and lossless content are not preserved
		/// across a save.
		/// </summary>
		public override object ConvertToStorageType(object value)
		{
			if (value == null)
				return null;
			MemoryStream savedImage = new MemoryStream();
			((Image)value).Save(savedImage, System.Drawing.Imaging.ImageFormat.Jpeg);
			return savedImage.GetBuffer();
		}
		public override object ConvertFromStorageType(object value)
		{
			if (value == null)
				return null;
			System.IO.MemoryStream memoryStream = new System.IO.MemoryStream((byte[])value);
			// The stream is left open because a Bitmap needs its source stream for as long as the
			// bitmap lives.
			return new Bitmap(memoryStream);
		}
	}
	//<End converter>
}
