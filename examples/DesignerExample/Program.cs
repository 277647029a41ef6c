using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Belvefen.Drawing;
using Belvefen.Drawing.Styles;
using MitaTo.Designer;
using MitaTo.Designer.Commands;
using MitaTo.Designer.Services;
using mitato.datastructures;
using mitato.datastructures.contracts;
using Rectangle = Belvefen.Drawing.Rectangle;
using DsPoint = mitato.datastructures.Point;

namespace DesignerExample
{
	/// <summary>
	/// The host's part of a picture designer: a window with menus bound to the designer's commands,
	/// a toolbox, the canvas of the active designer, and the answers to the designer's mounting
	/// events. Start: DesignerExample.exe [picture.vgdotnet]
	/// </summary>
	static class Program
	{
		/// <summary>
		/// Windows Forms needs a single-threaded apartment for the clipboard, drag and drop and the
		/// common dialogs.
		/// </summary>
		[STAThread]
		static void Main(string[] args)
		{
			// With no argument the path is null and the form starts with a new picture instead of
			// opening a file.
			Application.Run(new DesignerForm(args.Length > 0 ? args[0] : null));
		}
	}

	class DesignerForm : Form
	{
		// Elements of the picture whose name starts with this are the mounting areas.
		internal const string MountingAreaPrefix = "MountingArea";

		readonly Host host = new Host();
		readonly Panel canvasPanel = new Panel { Dock = DockStyle.Fill };
		readonly Label status = new Label { Dock = DockStyle.Bottom, Height = 20 };
		/// <summary>
		/// This is handed out once: the serialization service reads it and sets it to null, so
		/// later opens show the dialog.
		/// </summary>
		string openPath;

		public DesignerForm(string path)
		{
			Text = "Picture designer";
			ClientSize = new Size(900, 600);

			var menu = new MenuStrip();
			((ISupportInitialize)host).BeginInit();
			AddMenu(menu, "&File", "&New=FileNew", "&Open...=FileOpen", "&Save=FileSave", "&Close=FileClose", "E&xit=FileExit");
			AddMenu(menu, "&Edit", "&Undo=EditUndo", "&Redo=EditRedo", "Cu&t=EditCut", "&Copy=EditCopy", "&Paste=EditPaste",
				"&Delete=EditDelete", "Select &All=EditSelectAll");
			AddMenu(menu, "&Arrange", "Bring to &Front=ZOrderBringToFront", "Bring &Forward=ZOrderBringForward",
				"Send &Backward=ZOrderSendBackward", "Send to Bac&k=ZOrderSendToBack");
			AddMenu(menu, "&View", "Zoom &In=ViewZoomIn", "Zoom &Out=ViewZoomOut", "&Grid=ViewGridToggleVisible", "&Snap=ViewGridToggleSnap");

			var toolboxCanvas = new ToolboxCanvas { Dock = DockStyle.Left, Width = 130 };
			toolboxCanvas.Picture = CreateToolbox();

			// The last control added docks first, so the menu takes the top edge, then status and
			// toolbox; the panel, added first, fills what is left.
			Controls.Add(canvasPanel);
			Controls.Add(toolboxCanvas);
			Controls.Add(status);
			Controls.Add(menu);
			MainMenuStrip = menu;

			// These handlers are attached before Load creates the first designer, so that designer
			// also gets its serialization service and mounting answers.
			host.DesignerCreated += DesignerCreated;
			host.CanvasCreated += (s, e) => ShowCanvas(e.Canvas);
			host.DesignerDisposing += (s, e) => canvasPanel.Controls.Remove(e.Designer.Surface.Control);
			host.ProcessingCommand += ProcessingCommand;
			((ISupportInitialize)host).EndInit();

			// Resolved now against the start directory, so a relative path stays valid if the
			// current directory changes later.
			openPath = path == null ? null : Path.GetFullPath(path);
			Load += (s, e) =>
			{
				if (openPath != null)
					host.CreateDesignerFromFile();
				else
					host.CreateDesigner().Content.Elements.Add(CreateModule("Module", 60, 90, Color.SteelBlue));
			};
		}

		void AddMenu(MenuStrip menu, string text, params string[] items)
		{
			var top = new ToolStripMenuItem(text);
			foreach (string item in items)
			{
				// Each item is "Text=CommandName"; text with an '=' splits wrongly, and an item
				// without '=' throws.
				string[] parts = item.Split('=');
				var menuItem = new ToolStripMenuItem(parts[0]);
				top.DropDownItems.Add(menuItem);
				host.SetCommand(menuItem, parts[1]);
			}
			menu.Items.Add(top);
		}

		Toolbox CreateToolbox()
		{
			var toolbox = new Toolbox();
			toolbox.BeginInit();
			// The width of 130 matches the toolbox canvas width.
			toolbox.Background = new Rectangle(0, 0, 130, 400) { Fill = new SolidFill(Color.WhiteSmoke) };
			toolbox.LabelTemplate = new Rectangle(0, 0, 100, 16);
			var pointer = new Polyline { Closed = true, Fill = new SolidFill(Color.Black) };
			pointer.Points.AddRange(new[] { new Vector(0, 0), new Vector(0, 30), new Vector(8, 22), new Vector(20, 22) });
			var templates = new Element[] { pointer, CreateModule("Module", 60, 90, Color.SteelBlue),
				CreateModule("WideModule", 120, 90, Color.IndianRed) };
			toolbox.Elements.AddRange(templates);
			toolbox.SetIsPointer(pointer, true);
			toolbox.SetDisplayName(pointer, "Pointer");
			// Index 0 is the pointer; indexes 1 and 2 follow the order of the templates array.
			toolbox.SetDisplayName(templates[1], "Module");
			toolbox.SetDisplayName(templates[2], "Wide module");
			toolbox.EndInit();
			toolbox.Host = host;
			return toolbox;
		}

		static Picture CreateModule(string name, float width, float height, Color color)
		{
			var module = new Picture { Name = name };
			module.Elements.Add(new Rectangle(0, 0, width, height) { Fill = new SolidFill(color), Stroke = new Stroke(Color.Black) });
			// Every module starts at (60, 40) in the picture it is added to.
			module.Location = new Vector(60, 40);
			return module;
		}

		// The designer moves pictures only, so the rail is a picture too.
		static Picture CreateMountingRail()
		{
			// The name must start with MountingAreaPrefix, or MountingAnswers.Areas does not offer
			// the rail as a mounting area.
			var rail = new Picture { Name = MountingAreaPrefix + "1" };
			// The rail covers x 40 to 640 and y 200 to 300.
			rail.Elements.Add(new Rectangle(40, 200, 600, 100) { Fill = new SolidFill(Color.Gainsboro), Stroke = new Stroke(Color.DimGray) });
			return rail;
		}

		void ShowCanvas(Canvas canvas)
		{
			canvas.Dock = DockStyle.Fill;
			canvasPanel.Controls.Add(canvas);
			// Brings the newest canvas in front of any earlier canvas still in the panel.
			canvas.BringToFront();
		}

		void DesignerCreated(object sender, DesignerEventArgs e)
		{
			PictureDesigner designer = e.Designer;
			// A path given on the command line is opened without the open dialog.
			designer.SerializationService = new PathSerializationService(() => { string p = openPath; openPath = null; return p; });
			designer.DirectoryPath = Directory.GetCurrentDirectory();
			// Activation starts in the pointer (selection) mode.
			designer.RibbonItem = new RibbonItem { IsPointer = true };
			// A new picture gets a mounting rail; an opened one replaces this content.
			designer.Content.Elements.Add(CreateMountingRail());

			// A dragged object that is not an Element comes through as null and gets an empty
			// bounds list.
			designer.GetMountingElement += picture => designer.OnSetMountingElement(MountingAnswers.Element(picture as Element));
			designer.GetMountingAreas += picture => designer.OnSetMountingAreas(MountingAnswers.Areas(designer.Content, picture));
			// An empty list rather than null: nothing is excluded.
			designer.GetExcludeAreas += picture => designer.OnSetExcludeAreas(new List<IArea>());
			designer.SetMountingAreaResult += (position, element, area) =>
				status.Text = area == null ? "Not snapped" : string.Format("Snapped to {0} at {1}, {2}", area.Name, position.X, position.Y);
		}

		void ProcessingCommand(object sender, ProcessingCommandEventArgs e)
		{
			// The designer creates elements from its RibbonItem; the toolbox hands over the template.
			PictureDesigner designer = host.ActiveDesigner;
			// Commands can arrive while no designer is active.
			if (designer == null)
				return;
			if (e.Command.Name == "ToolboxItemSelected" || e.Command.Name == "ToolboxItemDoubleClicked")
				designer.RibbonItem = new RibbonItem { Template = e.Data as Element };
			else if (e.Command.Name == "ToolboxPointerSelected")
				designer.RibbonItem = new RibbonItem { IsPointer = true };
		}
	}

	/// <summary>
	/// Answers the designer's mounting events: the dragged picture's bounds, and the picture's
	/// mounting areas (its other elements named MountingArea...) on a 10-unit grid.
	/// </summary>
	static class MountingAnswers
	{
		public static IMountingElement Element(Element element)
		{
			var bounds = new List<IArea>();
			// A null element yields an empty bounds list, not a null one.
			if (element != null)
				bounds.Add(ToArea(element.Bounds));
			return new MountingElement { Element = element, MountingBounds = bounds };
		}

		public static IEnumerable<IMountingArea> Areas(Picture content, object dragged)
		{
			var areas = new List<IMountingArea>();
			foreach (Element element in content.Elements)
				if (element != dragged && element.Name != null && element.Name.StartsWith(DesignerForm.MountingAreaPrefix))
					areas.Add(new MountingArea
					{
						Name = element.Name,
						ParentElement = element,
						Area = ToArea(element.Bounds),
						Grid = new mitato.datastructures.Grid { Active = true, Deactivateable = true, SnapIncrementX = 10, SnapIncrementY = 10 }
					});
			return areas;
		}

		static IArea ToArea(FRectangle bounds)
		{
			return new Area { Location = new DsPoint { X = bounds.Left, Y = bounds.Top }, Width = bounds.Width, Height = bounds.Height, AreaType = AreaType.Rectangle, Layer = "" };
		}
	}

	/// <summary>
	/// Opens the path handed over by the host instead of showing the open dialog.
	/// </summary>
	class PathSerializationService : SerializationService
	{
		readonly Func<string> takePath;

		public PathSerializationService(Func<string> takePath)
		{
			this.takePath = takePath;
		}

		protected override Stream OpenForRead(out string name)
		{
			// The first call returns the command-line path and every later call returns null,
			// which shows the normal open dialog.
			string path = takePath();
			if (path == null)
				return base.OpenForRead(out name);
			PictureDirectory = Path.GetDirectoryName(path);
			// The name excludes the directory and the extension.
			name = Path.GetFileNameWithoutExtension(path);
			return File.OpenRead(path);
		}
	}
}
