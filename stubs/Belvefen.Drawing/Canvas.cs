// Stand-in for the Belvefen.Drawing library, written for this project: the Windows Forms control that shows a picture.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Belvefen.Drawing
{
	/// <summary>Global display hook: Updating is raised before pictures are repainted.</summary>
	public static class Display
	{
		static EventHandler updating;
		static bool idleHooked;
		static readonly List<WeakReference> canvases = new List<WeakReference>();

		/// <summary>
		/// Raised before the next repaint of any picture. A handler added here also gets the event at the next idle
		/// time of the message loop when no repaint comes first.
		/// </summary>
		public static event EventHandler Updating
		{
			add
			{
				updating += value;
				ScheduleUpdate();
			}
			remove { updating -= value; }
		}

		internal static void RaiseUpdating()
		{
			EventHandler h = updating;
			if (h != null)
				h(null, EventArgs.Empty);
		}

		static void ScheduleUpdate()
		{
			lock (canvases)
			{
				foreach (WeakReference r in canvases.ToArray())
				{
					Canvas c = r.Target as Canvas;
					if (c == null || c.IsDisposed) { canvases.Remove(r); continue; }
					c.Invalidate();
				}
			}
			if (!idleHooked)
			{
				idleHooked = true;
				Application.Idle += ApplicationIdle;
			}
		}

		static void ApplicationIdle(object sender, EventArgs e)
		{
			Application.Idle -= ApplicationIdle;
			idleHooked = false;
			RaiseUpdating();
		}

		internal static void Register(Canvas canvas)
		{
			lock (canvases)
				canvases.Add(new WeakReference(canvas));
		}
	}

	/// <summary>
	/// Shows one picture, turns mouse input into element events (the hit element first, then its ancestors) and
	/// raises drag events with client coordinates.
	/// </summary>
	public class Canvas : ContainerControl
	{
		Picture picture;
		Picture capture;
		readonly List<Element> hover = new List<Element>();
		Element pressed;

		/// <summary>Drag over the control, X and Y in client coordinates, on each DragOver.</summary>
		public event DragEventHandler ClientDragOver;
		/// <summary>Drag over the control, X and Y in client coordinates, on each DragOver after ClientDragOver.</summary>
		public event DragEventHandler ClientIdleDragOver;
		/// <summary>Drop on the control, X and Y in client coordinates.</summary>
		public event DragEventHandler ClientDragDrop;

		public Canvas()
		{
			SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint
				| ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
			BackColor = Color.White;
			Display.Register(this);
		}

		[DefaultValue(null)]
		public Picture Picture
		{
			get { return picture; }
			set
			{
				if (picture == value) return;
				Picture old = picture;
				picture = value;
				capture = null;
				hover.Clear();
				pressed = null;
				if (old != null) old.SetControl(null);
				if (picture != null) picture.SetControl(this);
				Invalidate();
			}
		}

		internal void SetCapture(Picture p) { capture = p; Capture = true; }

		internal void ReleaseCapture(Picture p)
		{
			if (capture != p) return;
			capture = null;
			Capture = false;
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			if (picture != null)
				picture.Draw(e.Graphics, e.ClipRectangle);
			else
				Display.RaiseUpdating();
		}

		#region Mouse

		/// <summary>The elements under the point, innermost first, ending with the picture.</summary>
		ElementCollection ChainAt(Vector point)
		{
			ElementCollection chain = new ElementCollection();
			if (picture == null) return chain;
			Element hit;
			if (capture != null)
				hit = capture;
			else
				hit = picture.HitTestDeep(point, FMatrix.Identity) ?? picture;
			for (Element e = hit; e != null; e = e.Parent)
			{
				chain.Add(e);
				if (e == picture) break;
			}
			return chain;
		}

		static ElementMouseEventArgs Args(ElementCollection chain, MouseEventArgs e)
		{
			return new ElementMouseEventArgs(chain, e.Button, e.Clicks, new Vector(e.X, e.Y), e.Delta);
		}

		void UpdateHover(ElementCollection chain)
		{
			List<Element> now = new List<Element>();
			foreach (Element el in chain) now.Add(el);
			InputEventArgs args = new InputEventArgs(chain);
			foreach (Element old in hover.ToArray())
				if (!now.Contains(old)) old.OnMouseLeave(args);
			foreach (Element el in now)
				if (!hover.Contains(el)) el.OnMouseEnter(args);
			hover.Clear();
			hover.AddRange(now);
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove(e);
			ElementCollection chain = ChainAt(new Vector(e.X, e.Y));
			UpdateHover(chain);
			ElementMouseEventArgs args = Args(chain, e);
			foreach (Element el in chain.ToArray()) ((Element)el).OnMouseMove(args);
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			if (CanFocus) Focus();
			ElementCollection chain = ChainAt(new Vector(e.X, e.Y));
			pressed = chain.Count > 0 ? chain[0] : null;
			ElementMouseEventArgs args = Args(chain, e);
			foreach (object el in chain.ToArray()) ((Element)el).OnMouseDown(args);
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			base.OnMouseUp(e);
			ElementCollection chain = ChainAt(new Vector(e.X, e.Y));
			ElementMouseEventArgs args = Args(chain, e);
			foreach (object el in chain.ToArray()) ((Element)el).OnMouseUp(args);
			if (pressed != null && chain.Count > 0 && chain[0] == pressed)
				foreach (object el in chain.ToArray()) ((Element)el).OnClick(args);
			pressed = null;
		}

		protected override void OnMouseDoubleClick(MouseEventArgs e)
		{
			base.OnMouseDoubleClick(e);
			ElementCollection chain = ChainAt(new Vector(e.X, e.Y));
			ElementMouseEventArgs args = Args(chain, e);
			foreach (object el in chain.ToArray()) ((Element)el).OnDoubleClick(args);
		}

		protected override void OnMouseLeave(EventArgs e)
		{
			base.OnMouseLeave(e);
			UpdateHover(new ElementCollection());
		}

		#endregion

		#region Drag and drop

		DragEventArgs ToClient(DragEventArgs e)
		{
			Point p = PointToClient(new Point(e.X, e.Y));
			return new DragEventArgs(e.Data, e.KeyState, p.X, p.Y, e.AllowedEffect, e.Effect);
		}

		protected override void OnDragOver(DragEventArgs e)
		{
			base.OnDragOver(e);
			DragEventArgs client = ToClient(e);
			if (ClientDragOver != null) ClientDragOver(this, client);
			if (ClientIdleDragOver != null) ClientIdleDragOver(this, client);
			e.Effect = client.Effect;
		}

		protected override void OnDragDrop(DragEventArgs e)
		{
			base.OnDragDrop(e);
			DragEventArgs client = ToClient(e);
			if (ClientDragDrop != null)
			{
				ClientDragDrop(this, client);
				e.Effect = client.Effect;
			}
		}

		#endregion

		protected override void Dispose(bool disposing)
		{
			if (disposing && picture != null)
				Picture = null;
			base.Dispose(disposing);
		}
	}
}
