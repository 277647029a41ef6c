namespace MitaTo.Designer.Adornments {
	using System;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Drawing;

	using Belvefen.Drawing;

	/// <exclude/>
	/// <seealso cref="Picture" />
	/// <seealso cref="Element" />
	public class Adornment: Picture {
		string partHit;
		string stateActivated;
		Cursor mouseOverCursor;

		/// <summary>
		/// Creates a new Adornment.
		/// </summary>
		protected Adornment() {
			// Never null: Dispose and ComputePartHit reset it to the empty string.
			this.partHit = ""; // intended to be internal
			this.stateActivated = ""; // This will be set when the UI state is set.
			this.mouseOverCursor = StandardCursors.Default;
		}

		/// <include file='doc\R.Console.Adornment.uex' path='docs/doc[@for="Adornment.Dispose"]/*'/>
		public override void Dispose() {
			base.Dispose();
			this.partHit = "";
		}

		/// <include file='doc\R.Console.Adornment.uex' path='docs/doc[@for="Adornment.PartHit"]/*'/>
		[Browsable(false)]
		public string PartHit {
			get {
				return this.partHit;
			}
		}

		/// <include file='doc\R.Console.Adornment.uex' path='docs/doc[@for="Adornment.StateActivated"]/*'/>
		[
		Category("Behavior"),
		Description("The name of the State that will become current when the user presses the left mouse button over this Adornment.")
		]
		public string StateActivated {
			get {
				return this.stateActivated;
			}
			set {
				// A null value is stored as the empty string, so readers never need a null check.
				if(value == null)
					value = "";
				this.stateActivated = value;
			}
		}

		/// <include file='doc\R.Console.Adornment.uex' path='docs/doc[@for="Adornment.MouseOverCursor"]/*'/>
		[
		Browsable(false),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
		]
		public Cursor MouseOverCursor {
			get {
				return this.mouseOverCursor;
			}
			set {
				// A null value falls back to the default cursor, so the cursor is never null.
				if(value == null)
					value = StandardCursors.Default;
				this.mouseOverCursor = value;
			}
		}

		/// <summary>
		/// Sets PartHit to the name of the element under the specified point.
		/// </summary>
		/// <param name="point"></param>
		public virtual void ComputePartHit(Point point) {
			HitTestResult result = this.ElementHitTest(point);
			// PartHit is empty when no child element lies under the point.
			if(result.Element == null)
				partHit = "";
			else
				partHit = result.Element.Name;
		}

		/// <summary>
		/// Notifies the adornment that it has been moved.  
		/// </summary>
		/// <param name="newBounds">The bounds that the adornment will be set to.</param>
		/// <param name="changes">The reasons why this this method was called.</param>
		protected override bool SetBoundsCore(FRectangle newBounds, BoundsChanges changes) {
			// Returning false with equal bounds tells the caller nothing changed, and skips a
			// scaling between identical rectangles.
			if(newBounds == this.Bounds)
				return false;

			// NOTE: this is adornment-specific code.
			ScalingTranslation t = new ScalingTranslation(newBounds, this.Bounds);

			foreach(Element e in this.Elements) {
				// Each child is moved and scaled by the same mapping from old to new bounds, so
				// the layout keeps its proportions.
				e.SetRelativeBounds(t.TransformRectangle(e.TransformedBounds), this);
			}

			return true;
		}
	}
}
