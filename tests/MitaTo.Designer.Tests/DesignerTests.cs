using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Belvefen.Drawing;
using MitaTo.Designer;
using MitaTo.Designer.Commands;
using MitaTo.Designer.Services;
using MitaTo.Designer.States;
using mitato.datastructures;
using mitato.datastructures.contracts;
using Xunit;
using Rectangle = Belvefen.Drawing.Rectangle;
using DsPoint = mitato.datastructures.Point;

namespace MitaTo.Designer.Tests
{
	public class DesignerTests
	{
		// As a host does it: designers start in the pointer (selection) mode.
		static Host NewHost(out PictureDesigner designer, string file = null)
		{
			var host = new Host();
			host.DesignerCreated += (s, e) =>
			{
				if (file != null)
					e.Designer.SerializationService = new FileSerializationService(file);
				e.Designer.RibbonItem = new RibbonItem { IsPointer = true };
			};
			designer = host.CreateDesigner();
			return host;
		}

		static Picture Module(float x, float y)
		{
			var module = new Picture { Name = "Module" };
			module.Elements.Add(new Rectangle(0, 0, 40, 60));
			module.Location = new Vector(x, y);
			return module;
		}

		static void Run(Host host, string command)
		{
			host.ProcessCommand(host.Commands[command], null);
		}

		[Fact]
		public void AddElementUndoRedo()
		{
			Host host = NewHost(out PictureDesigner designer);
			var rectangle = new Rectangle(10, 10, 40, 20);

			designer.Recorder.ElementsAdd(rectangle);
			Assert.True(designer.Content.Elements.Contains(rectangle));
			Assert.True(designer.ContentHasChanged);

			Run(host, "EditUndo");
			Assert.False(designer.Content.Elements.Contains(rectangle));
			Assert.False(designer.ContentHasChanged);

			Run(host, "EditRedo");
			Assert.True(designer.Content.Elements.Contains(rectangle));
		}

		[Fact]
		public void ClearedUndoHistoryDisposesRemovedElementsOnly()
		{
			NewHost(out PictureDesigner designer);
			var kept = new Rectangle(10, 10, 40, 20);
			var gone = new Rectangle(60, 10, 40, 20);
			designer.Recorder.ElementsAdd(kept);
			designer.Recorder.ElementsAdd(gone);
			bool goneDisposed = false;
			gone.Disposed += (s, e) => goneDisposed = true;

			designer.Recorder.NameSet(kept, "Kept");
			designer.Recorder.PropertySet(gone, "Location", new Vector(70, 20));
			designer.Recorder.ElementsRemove(gone);
			designer.Recorder.ClearUndoRedoStacks();

			Assert.Same(designer.Content, kept.Parent);
			Assert.True(goneDisposed);
		}

		[Fact]
		public void AddedPictureWhoseChildrenShareANameGetsUniqueNames()
		{
			NewHost(out PictureDesigner designer);
			var module = Module(20, 30);
			module.Elements[0].Name = "Box";
			module.Elements.Add(new Rectangle(0, 60, 40, 60) { Name = "Box" });

			designer.Recorder.ElementsAdd(module);

			Assert.Equal("Box", module.Elements[0].Name);
			Assert.NotEqual("Box", module.Elements[1].Name);
			Assert.Equal(1, designer.Recorder.UndoStackCount);
		}

		// Answers the designer's mounting events: the dragged picture at its location, and one rail
		// at 0,200 (600 x 100) on a 10-unit grid.
		static List<System.Tuple<Vector, IMountingArea>> MountOnRail(PictureDesigner designer, out MountingArea rail)
		{
			var area = new MountingArea
			{
				Name = "Rail",
				Area = new Area { Location = new DsPoint { X = 0, Y = 200 }, Width = 600, Height = 100, AreaType = AreaType.Rectangle },
				Grid = new mitato.datastructures.Grid { Active = true, SnapIncrementX = 10, SnapIncrementY = 10 }
			};
			designer.GetMountingElement += p => designer.OnSetMountingElement(new MountingElement
			{
				Element = p,
				MountingBounds = new List<IArea> { new Area { Location = new DsPoint { X = ((Element)p).Location.X, Y = ((Element)p).Location.Y }, Width = 40, Height = 60, Layer = "" } }
			});
			designer.GetMountingAreas += p => designer.OnSetMountingAreas(new[] { area });
			designer.GetExcludeAreas += p => designer.OnSetExcludeAreas(null);
			var results = new List<System.Tuple<Vector, IMountingArea>>();
			designer.SetMountingAreaResult += (position, element, snapArea) => results.Add(Tuple.Create(position, snapArea));
			rail = area;
			return results;
		}

		[Fact]
		public void ElementDraggedOntoMountingAreaIsSnapped()
		{
			Host host = NewHost(out PictureDesigner designer);
			Picture module = Module(10, 10);
			designer.Content.Elements.Add(module);
			var results = MountOnRail(designer, out MountingArea rail);
			designer.Selector.Replace(module);

			// Grab the module and enter the canvas there, rest over the rail, drop there.
			var moving = (MovingState)designer.States["Moving"];
			Control canvas = designer.Surface.Control;
			designer.MousePoint = System.Drawing.Point.Round(module.GetParentToDeviceMatrix().TransformPoint(new Vector(12, 12)));
			System.Drawing.Point from = canvas.PointToScreen(designer.MousePoint);
			System.Drawing.Point over = System.Drawing.Point.Round(module.GetParentToDeviceMatrix().TransformPoint(new Vector(133, 233)));
			var data = new DataObject();
			moving.DragEnter(new DragEventArgs(data, 1, from.X, from.Y, DragDropEffects.Move, DragDropEffects.None));
			moving.ClientIdleDragOver(new DragEventArgs(data, 1, over.X, over.Y, DragDropEffects.Move, DragDropEffects.None), designer);
			moving.ClientDragDrop(new DragEventArgs(data, 1, over.X, over.Y, DragDropEffects.Move, DragDropEffects.None), designer);

			var result = Assert.Single(results);
			Assert.Same(rail, result.Item2);
			Assert.Equal(130f, result.Item1.X);
			Assert.Equal(230f, result.Item1.Y);
		}

		// The drag and drop runs on the real pointer, inside the form's message loop (timers tick only
		// there): a timer moves the pointer along the queued path (Mono's DragEnter comes only after the
		// first travel) and, on the next tick, with no rest after the last move (once release() says so,
		// or two seconds passed), releases the button as Mono's X11 driver delivers a release. drags runs
		// once the form is shown, with the form, the canvas, the path and the timer to start.
		static void DragOnRealPointer(PictureDesigner designer, Func<bool> release, Action<Form, Control, Queue<System.Drawing.Point>, Timer> drags)
		{
			Control canvas = designer.Surface.Control;
			canvas.Dock = DockStyle.Fill;
			var form = new Form { ClientSize = new System.Drawing.Size(700, 500) };
			form.Controls.Add(canvas);
			var path = new Queue<System.Drawing.Point>();
			int waited = 0;
			Type msg = typeof(Control).Assembly.GetType("System.Windows.Forms.Msg");
			MethodInfo postMessage = typeof(Control).Assembly.GetType("System.Windows.Forms.XplatUI").GetMethod("PostMessage",
				BindingFlags.Static | BindingFlags.NonPublic, null, new[] { typeof(IntPtr), msg, typeof(IntPtr), typeof(IntPtr) }, null);
			object buttonUp = Enum.ToObject(msg, 0x0202); // WM_LBUTTONUP
			var timer = new Timer { Interval = 50 };
			timer.Tick += (s, e) =>
			{
				if (path.Count > 0)
				{
					Cursor.Position = canvas.PointToScreen(path.Dequeue());
					waited = 0;
				}
				else if (release() || ++waited == 40)
				{
					timer.Stop();
					postMessage.Invoke(null, new object[] { canvas.Handle, buttonUp, IntPtr.Zero, IntPtr.Zero });
				}
			};
			form.Shown += (s, e) =>
			{
				drags(form, canvas, path, timer);
				form.Close();
			};
			Application.Run(form);
		}

		// Queues four steps of the pointer from one device point to another.
		static void Travel(Queue<System.Drawing.Point> path, System.Drawing.Point from, System.Drawing.Point to)
		{
			for (int i = 1; i <= 4; i++)
				path.Enqueue(new System.Drawing.Point(from.X + (to.X - from.X) * i / 4, from.Y + (to.Y - from.Y) * i / 4));
		}

		[Fact]
		public void ElementMovedByMouseSnapsWhereDroppedAndStaysWhenDroppedOutside()
		{
			Host host = NewHost(out PictureDesigner designer);
			Picture module = Module(10, 10);
			designer.Content.Elements.Add(module);
			var results = MountOnRail(designer, out MountingArea rail);

			// The module goes from the grab onto the rail, then beyond the window when x is 0; the release
			// comes beyond the window once the drag has left, or when the module is gone.
			float x = 0;
			bool left = false;
			designer.Surface.Control.DragLeave += (s, e) => left = true;
			DragOnRealPointer(designer, () => x > 0 || left || !designer.Content.Elements.Contains(module), (form, canvas, path, timer) =>
			{
				// Two drops on the rail, then one beyond the window's right edge, which keeps the module.
				foreach (float target in new[] { 130f, 330f, 0f })
				{
					x = target;
					var toDevice = module.GetParentToDeviceMatrix();
					System.Drawing.Point from = System.Drawing.Point.Round(toDevice.TransformPoint(module.Location + new Vector(20, 30)));
					var to = System.Drawing.Point.Round(toDevice.TransformPoint(new Vector((x > 0 ? x : 500) + 23, 263)));
					Travel(path, from, to);
					if (x == 0)
					{
						path.Enqueue(to + new System.Drawing.Size(10, 0));
						path.Enqueue(canvas.PointToClient(new System.Drawing.Point(form.Right + 100, form.Top + 100)));
					}
					timer.Start();
					designer.CurrentState.MouseDownLeft(from);
					designer.CurrentState.MouseMoveLeft(to);
				}
			});

			Assert.Same(module, Assert.Single(designer.Content.Elements));
			Assert.Equal(new Vector(330, 230), module.Location);
			Assert.Equal(new[] { 130f, 330f }, results.ConvertAll(r => r.Item1.X));
			Assert.All(results, r => Assert.Same(rail, r.Item2));
		}

		[Fact]
		public void SelectionDroppedBeyondTheWindowGoesBackWithItsShapes()
		{
			Host host = NewHost(out PictureDesigner designer);
			Picture module = Module(10, 10);
			var box = new Rectangle(300, 60, 80, 40);
			designer.Content.Elements.AddRange(new Element[] { module, box });
			MountOnRail(designer, out MountingArea rail);
			designer.Selector.Replace(new Element[] { box, module });

			// The pointer travels over the rail and beyond the window; the release comes once the drag
			// has left.
			bool left = false;
			designer.Surface.Control.DragLeave += (s, e) => left = true;
			DragOnRealPointer(designer, () => left, (form, canvas, path, timer) =>
			{
				var toDevice = module.GetParentToDeviceMatrix();
				System.Drawing.Point from = System.Drawing.Point.Round(toDevice.TransformPoint(new Vector(30, 40)));
				var to = System.Drawing.Point.Round(toDevice.TransformPoint(new Vector(200, 263)));
				Travel(path, from, to);
				path.Enqueue(canvas.PointToClient(new System.Drawing.Point(form.Right + 100, form.Top + 100)));
				timer.Start();
				designer.CurrentState.MouseDownLeft(from);
				designer.CurrentState.MouseMoveLeft(to);
			});

			Assert.Equal(new Vector(10, 10), module.Location);
			Assert.Equal(new Vector(300, 60), box.Location);
		}

		// A toolbox canvas that a test can press on.
		class PressableToolboxCanvas : ToolboxCanvas
		{
			public void Press(Element hitRectangle)
			{
				Vector center = hitRectangle.GetParentToDeviceMatrix().TransformPoint(
					hitRectangle.Location + new Vector(hitRectangle.Width / 2, hitRectangle.Height / 2));
				OnMouseDown(new MouseEventArgs(MouseButtons.Left, 1, (int)center.X, (int)center.Y, 0));
			}
		}

		[Fact]
		public void ToolboxItemsSendTheirCommandsOnlyWhileTheyAreThere()
		{
			var host = new Host();
			var processed = new List<string>();
			host.ProcessingCommand += (s, e) => { processed.Add(e.Command.Name); e.Handled = true; };
			var toolbox = new Toolbox();
			toolbox.BeginInit();
			toolbox.Background = new Rectangle(0, 0, 130, 400);
			toolbox.LabelTemplate = new Rectangle(0, 0, 100, 16);
			var module = Module(0, 0);
			var pointer = new Rectangle(0, 0, 20, 30);
			toolbox.Elements.AddRange(new Element[] { module, pointer });
			toolbox.SetDisplayName(module, "Module");
			toolbox.SetIsPointer(pointer, true);
			toolbox.EndInit();
			var canvas = new PressableToolboxCanvas { Size = new System.Drawing.Size(130, 400), Picture = toolbox };
			using (var bitmap = new System.Drawing.Bitmap(130, 400))
			using (var graphics = System.Drawing.Graphics.FromImage(bitmap))
				toolbox.Draw(graphics);
			var hitRectangles = (Group)toolbox.Elements["HitRectangles"];
			Element first = hitRectangles.Elements[0], second = hitRectangles.Elements[1];

			// The first press on a new toolbox selects its first item.
			toolbox.Host = host;
			canvas.Press(first);
			Assert.Equal(new[] { "ToolboxItemSelected" }, processed);

			// Without a host a press selects the item and sends nothing.
			toolbox.Host = null;
			canvas.Press(second);
			Assert.Single(processed);

			// Once the last item is gone, its place sends no command.
			toolbox.Host = host;
			processed.Clear();
			toolbox.ToolboxItems.Clear();
			using (var bitmap = new System.Drawing.Bitmap(130, 400))
			using (var graphics = System.Drawing.Graphics.FromImage(bitmap))
				toolbox.Draw(graphics);
			canvas.Press(first);
			Assert.Empty(processed);
		}

		[Fact]
		public void SavedPictureOpensWithTheSameElements()
		{
			string path = Path.Combine(Path.GetTempPath(), "designer-test-" + Guid.NewGuid().ToString("N") + ".vgdotnet");
			try
			{
				Host host = NewHost(out PictureDesigner designer, path);
				designer.Recorder.ElementsAdd(Module(20, 30));
				designer.Recorder.ElementsAdd(new Rectangle(100, 50, 80, 40) { Name = "Box" });

				Run(host, "FileSave");
				Assert.False(designer.ContentHasChanged);

				PictureDesigner opened = host.CreateDesignerFromFile();
				Assert.NotNull(opened);
				Assert.NotSame(designer, opened);
				Assert.Equal(2, opened.Content.Elements.Count);
				Assert.IsType<Picture>(opened.Content.Elements[0]);
				Assert.Equal(new Vector(20, 30), opened.Content.Elements[0].Location);
				Assert.Equal("Box", opened.Content.Elements[1].Name);
				Assert.Equal(new FRectangle(100, 50, 80, 40), opened.Content.Elements[1].Bounds);
			}
			finally
			{
				File.Delete(path);
			}
		}

		[Fact]
		public void CopiedElementIsPastedAsANewElement()
		{
			Host host = NewHost(out PictureDesigner designer);
			var box = new Rectangle(100, 50, 80, 40) { Name = "Box" };
			designer.Recorder.ElementsAdd(box);
			designer.Selector.Replace(box);

			Run(host, "EditCopy");
			Run(host, "EditPaste");

			Assert.Equal(2, designer.Content.Elements.Count);
			Element pasted = designer.Content.Elements[1];
			Assert.NotSame(box, pasted);
			Assert.IsType<Rectangle>(pasted);
			Assert.Equal(box.Bounds, pasted.Bounds);
			Assert.NotEqual("Box", pasted.Name);
			Assert.True(designer.Selector.IsSelected(pasted));

			Run(host, "EditUndo");
			Assert.Equal(1, designer.Content.Elements.Count);
		}

		[Fact]
		public void RulersWithOneLinePerMajorStepAreDrawn()
		{
			NewHost(out PictureDesigner designer);
			Control canvas = designer.Surface.Control;
			canvas.Size = new System.Drawing.Size(400, 300);
			designer.Surface.Grid.MinorLineCount = 1;

			var drawing = new System.Threading.Thread(() =>
			{
				using (var bitmap = new System.Drawing.Bitmap(400, 300))
				using (var graphics = System.Drawing.Graphics.FromImage(bitmap))
					designer.Surface.Draw(graphics);
			}) { IsBackground = true };
			drawing.Start();
			Assert.True(drawing.Join(TimeSpan.FromSeconds(10)));
		}

		[Fact]
		public void CommandsAddedAndRemovedThroughTheListInterfaceAreFoundByName()
		{
			var host = new Host();
			System.Collections.IList list = host.Commands;
			var added = new Command("Custom1");
			var inserted = new Command("Custom2");

			list.Add(added);
			list.Insert(0, inserted);
			Assert.Same(added, host.Commands["Custom1"]);
			Assert.Same(inserted, host.Commands["Custom2"]);
			Assert.Same(host, added.Host);
			Assert.True(host.CustomCommands.Contains(inserted));

			list.Remove(added);
			list.RemoveAt(0);
			Assert.Null(host.Commands["Custom1"]);
			Assert.Null(host.Commands["Custom2"]);
			Assert.Null(inserted.Host);
			Assert.False(host.CustomCommands.Contains(inserted));
		}

		// Binds its menu items with bindings that are made with their item.
		class ItemBindingHost : Host
		{
			protected override UIBinding CreateUIBinding(object uiObject)
			{
				return new ToolStripMenuItemBinding((ToolStripMenuItem)uiObject);
			}
		}

		[Fact]
		public void ClickedMenuItemRunsItsCommandOnceAndOnlyItsNewCommandAfterRebinding()
		{
			var host = new ItemBindingHost();
			var processed = new List<string>();
			host.ProcessingCommand += (s, e) => { processed.Add(e.Command.Name); e.Handled = true; };
			var item = new ToolStripMenuItem("New");
			((System.ComponentModel.ISupportInitialize)host).BeginInit();
			host.SetCommand(item, "FileNew");
			((System.ComponentModel.ISupportInitialize)host).EndInit();

			item.PerformClick();
			Assert.Equal(new[] { "FileNew" }, processed);

			processed.Clear();
			host.SetCommand(item, "FileOpen");
			((System.ComponentModel.ISupportInitialize)host).EndInit();
			item.PerformClick();
			Assert.Equal(new[] { "FileOpen" }, processed);
		}

		[Fact]
		public void NewContentTakesNewElementsInsteadOfTheOldActiveGroup()
		{
			NewHost(out PictureDesigner designer);
			var group = new Group();
			designer.Content.Elements.Add(group);
			designer.ActiveComposite = group;

			var content = new ComponentPicture();
			designer.Content = content;
			var box = new Rectangle(10, 10, 40, 20);
			designer.Recorder.ElementsAdd(box);

			Assert.Same(content, designer.ActiveComposite);
			Assert.Same(content, box.Parent);
			Assert.Empty(group.Elements);
		}

		// A creator that has no element for any template.
		class NoElementCreator : Creator
		{
			public override Element Create(Element template)
			{
				return null;
			}
		}

		[Fact]
		public void CreationWithoutACreatedElementEndsAtOnce()
		{
			NewHost(out PictureDesigner designer);
			designer.Creator = new NoElementCreator();
			designer.RibbonItem = new RibbonItem { Template = new Rectangle(0, 0, 40, 20) };
			designer.CurrentState.ChangeState("SelectingCreationPoint");
			Surface surface = designer.Surface;

			surface.OnMouseDown(new ElementMouseEventArgs(null, MouseButtons.Left, 1, new Vector(50, 50), 0));
			surface.OnMouseMove(new ElementMouseEventArgs(null, MouseButtons.Left, 1, new Vector(120, 90), 0));
			surface.OnMouseUp(new ElementMouseEventArgs(null, MouseButtons.Left, 1, new Vector(120, 90), 0));

			Assert.Equal("SelectingCreationPoint", designer.CurrentState.Name);
			Assert.Empty(designer.Content.Elements);
		}
	}

	/// <summary>
	/// Saves to and opens from one file instead of showing the file dialogs.
	/// </summary>
	public class FileSerializationService : SerializationService
	{
		readonly string path;

		public FileSerializationService(string path)
		{
			this.path = path;
		}

		protected override Stream OpenForWrite(string completePath, out string newName)
		{
			newName = Path.GetFileNameWithoutExtension(path);
			return File.Create(path);
		}

		protected override Stream OpenForRead(out string name)
		{
			name = Path.GetFileNameWithoutExtension(path);
			return File.OpenRead(path);
		}
	}
}
