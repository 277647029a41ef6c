using MitaTo.Designer;
using Belvefen.Drawing;

namespace MitaTo.Designer.Services.Changes
{
	/// <summary>
	/// An abstract base class for changes to an instance of
	/// <see cref="Element"/>.
	/// </summary>
	public abstract class ElementChange : ObjectChange
	{
		#region Construction

		/// <summary>
		/// Initializes a new instance of the <see cref="ElementChange"/> class.
		/// </summary>
		protected ElementChange(PictureDesigner designer, Element target)
			: base(designer, target) { }

		#endregion

		#region IDisposable members

		public override void Dispose()
		{
			// Disposing the change also disposes its target element once that element has left the
			// designer's content; an element still in the picture stays live. The cast in
			// ElementTarget throws if the target is not an Element.
			Element element = ElementTarget;
			while (element != null && element != Designer.Content)
				element = element.Parent;
			if (Target != null && element == null)
				ElementTarget.Dispose();
			base.Dispose();
		}

		#endregion

		#region Target

		/// <summary>
		/// The <see cref="Element"/> that was changed.
		/// </summary>
		public Element ElementTarget
		{
			get { return (Element)Target; }
		}

		protected override string TargetDescription
		{
			get
			{
				// A null target is described as "null".
				return ElementTarget == null ? "null" : ElementTarget.Name;
			}
		}

		#endregion
	}
}
