using System;
using Belvefen.Drawing;

namespace MitaTo.Designer
{
	/// <summary>
	/// DesignerEventArgs の概要の説明です。
	/// </summary>
	public class DesignerEventArgs : EventArgs
	{
		private PictureDesigner designer;

		/// <summary>
		/// We don't want anyone to construct a DesignerEventArgs without a PictureDesigner argument.
		/// </summary>
		public DesignerEventArgs(PictureDesigner designer)
		{
			Check.ArgumentNotNull(designer, "designer");
			this.designer = designer;
		}


		/// <summary>
		/// Provides a reference to a PictureDesigner. The assigned PictureDesigner must not be
		/// null and must not already be assigned to a Host.
		/// </summary>
		public PictureDesigner Designer 
		{
			get { return this.designer; }
			set 
			{
				// The setter is stricter than the constructor: it also rejects a designer that
				// already has a Host.
				Check.ArgumentNotNull(value, "value", "Designer cannot be set to null.");
				Check.Argument(value.Host == null, "value", "The PictureDesigner is already assigned to a Host.");
				this.designer = value;
			}
		}
	}
}
