/*
 * Serializable holder for the three byte arrays that move together through the clipboard: element,
 * image and style data. Each getter returns one shared zero-length array in place of a null field,
 * so readers never get null, while the setters store whatever they are given, null included.
 */
namespace MitaTo.Designer {
	using System;

	/// <include file='doc\C.Designer.Hosting.ClipboardData.uex' path='docs/doc[@for="ClipboardData"]/*'/>
	[Serializable]
	public class ClipboardData {
		private byte[] elementData;
		private byte[] imageData;
		private byte[] styleData;

		/// <summary>
		/// One empty array shared by every instance and every getter.
		/// </summary>
		static readonly byte[] emptyBytes = new byte[0];

		/// <include file='doc\C.Designer.Hosting.ClipboardData.uex' path='docs/doc[@for="ClipboardData.ElementData"]/*'/>
		public byte[] ElementData {
			get {
				return elementData == null? emptyBytes: elementData;
			}
			set {
				elementData  = value;
			}
		}

		/// <include file='doc\C.Designer.Hosting.ClipboardData.uex' path='docs/doc[@for="ClipboardData.ImageData"]/*'/>
		public byte[] ImageData {
			get {
				return imageData == null? emptyBytes: imageData;
			}
			set {
				imageData = value;
			}
		}

		/// <include file='doc\C.Designer.Hosting.ClipboardData.uex' path='docs/doc[@for="ClipboardData.StyleData"]/*'/>
		public byte[] StyleData {
			get {
				return styleData == null? emptyBytes: styleData;
			}
			set {
				styleData = value;				
			}
		}
	}
}
