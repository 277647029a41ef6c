using Belvefen.Drawing;

namespace MitaTo.Designer.States
{
	public abstract partial class TransformingState
	{
		/// <summary>
		/// Restores the saved properties of the element and records its final change in the open
		/// transaction.
		/// </summary>
		/// <param name="e">The element to restore</param>
		/// <param name="index">The index of the element to restore</param>
		/// <param name="clipIndex">The index of the clip to restore</param>
		protected abstract void RestoreAndFinalChange( Element e, int index, int clipIndex );
	}
}
