using System.ComponentModel;
using System.Windows.Forms;
using Belvefen.Drawing;
using Belvefen.Drawing.Design;

namespace MitaTo.Designer.States
{
	/// <summary>
	/// Summary description for CreationState.
	/// </summary>
	public abstract class CreationState : ActiveState
	{
		private RibbonItem ribbonItem;

		protected CreationState(string name) : base(name)
		{
		}

		protected override void Enter()
		{
			base.Enter ();
			this.ribbonItem = this.Designer.RibbonItem;
			// A creation state cannot run without a selected ribbon item.
			Check.Operation(this.ribbonItem != null, "PictureDesigner.ToolboxItem is null.");
		}

		/// <summary>
		/// Call this method after any successful exit from a creation state. It will
		/// ChangeStates into the correct following state.
		/// </summary>
		protected virtual void EndCreation()
		{
			this.Designer.RibbonItemUsed(this.ribbonItem);
			// After a pointer tool, or when the designer is inactive, go back to selection;
			// otherwise the tool stays armed for the next shape.
			if (!this.Designer.IsActive || this.Designer.RibbonItemIsPointer)
				this.ChangeState("ObjectsSelected");
			else
				this.ChangeState(this.Designer.SelectInitialCreationState(this.Designer.RibbonItem));
		}
	}
}
