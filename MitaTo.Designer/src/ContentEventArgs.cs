using System;
using Belvefen.Drawing;

namespace MitaTo.Designer
{
	/// <summary>
	/// ContentEventArgs is the base class for all Content events. When an event
	/// is raised, the handlers of the event can access the
	/// PictureDesigner, as well as the Content.
	/// 
	/// <seealso cref="Belvefen.Drawing.PictureEventArgs"/>
	/// </summary>
	public class ContentEventArgs : EventArgs
	{
		private PictureDesigner designer;

		/// <summary>
		/// Create a new ContentEventArgs.
		/// </summary>
		public ContentEventArgs(PictureDesigner designer)
		{
			// Content reads through to the designer, so the designer must be present from
			// construction.
			Check.ArgumentNotNull(designer, "designer");
			this.designer = designer;
		}

		/// <summary>
		/// Gets or sets the content <see cref="Belvefen.Drawing.Picture"/>.
		/// </summary>
		public ComponentPicture Content
		{
			get { return designer.Content; }
			set
			{
				Check.ArgumentNotNull (value, "value", "Content cannot be set to null.");
				// Setting Content changes the designer itself, not a copy held by the event.
				designer.Content = value;
			}
		}

		/// <summary>
		/// Gets the <see cref="PictureDesigner"/>.
		/// </summary>
		public PictureDesigner Designer
		{
			get { return designer; }
		}
	}
}
