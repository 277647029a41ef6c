/*
 * Creation state that shows a crosshair cursor and waits for a left click. It then moves to sizing
 * when a ribbon template exists, or aborts and ends creation.
 */
using System.Drawing;
using System.Windows.Forms;
using Belvefen.Drawing;

namespace MitaTo.Designer.States
{
	public class SelectingCreationPointState : CreationState
	{
		public SelectingCreationPointState()
			: base("SelectingCreationPoint")
		{
		}
		
		protected override void Enter()
		{
			base.Enter ();

			Selector.SelectDefault();
			this.Surface.Cursor = Cursors.Cross;
		}

		public override void MouseDownLeft(Point point)
		{
			this.Designer.MousePoint = point;
			Element template = this.Designer.RibbonItemTemplate;
			if (template == null)
				this.Abort();
			else
				this.ChangeState ("SizingNewObject");
		}
		
		public override void Abort()
		{
			base.Abort ();
			this.EndCreation ();
		}
	}
}
