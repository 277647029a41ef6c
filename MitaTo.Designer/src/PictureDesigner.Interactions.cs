/*
 * Routes mouse, keyboard and drag-and-drop input from the surface to the current state object,
 * which decides what each event does. Mouse handlers turn device coordinates into integer points.
 * Most inputs write a trace line when the static switches allow it. InitializeDuplicates fills the
 * surface's duplicate collection and two companion lists of locations and clip rectangles, and it
 * does nothing while duplicates already exist.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

using Belvefen.Drawing;

namespace MitaTo.Designer
{
	partial class PictureDesigner
	{
		/// <summary>
		/// Holds one location per top-level duplicate, in the same order as surface.Duplicates.
		/// </summary>
		PointCollection duplicateLocations;
		internal PointCollection DuplicateLocations
		{
			get
			{
				return duplicateLocations;
			}
		}

		/// <summary>
		/// Only Pictures with a set clip rectangle add an entry here, so these indexes need not
		/// line up with the duplicates.
		/// </summary>
		FRectangleCollection duplicateClipRectangles;
		internal FRectangleCollection DuplicateClipRectangles
		{
			get
			{
				return duplicateClipRectangles;
			}
		}

		internal void InitializeDuplicates( )
		{
			ElementCollection duplicates = surface.Duplicates;
			if ( duplicates.Count > 0 )
				return;

			// The selection is written to the clipboard through Converter, and the elements read
			// back become the duplicates. An empty result leaves every collection unchanged.
			Converter.CopySelectionToClipboard( );
			Services.ConverterData data = Converter.GetDataFromClipboard( );
			if ( data.IsEmpty )
				return;

			foreach ( Element element in data.Elements )
			{
				// Elements that have a parent are skipped, so only top-level elements are added.
				if ( element.Parent == null )
				{
					duplicates.Add( element );
					duplicateLocations.Add( element.Location );

					Picture picture = element as Picture;
					if ( picture != null && picture.ClipRectangleIsSet )
						duplicateClipRectangles.Add( picture.ClipRectangle );
				}
			}

			content.CopyAppearanceTo( surface.DuplicatesPicture );
		}

		internal void SurfaceMouseDown(ElementMouseEventArgs args)
		{
			// Buttons other than left and right are ignored.
			if (args.Button == MouseButtons.Left)
			{
				Trace.WriteLineIf(traceMouse, Id + " Input: MouseDownLeft");
				currentState.MouseDownLeft(IntPoint(args));
			}
			else if (args.Button == MouseButtons.Right)
			{
				Trace.WriteLineIf(traceMouse, Id + " Input: MouseDownRight");
				currentState.MouseDownRight(IntPoint(args));
			}
		}

		internal void SurfaceMouseUp(ElementMouseEventArgs args)
		{
			if (args.Button == MouseButtons.Left)
			{
				Trace.WriteLineIf(traceMouse, Id + " Input: MouseUpLeft");
				currentState.MouseUpLeft(IntPoint(args));
			}
			else if (args.Button == MouseButtons.Right)
			{
				Trace.WriteLineIf(traceMouse, Id + " Input: MouseUpRight");
				currentState.MouseUpRight(IntPoint(args));
			}
		}

		internal void SurfaceMouseMove(ElementMouseEventArgs args)
		{
			// Moves with the right or middle button held are not passed to any state, and moves
			// write no trace line.
			if (args.Button == MouseButtons.Left)
				currentState.MouseMoveLeft(IntPoint(args));
			else if (args.Button == MouseButtons.None)
				currentState.MouseMoveNone(IntPoint(args));
		}

		internal void SurfaceMouseLeave()
		{
			Trace.WriteLineIf(traceMouse, Id + " Input: MouseLeave");
			currentState.MouseLeave();
		}

		internal void SurfaceDoubleClick()
		{
			Trace.WriteLineIf(traceMouse, Id + " Input: DoubleClick");
			currentState.DoubleClick();
		}

		/// <summary>
		/// The casts truncate toward zero, so a device point of (12.7, -0.6) becomes (12, 0).
		/// </summary>
		private static Point IntPoint(ElementMouseEventArgs args)
		{
			return new Point((int) args.DevicePoint.X, (int) args.DevicePoint.Y);
		}

		internal void KeyDown(Keys keyCode)
		{
			// Alt is forwarded without a trace line, and keys not listed here are ignored.
			switch (keyCode)
			{
				case Keys.Alt:
					currentState.KeyDownAlt();
					break;
				case Keys.Escape:
					Trace.WriteLineIf(traceKeyboard, Id + " Input: KeyDownEscape");
					currentState.KeyDownEscape();
					break;
				case Keys.Delete:
					Trace.WriteLineIf(traceKeyboard, Id + " Input: KeyDownDelete");
					currentState.KeyDownDelete();
					break;
				// Both the ControlKey key code and the Control modifier flag are treated as
				// Control.
				case Keys.ControlKey:
				case Keys.Control:
					Trace.WriteLineIf(traceKeyboard, Id + " Input: KeyDownControl");
					currentState.KeyDownControl();
					break;
			}
		}

		internal void KeyUp(Keys keyCode)
		{
			switch (keyCode)
			{
				case Keys.Alt:
					currentState.KeyUpAlt();
					break;
				case Keys.ControlKey:
				case Keys.Control:
					Trace.WriteLineIf(traceKeyboard, Id + " Input: KeyUpControl");
					currentState.KeyUpControl();
					break;
			}
		}

		internal void DragEnter(DragEventArgs e)
		{
			Trace.WriteLineIf(traceMouse, Id + " Input: DragEnter");
			currentState.DragEnter(e);
		}

		internal void DragLeave()
		{
			Trace.WriteLineIf(traceMouse, Id + " Input: DragLeave");
			currentState.DragLeave();
		}

		internal void ClientDragOver(DragEventArgs e)
		{
			Trace.WriteLineIf(traceMouse, Id + " Input: ClientDragOver");
			currentState.ClientDragOver(e);
		}

		/// <summary>
		/// Idle drag-over and drop also pass the designer that the drag data came from, as
		/// Converter resolves it from the event args.
		/// </summary>
		internal void ClientIdleDragOver(DragEventArgs e)
		{
			Trace.WriteLineIf(traceMouse, Id + " Input: ClientIdleDragOver");
			currentState.ClientIdleDragOver(e, Converter.GetSourceDesigner(e));
		}

		internal void ClientDragDrop(DragEventArgs e)
		{
			Trace.WriteLineIf(traceMouse, Id + " Input: ClientDragDrop");
			currentState.ClientDragDrop(e, Converter.GetSourceDesigner(e));
		}
	}
}
