/*
 * Keeps the design surface's adornments in step with the selection, rebuilding them lazily on the
 * display's next update. Invalidate marks the state stale and subscribes to Display.Updating once.
 * DisplayUpdating then rebuilds the adornments and unsubscribes once the state is valid again. The
 * protected factory methods can be overridden to change which adornment types are created.
 */
#region Imports

using System;

using Belvefen.Drawing;

using Belvefen.Designer.Adornments;

#endregion

namespace Belvefen.Designer.Services {
	public class Adorner : Service {
        #region Fields

        bool valid;
        /// <summary>
        /// Records whether updatingHandler is subscribed, so it is added at most once and removed
        /// only when it is attached.
        /// </summary>
        bool displayUpdateAttached;
        /// <summary>
        /// One stored delegate instance, so the same handler that was added can be removed.
        /// </summary>
        EventHandler updatingHandler;

        #endregion

        public Adorner () {
            valid = true;
            updatingHandler = new EventHandler (DisplayUpdating);
        }

        #region Surface Service
        protected Surface Surface {
            get {return Designer == null ? null : Designer.Surface;}
        }
        protected ChildCollection Adornments {
			get {return Surface == null ? null : Surface.Adornments;}
        }
        #endregion

        #region Update
        public virtual void Invalidate () {
            // Repeated calls before the next update return here, so they cost nothing extra.
            if (!valid)
                return;

			valid = false;
			if (!displayUpdateAttached) {
				Display.Updating += updatingHandler;
				displayUpdateAttached = true;
			}
		}

		void DisplayUpdating (object sender, EventArgs args) {
			if (!valid)
                UpdateAdornments();

			// If Surface was null, UpdateAdornments returns without setting Valid, so the handler
			// stays attached and retries on the next update.
			if (valid  &&  displayUpdateAttached) {
				Display.Updating -= updatingHandler;
				displayUpdateAttached = false;
			}
		}
        #endregion

        #region Public State
        protected bool Valid {
            get {return valid;}
            set {valid = value;}
        }
        #endregion

        #region Update Methods
        protected virtual void UpdateAdornments () {
            if (Surface == null)
                return;

            RemoveAdornments();

            Element primary;
            SelectedElementCollection selection;
			// While lassoing, the adornments preview the future selection, and no element is
			// marked primary.
			if (Designer.CurrentState.Name == "Lassoing") {
				primary = null;
                selection = Designer.FutureSelector.Elements;
			}
			else {
				primary = Designer.Selector.PrimaryChild;
                selection = Designer.Selector.Elements;
            }

			FRectangle allBounds = selection.GetBounds();
			
			// For example, three selected elements each get an enclosed adornment, plus one box
			// around their combined bounds.
			bool enclose = selection.Count > 1;
			foreach (Element element in selection) {
				if (element == Designer.Content)
					continue;

				Adornment adornment = CreatePerElementAdornment (element, element == primary, enclose);
				Adornments.Add (adornment);
			}
			
			if (enclose) {
				// Converts the combined bounds through the content element's matrix for the
				// enclosing adornment.
				FRectangle parentBounds = allBounds * Designer.Content.Matrix;
				Adornments.Add (CreateSelectionAdornment (parentBounds));
			}
			
			if (Designer.Lassoing)
				Adornments.Add (CreateLassoAdornment (Designer.LassoRectangle));
			
			// Set last, so that DisplayUpdating sees the state as valid and detaches.
			Valid = true;
		}

		protected virtual void RemoveAdornments () {
			Adornments.DisposeAll();
		}

		Adornment CreatePerElementAdornment (Element element, bool isPrimary, bool willEnclose) {
			if (willEnclose) {
                return CreateEnclosedSelectionAdornment (element, isPrimary);
			}
			else
				return CreateSelectionAdornment (element);
		}

        protected virtual Adornment CreateEnclosedSelectionAdornment (Element element, bool isPrimary) {
            EnclosedSelectionAdornment adornment = new EnclosedSelectionAdornment();
            adornment.ContentElement = element;
            adornment.IsPrimary = isPrimary;
            return adornment;
        }

        protected virtual Adornment CreateSelectionAdornment (Element element) {
            SelectionAdornment adornment = new SelectionAdornment();
            adornment.ContentElement = element;
            return adornment;
        }

        protected virtual Adornment CreateSelectionAdornment (FRectangle bounds) {
            SelectionAdornment adornment = new SelectionAdornment();
            adornment.Bounds = bounds;
            return adornment;
        }
        protected virtual Adornment CreateLassoAdornment (FRectangle bounds) {
            return new LassoAdornment (bounds);
        }

        #endregion
    }
}
