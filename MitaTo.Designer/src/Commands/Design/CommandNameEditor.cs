/*
 * Paints a designer property's swatch with a colour picked by the start of the command name. For
 * example, "EditCopy" is filled light sky blue. Painting is only offered when
 * GetPaintValueSupported gets a non-null context.
 */
using System.Drawing;
using System.Drawing.Design;
using System.ComponentModel;
using Belvefen.Drawing;

namespace MitaTo.Designer.Commands.Design
{
	/// <summary>
	/// Paints a colour swatch for a command name according to its prefix.
	/// </summary>
	public class CommandNameEditor : UITypeEditor
	{
		public CommandNameEditor()
		{
		}

		public sealed override bool GetPaintValueSupported (ITypeDescriptorContext context)
		{
			if (context == null)
				return false;

			return true;
		}
		
		private static PrefixColor[] prefixColors = new PrefixColor[] {
			new PrefixColor ("File", Color.Crimson),
			new PrefixColor ("Edit", Color.LightSkyBlue),
			new PrefixColor ("Toolbox", Color.LightGreen),
			new PrefixColor ("View", Color.Yellow),
			new PrefixColor ("ZOrder", Color.FromArgb (244, 201, 100))};
		
		private struct PrefixColor
		{
			public string Prefix;
			public Color Color;

			public PrefixColor(string prefix, Color color)
			{
				this.Prefix = prefix;
				this.Color = color;
			}
		}

		public override void PaintValue (PaintValueEventArgs e)
		{
			string name = e.Value as string;
			if (name == null) {
				base.PaintValue (e);
				return;
			}
			
			// Prefixes are tried in array order and the first match wins. A name matching no
			// prefix, or any non-string value that reaches the base call, leaves no colour fill.
			foreach (PrefixColor prefixColor in prefixColors)
			{
				if (name.StartsWith (prefixColor.Prefix)) {
					// The container and the clip to e.Bounds keep the fill inside the swatch.
					// EndContainer in finally restores the caller's graphics state even if the
					// fill throws.
					System.Drawing.Drawing2D.GraphicsContainer container = e.Graphics.BeginContainer();
					try
					{
						e.Graphics.SetClip (e.Bounds);
						using (Brush brush = new SolidBrush (prefixColor.Color))
							e.Graphics.FillRectangle (brush, e.Bounds);
					}
					finally
					{
						e.Graphics.EndContainer (container);
					}

					return;
				}
			}
		}
	}
}
