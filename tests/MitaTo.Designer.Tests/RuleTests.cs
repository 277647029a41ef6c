using System;
using Belvefen.Drawing;
using MitaTo.Designer;
using MitaTo.Designer.Services;
using MitaTo.Designer.States;
using Xunit;
using Rectangle = Belvefen.Drawing.Rectangle;

namespace MitaTo.Designer.Tests
{
	public class RuleTests
	{
		static Host NewHost(out PictureDesigner designer)
		{
			var host = new Host();
			host.DesignerCreated += (s, e) => e.Designer.RibbonItem = new RibbonItem { IsPointer = true };
			designer = host.CreateDesigner();
			return host;
		}

		[Fact]
		public void PropertyChangesAreOneUndoStepPerTransactionAndUncommittedOnesRollBack()
		{
			Host host = NewHost(out PictureDesigner designer);
			Recorder recorder = designer.Recorder;
			var box = new Rectangle(10, 10, 40, 20);
			recorder.ElementsAdd(box);
			// Each Recorder call is one undo step with its own description.
			Assert.Equal("Add Rectangle", recorder.UndoStackView.Top.Description);

			recorder.PropertySet(box, "Location", new Vector(30, 30));
			Assert.Equal("Change Location", recorder.UndoStackView.Top.Description);
			using (Transaction t = recorder.CreateTransaction("Move and size"))
			{
				recorder.PropertySet(box, "Location", new Vector(50, 60));
				recorder.PropertySet(box, "Bounds", new FRectangle(50, 60, 10, 10));
				t.Commit();
			}
			// Three steps: the add, the single location change, and the committed transaction as
			// one step.
			Assert.Equal(3, recorder.UndoStackCount);

			host.ProcessCommand(host.Commands["EditUndo"], null);
			// One undo reverts both changes of the transaction, back to the state after the first
			// location change.
			Assert.Equal(new FRectangle(30, 30, 40, 20), box.Bounds);
			host.ProcessCommand(host.Commands["EditRedo"], null);
			Assert.Equal(new FRectangle(50, 60, 10, 10), box.Bounds);

			// Disposing a transaction without Commit rolls its changes back and adds no undo step.
			using (recorder.CreateTransaction("Abandoned"))
				recorder.PropertySet(box, "Location", new Vector(0, 0));
			Assert.Equal(new Vector(50, 60), box.Location);
			Assert.Equal(3, recorder.UndoStackCount);
		}

		[Fact]
		public void ZOrderCommandsMoveTheSelectionAndUndo()
		{
			Host host = NewHost(out PictureDesigner designer);
			var back = new Rectangle(0, 0, 10, 10);
			var middle = new Rectangle(5, 5, 10, 10);
			var front = new Rectangle(8, 8, 10, 10);
			designer.Content.Elements.AddRange(new Element[] { back, middle, front });

			designer.Selector.Replace(front);
			// The front element is last in the list, so it cannot come further forward.
			Assert.False(designer.ZOrderService.CanBringForward);
			Assert.True(designer.ZOrderService.CanSendBackward);

			designer.Selector.Replace(back);
			host.ProcessCommand(host.Commands["ZOrderBringToFront"], null);
			// Index 2 is the front of three elements.
			Assert.Equal(2, designer.Content.Elements.IndexOf(back));
			Assert.Equal("Bring to Front", designer.Recorder.UndoStackView.Top.Description);

			host.ProcessCommand(host.Commands["ZOrderSendBackward"], null);
			Assert.Equal(1, designer.Content.Elements.IndexOf(back));

			host.ProcessCommand(host.Commands["EditUndo"], null);
			// Two undos revert SendBackward and then BringToFront.
			host.ProcessCommand(host.Commands["EditUndo"], null);
			Assert.Equal(0, designer.Content.Elements.IndexOf(back));
		}

		[Fact]
		public void DraggingASelectionHandleResizesAsOneUndoStep()
		{
			Host host = NewHost(out PictureDesigner designer);
			var box = new Rectangle(100, 100, 40, 20);
			designer.Recorder.ElementsAdd(box);
			designer.Selector.Replace(box);
			// The selection handles are placed at the next display update of the shown canvas.
			var form = new System.Windows.Forms.Form();
			designer.Surface.Control.Dock = System.Windows.Forms.DockStyle.Fill;
			form.Controls.Add(designer.Surface.Control);
			form.Show();
			// Refresh and DoEvents let the display update that places the handles run before the
			// mouse is used.
			designer.Surface.Control.Refresh();
			System.Windows.Forms.Application.DoEvents();
			FMatrix toDevice = box.GetParentToDeviceMatrix();
			Surface surface = designer.Surface;

			// The handle in the middle of the right edge, dragged 30 units to the right.
			surface.OnMouseDown(Mouse(toDevice.TransformPoint(new Vector(140, 110)), System.Windows.Forms.MouseButtons.Left));
			surface.OnMouseMove(Mouse(toDevice.TransformPoint(new Vector(155, 110)), System.Windows.Forms.MouseButtons.Left));
			// The first move after pressing on the handle switches to Resizing.
			Assert.Equal("Resizing", designer.CurrentState.Name);
			surface.OnMouseMove(Mouse(toDevice.TransformPoint(new Vector(170, 110)), System.Windows.Forms.MouseButtons.Left));
			surface.OnMouseUp(Mouse(toDevice.TransformPoint(new Vector(170, 110)), System.Windows.Forms.MouseButtons.Left));

			Assert.Equal("ObjectsSelected", designer.CurrentState.Name);
			// Width 40 + 30 = 70; the rest of the bounds stay.
			Assert.Equal(new FRectangle(100, 100, 70, 20), box.Bounds);
			host.ProcessCommand(host.Commands["EditUndo"], null);
			Assert.Equal(new FRectangle(100, 100, 40, 20), box.Bounds);
			form.Dispose();
		}

		static ElementMouseEventArgs Mouse(Vector devicePoint, System.Windows.Forms.MouseButtons button)
		{
			return new ElementMouseEventArgs(null, button, 1, devicePoint, 0);
		}

		[Fact]
		public void StatesAreFoundByNameAndBelongToOneDesigner()
		{
			NewHost(out PictureDesigner designer);
			var other = new PictureDesigner();

			Assert.Equal("ObjectsSelected", designer.CurrentState.Name);
			// An unknown state name throws instead of leaving the current state.
			Assert.Throws<ArgumentOutOfRangeException>(() => designer.CurrentState.ChangeState("NoSuchState"));

			State panning = designer.States["Panning"];
			// Adding the state to another designer moves it: it belongs to the other designer and
			// is gone from the first.
			other.States.Add(panning);
			Assert.Same(other, panning.Designer);
			Assert.Null(designer.States["Panning"]);
		}
	}
}
