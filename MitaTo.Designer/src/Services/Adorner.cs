using System;

using Belvefen.Drawing;

using MitaTo.Designer.Adornments;

namespace MitaTo.Designer.Services
{
	/// <summary>
	/// A service that adds adornment properly to selected children or elements.
	/// </summary>
	public class Adorner : Service
	{
		/// <summary>
		/// Initializes a new instance of <see cref="Adorner" />.
		/// </summary>
		public Adorner()
		{
			// Starts valid so that the first Invalidate schedules an update. The handler is kept
			// in a field so the same delegate instance can later be removed from Display.Updating.
			valid = true;
			updatingHandler = new EventHandler(this.DisplayUpdating);
		}
		
		/// <summary>
		/// Gets the surface of the current designer.
		/// </summary>
		protected Surface Surface
		{
			get
			{
				 return this.Designer == null ?
						null : this.Designer.Surface;
			}
		}
		
		/// <summary>
		/// Gets the adornments collection of the current surface, or null if there is no
		/// surface.
		/// </summary>
		protected Belvefen.Drawing.ChildCollection Adornments
		{
			get
			{
				return
					 this.Surface == null ? null : this.Surface.Adornments;
			}
		}
		
		/// <summary>
		/// Invalidates the adornment placement, delaying the update for the 
		/// next screen refresh.
		/// </summary>
		public virtual void Invalidate()
		{
			// Repeated calls before the next refresh collapse into one update. Once invalid,
			// nothing more is scheduled.
			if (!valid)
				return;
			
			valid = false;
			
			// The flag stops the handler from being added twice to the static event, which would
			// run the update twice per refresh.
			if (!displayUpdateAttached)
			{
				Belvefen.Drawing.Display.Updating += this.updatingHandler;
				displayUpdateAttached = true;
			}
		}
		
		/// <summary>
		/// Invalidates the adornment placement and color, delaying the update 
		/// for the next screen refresh.
		/// </summary>
		/// <param name="a">Alpha channel.</param>
		/// <param name="r">Red channel.</param>
		/// <param name="g">Green channel.</param>
		/// <param name="b">Blue channel.</param>
		public virtual void Invalidate(byte a, byte r, byte g, byte b)
		{
			// The color is stored even when an update is already pending, so that update picks up
			// the latest color. Once set, it applies to every later selection adornment.
			_color = new ArgbColor {A = a, R = r, G = g, B = b };

			if (!valid)
				return;

			valid = false;

			if (!displayUpdateAttached)
			{
				Belvefen.Drawing.Display.Updating += this.updatingHandler;
				displayUpdateAttached = true;
			}
		}

		/// <summary>
		/// Responds to display updating to update the adornments.
		/// </summary>
		private void DisplayUpdating(object sender, EventArgs args)
		{
			// UpdateAdornments sets Valid only when it completes. If it returns early with no
			// surface, or throws, the handler stays attached and tries again on the next refresh.
			if (!valid)
				UpdateAdornments();
			
			// unsubscribe from this event once we are valid.
			if (valid && displayUpdateAttached)
			{
				Belvefen.Drawing.Display.Updating -= updatingHandler;
				displayUpdateAttached = false;
			}
		}
		
		/// <summary>
		/// Gets or sets whether the adornments are valid.
		/// </summary>
		protected bool Valid
		{
			get { return valid; }
			set { valid = value; }
		}
		
		/// <summary>
		/// Updates the adornments, adding new placement adornments
		/// for each of the selected children.  Also adjusts colors,
		/// highlights the primary child adornment and removes adornments
		/// for removed children, etc.
		/// </summary>
		protected virtual void UpdateAdornments()
		{
			try
			{
				if (this.Surface == null)
					return;
				
				// clear out old adornments
				this.RemoveAdornments();
				
				
				// get the primary child and the selector elements
				Element primaryChild;
				SelectedElementCollection elements;
				// While lassoing, the prospective selection is shown and no element is marked
				// primary.
				if (this.Designer.CurrentState.Name == "Lassoing")
				{
					// if we are lassoing, just show changes as they would be
					primaryChild = null;
					elements = this.Designer.FutureSelector.Elements;
				}
				else
				{
					primaryChild = this.Designer.Selector.PrimaryChild;
					elements = this.Designer.Selector.Elements;
				}
				FRectangle totalBounds = elements.GetBounds();
				
				// With two or more elements, each one gets an enclosed adornment and an extra
				// frame covers them all. A single element gets a selection adornment with resize
				// handles.
				bool enclose = elements.Count > 1;
				
				// add new placement adornments for each child selected
				foreach (Element element in elements)
				{
					// The content root never gets an adornment, though it still counts toward
					// enclose and totalBounds.
					if (element == this.Designer.Content)
						continue;
					
					// add the adornment
					Adornment adornment = this.CreatePerElementAdornment(
						element, element == primaryChild, enclose);
					
					this.Adornments.Add(adornment);
				}
				
				// add the selected placement
				if (enclose)
				{
					// bounds will always be stored in content space
					FRectangle bounds = totalBounds * this.Designer.Content.Matrix;
					this.Adornments.Add(
						this.CreateSelectionAdornment(bounds));
				}
				
				
				// now add the lasso adornment if necessary
				if (this.Designer.Lassoing)
					this.Adornments.Add(
						this.CreateLassoAdornment(this.Designer.LassoRectangle));
				
				Valid = true;
			}
			catch (Exception)
			{
			}
		}
		
		
		/// <summary>
		/// Removes all adornments from the <see cref="Adornments" />.
		/// </summary>
		protected virtual void RemoveAdornments()
		{
			// Every update rebuilds the adornments from scratch, so the old ones are disposed
			// rather than reused.
			this.Adornments.DisposeAll();
		}

		/// <summary>
		/// Creates an adornment for the specified element, using enclosing selection
		/// adornments if the selection count is more than 1, and normal SelectionAdornments
		/// otherwise.
		/// </summary>
		private Adornment CreatePerElementAdornment(
			Element element, bool isPrimary, bool willEnclose)
		{
			if (willEnclose)
			{
				return this.CreateEnclosedSelectionAdornment(element, isPrimary);
			}
			return this.CreateSelectionAdornment(element);
		}

		/// <summary>
		/// Creates an enclosed selection adornment.
		/// </summary>
		/// <param name="element">The element to attach to.</param>
		/// <param name="isPrimary">Whether the element is primary.</param>
		/// <returns>An adornment.</returns>
		protected virtual Adornment CreateEnclosedSelectionAdornment(
			Element element, bool isPrimary)
		{
			return new EnclosedSelectionAdornment
			{
				ContentElement = element,
				IsPrimary = isPrimary
			};
		}
		
		/// <summary>
		/// Creates a selection adornment bound to the specified element.
		/// </summary>
		protected virtual Adornment CreateSelectionAdornment(Element element)
		{
			// _color stays null until the four-channel Invalidate is called. Until then the
			// default stroke from InitializeComponent is used.
			if (this._color != null)
				return new SelectionAdornment(_color.A, _color.R, _color.G, _color.B)
				{
					ContentElement = element
				};

			return new SelectionAdornment
			{
				ContentElement = element
			};
		}

		/// <summary>
		/// Creates a selection adornment with the specified bounds.
		/// </summary>
		protected virtual Adornment CreateSelectionAdornment(FRectangle bounds)
		{
			if (this._color != null)
				return new SelectionAdornment(_color.A, _color.R, _color.G, _color.B)
				{
					Bounds = bounds
				};

			return new SelectionAdornment
			{
				Bounds = bounds
			};
		}
		
		/// <summary>
		/// Creates a lasso adornment with the specified bounds.
		/// </summary>
		protected virtual Adornment CreateLassoAdornment(FRectangle bounds)
		{
			return new LassoAdornment(bounds);
		}



		/// <summary>
		/// A class rather than a struct, so null can mean "no custom color".
		/// </summary>
		private class ArgbColor
		{
			public byte A { get; set; }
			public byte R { get; set; }
			public byte G { get; set; }
			public byte B { get; set; }
		}


		// Fields
		private bool valid;
		private bool displayUpdateAttached;
		private EventHandler updatingHandler;
		private ArgbColor _color;
	}
}
