/*
 * An undoable change that switches the designer's active composite. The previous composite is
 * captured when the change is built, so the change must be constructed before the switch happens.
 * Apply and reverse each call ChangeActiveComposite, with the new value or the saved one.
 */
using Belvefen.Drawing;
using Belvefen.Drawing.Design;

namespace MitaTo.Designer.Services.Changes
{
	/// <summary>
	/// Summary description for ActiveCompositeChange.
	/// </summary>
	internal sealed class ActiveCompositeChange : Change
	{
		private readonly Composite beforeValue;
		private readonly Composite afterValue;

		public ActiveCompositeChange(PictureDesigner designer, Composite newActiveComposite) : base(designer)
		{
			this.beforeValue = designer.ActiveComposite;
			this.afterValue = newActiveComposite;
		}

		protected override void ApplyCore()
		{
			this.Designer.ChangeActiveComposite(this.afterValue);
		}
		
		protected override void ReverseCore()
		{
			this.Designer.ChangeActiveComposite(this.beforeValue);
		}

		protected override string Description
		{ 
			get 
			{
				return base.Description + " ActiveComposite Before=" + this.GetCompositeDescription(this.beforeValue) + " After=" + this.GetCompositeDescription(this.afterValue); 
			}
		}

		/// <summary>
		/// A null composite is written as the word null rather than failing on Name.
		/// </summary>
		private string GetCompositeDescription(Composite composite)
		{
			if (composite == null)
				return "null";
			else
				return composite.Name;
		}
	}
}
