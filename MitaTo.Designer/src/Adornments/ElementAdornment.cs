/*
 * An adornment that follows one content element and keeps a cached AllowedOperations value built
 * from it. Assigning a different ContentElement stores it and then rebuilds that value: directly
 * when the new element is null, otherwise through the virtual MatchElementChanges, whose base
 * version does the same rebuild. Each rebuild ends by calling the AllowedOperationsChanged hook,
 * so subclasses that override MatchElementChanges decide whether that hook still runs. Dispose
 * drops the element and resets the operations to None without calling the hook.
 */
namespace MitaTo.Designer.Adornments {
	using System;
	using System.ComponentModel;
	using System.Windows.Forms;

	using Belvefen.Drawing;

	/// <exclude/>
	/// <seealso cref="Adornment" />
	/// <seealso cref="Picture" />
	/// <seealso cref="Element" />
	public class ElementAdornment: Adornment {

		Element           contentElement;
		AllowedOperations allowedOperations;

		/// <summary>
		/// Creates a new ElementAdornment.
		/// </summary>
		public ElementAdornment() {
		}

		/// <include file='doc\R.Console.ElementAdornment.uex' path='docs/doc[@for="ElementAdornment.Dispose"]/*'/>
		public override void Dispose() {
			base.Dispose();
			this.contentElement = null;
			this.allowedOperations = Designer.AllowedOperations.None;
		}
		/// <include file='doc\R.Console.ElementAdornment.uex' path='docs/doc[@for="ElementAdornment.ContentElement"]/*'/>
		[
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		Browsable(false)
		]
		public virtual Element ContentElement {
			get {
				return this.contentElement;
			}
			set {
				// Assigning the same reference returns here, so no rebuild and no
				// AllowedOperationsChanged call happen.
				if(this.contentElement == value)
					return;
				contentElement = value;

				if(contentElement == null)
					this.UpdateAllowedOperations();
				else
					this.MatchElementChanges();
			}
		}

		/// <include file='doc\R.Console.ElementAdornment.uex' path='docs/doc[@for="ElementAdornment.AllowedOperations"]/*'/>
		public AllowedOperations AllowedOperations {
			get {
				return this.allowedOperations;
			}
		}

		void UpdateAllowedOperations() {
			// The value is rebuilt even when contentElement is null; the constructor receives the
			// null as it is.
			this.allowedOperations = new AllowedOperations(contentElement);
			this.AllowedOperationsChanged();
		}

		/// <include file='doc\R.Console.ElementAdornment.uex' path='docs/doc[@for="ElementAdornment.AllowedOperationsChanged"]/*'/>
		protected virtual void AllowedOperationsChanged() {
		}


		/// <include file='doc\R.Console.ElementAdornment.uex' path='docs/doc[@for="ElementAdornment.SelectOnMouseDown"]/*'/>
		public virtual bool SelectOnMouseDown {
			get {
				return false;
			}
		}

		/// <include file='doc\R.Console.ElementAdornment.uex' path='docs/doc[@for="ElementAdornment.MatchElementChanges"]/*'/>
		public virtual void MatchElementChanges() {
			this.UpdateAllowedOperations();
		}

	}
}
