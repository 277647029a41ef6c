// Stand-in for the LabelGradient control, written for this project: a Label whose background is a
// left-to-right gradient from GradientColorOne to GradientColorTwo, framed by a 3-D border
// (015 GUI_Graphic_Attrib).
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace LabelGradient
{
    public class LabelGradient : Label
    {
        private Color gradientColorOne = SystemColors.Control;
        private Color gradientColorTwo = SystemColors.Control;
        private Border3DStyle borderStyle = Border3DStyle.Adjust;

        public LabelGradient()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public Color GradientColorOne
        {
            get { return gradientColorOne; }
            set { gradientColorOne = value; Invalidate(); }
        }

        public Color GradientColorTwo
        {
            get { return gradientColorTwo; }
            set { gradientColorTwo = value; Invalidate(); }
        }

        /// <summary>The 3-D border drawn round the label; Adjust draws none.</summary>
        public new Border3DStyle BorderStyle
        {
            get { return borderStyle; }
            set { borderStyle = value; Invalidate(); }
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            Rectangle area = ClientRectangle;
            if (area.Width <= 0 || area.Height <= 0)
                return;
            using (LinearGradientBrush brush = new LinearGradientBrush(area, gradientColorOne, gradientColorTwo, LinearGradientMode.Horizontal))
                e.Graphics.FillRectangle(brush, area);
            ControlPaint.DrawBorder3D(e.Graphics, area, borderStyle);
        }
    }
}
