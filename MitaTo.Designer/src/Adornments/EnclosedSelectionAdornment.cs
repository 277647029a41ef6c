using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Belvefen.Drawing;
using Belvefen.Drawing.Styles;


namespace MitaTo.Designer.Adornments
{
	/// <summary>
	/// Adornment surrounding another image.
	/// </summary>
	public class EnclosedSelectionAdornment : ElementAdornment
	{
		private Belvefen.Drawing.Rectangle Frame;

		/// <summary>
		/// Initializes a new instance of the EnclosedSelectionAdornment class.
		/// </summary>
		public EnclosedSelectionAdornment()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Gets or sets a value that determines whether the Adornment is in the primary or secondary state.
		/// </summary>
		public bool IsPrimary
		{
			get
			{
				return (this.Frame.Style == "Primary");
			}
			set
			{
				// Any style other than "Primary" reads as secondary, so setting false then leaves
				// it unchanged.
				if (this.IsPrimary == value) return;

				if (value) this.Frame.Style = "Primary";
				else this.Frame.Style = "Secondary";
			}
		}

		/// <summary>
		/// Overrides ElementAdornment.ComputePartHit to dynamically reset cursor according to the parts the mouse is over.
		/// </summary>
		public override void ComputePartHit(System.Drawing.Point point)
		{
			// The base call sets PartHit, so it must run before the check below.
			base.ComputePartHit(point);
			if (this.PartHit == "Frame")
			{
				this.StateActivated = "Moving";
				this.MouseOverCursor = System.Windows.Forms.Cursors.SizeAll;
			}
			else
			{
				this.StateActivated = "";
				this.MouseOverCursor = StandardCursors.Default;
			}
		}

		protected override bool SetBoundsCore(FRectangle newBounds, BoundsChanges changes)
		{
			// Returning false reports that the bounds did not change.
			if (newBounds == this.Frame.Bounds) return false;

			this.Frame.Bounds = newBounds;

			return true;
		}

		protected override FRectangle GetBoundsCore()
		{
			return this.Frame.Bounds;
		}

		public override void MatchElementChanges()
		{
			base.MatchElementChanges();

			if (this.ContentElement == null) return;

			FRectangle elementBounds = (FRectangle)Surface.ValidPixelBounds(this.ContentElement);
			// Widen by 2 pixels on each side so the frame clears the element's edge; a 10 by 10
			// pixel area becomes 14 by 14.
			elementBounds.Inflate(2, 2);
			// These bounds are in device pixels, so the inverse matrix maps them back into the
			// adornment's own coordinates.
			this.Bounds = this.GetElementToDeviceMatrix().Inverse.TransformRectangle(elementBounds);
		}

		/// <summary>
		/// Required method for Designer support - modifications may cause exceptions.
		/// </summary>
		private void InitializeComponent()
		{
			Belvefen.Drawing.Styles.Stroke styleStroke1 = new Belvefen.Drawing.Styles.Stroke(System.Drawing.Color.FromArgb(128, 89, 143, 255));
			Belvefen.Drawing.Styles.Stroke styleStroke2 = new Belvefen.Drawing.Styles.Stroke(System.Drawing.Color.FromArgb(128, 153, 153, 204));

			this.Frame = new Belvefen.Drawing.Rectangle();

			System.ComponentModel.ISupportInitialize no_name = this;
			no_name.BeginInit();

			this.Frame.DrawAction = Belvefen.Drawing.ShapeDrawAction.DrawBorder;
			this.Frame.Location = new Belvefen.Drawing.Vector(100, 100);
			this.Frame.Name = "Frame";
			this.Frame.Size = new Belvefen.Drawing.FSize(200, 200);
			this.Frame.Style = "Primary";

			this.Elements.AddRange(new Belvefen.Drawing.Element[] { this.Frame });

			this.Name = "EnclosedSelectionAdornment";
			this.RenderAppearance = new Belvefen.Drawing.Styles.RenderAppearance(System.Drawing.Drawing2D.SmoothingMode.None);

			styleStroke1.Width = 4f;
			styleStroke2.Width = 2f;

			this.Styles.Add(new Belvefen.Drawing.Styles.Style("Primary", styleStroke1, null, null, null));
			this.Styles.Add(new Belvefen.Drawing.Styles.Style("Secondary", styleStroke2, null, null, null));

			no_name.EndInit();
		}
	}
}
