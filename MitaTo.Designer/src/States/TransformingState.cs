using System.Drawing;
using MitaTo.Designer.Adornments;
using MitaTo.Designer;
using MitaTo.Designer.Services;
using Belvefen.Drawing;

namespace MitaTo.Designer.States
{
	/// <summary>
	/// <see cref="TransformingState"/> - Base class for shape transformation states.
	/// </summary>
	public abstract partial class TransformingState : ActiveState
	{
		protected TransformingState(string name) : base( name )
		{
			originalTransformations = new TransformationCollection();
		}
		
		protected TransformationCollection OriginalTransformations
		{
			get { return originalTransformations; }
		}

		protected abstract string TransactionDescription { get; }

		protected abstract bool Changing { get; }

		/// <summary>
		/// The original transformations are saved before the mouse is captured, so later restores
		/// always start from the state at entry.
		/// </summary>
		protected override void Enter()
		{
			ClearSavedProperties();
			foreach( Element e in Selector.Elements )
				SaveProperties( e );
			Surface.CaptureMouse();
		}

		/// <summary>
		/// Resets the list of saved properties.
		/// </summary>
		protected virtual void ClearSavedProperties()
		{
			OriginalTransformations.Clear();
		}

		/// <summary>
		/// Saves the shape properties that we may change.
		/// </summary>>
		protected virtual void SaveProperties( Element e )
		{	
			OriginalTransformations.Add( e.Transformation );
		}

		public override void MouseMoveNone(Point point)
		{
			// Leaving or hovering without an open transaction cancels the operation and drops its
			// preview.
			if ( !Recorder.TransactionOpen )
				Abort();
		}

		public override void MouseLeave()
		{
			if ( !Recorder.TransactionOpen )
				Abort();
		}

		public override void MouseUpLeft(Point point)
		{
			try
			{
				using ( Transaction t = Recorder.CreateTransaction( TransactionDescription ) )
				{
					// index follows every selected element; clipIndex advances only for pictures
					// with a clip, because only those have a saved clip rectangle.
					int index = 0;
					int clipIndex = 0;
					foreach( Element e in Selector.Elements )
					{
						RestoreAndFinalChange( e, index++, clipIndex );
						Picture picture = e as Picture;
						if ( picture != null && picture.ClipRectangleIsSet )
							clipIndex++;
					}
					t.Commit();
				}
			}
			catch
			{
				// Any failure while recording cancels the whole resize; Exit still runs
				// afterwards.
				Abort();
			}
			Exit();
		}

		/// <summary>
		/// Restores the shape properties from the saved transformations.
		/// </summary>
		/// <param name="e">The shape to restore</param>
		/// <param name="index">The index of the shape to restore</param>
		/// <param name="clipIndex">The index of the clip to restore</param>
		protected virtual void RestoreProperties( Element e, int index, int clipIndex )
		{
			e.Transformation = OriginalTransformations[index];
		}

		/// <summary>
		/// Exits the state.
		/// </summary>
		protected virtual void Exit()
		{
			Surface.ReleaseMouseCapture();
			ClearSavedProperties();
			ChangeState("ObjectsSelected");
		}
		private TransformationCollection originalTransformations;
	}
}
