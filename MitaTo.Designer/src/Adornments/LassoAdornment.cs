/*
 * Draws a lasso selection as a designer adornment. Its bounds live only in the single Rectangle
 * element, Frame. Both constructors run InitializeComponent first, so Frame exists before any
 * bounds are assigned.
 */
using System.ComponentModel;
using Belvefen.Drawing;
using Belvefen.Drawing.Styles;

namespace MitaTo.Designer.Adornments
{
    public class LassoAdornment : Adornment
    {
        private Rectangle Frame;

        public LassoAdornment()
        {
            InitializeComponent();
        }
        
        public LassoAdornment(FRectangle lassoRectangle)
        {
            InitializeComponent();
            Frame.Bounds = lassoRectangle;
        }
        
        protected override bool SetBoundsCore(FRectangle newBounds, BoundsChanges changes)
        {
            // Returning false when the requested bounds match the current ones reports that
            // nothing changed.
            if (newBounds == Frame.Bounds)
                return false;
			Frame.Bounds = newBounds;
			return true;
        }
        
        protected override FRectangle GetBoundsCore()
        {
            return Frame.Bounds;
        }

        private void InitializeComponent()
        {
            Stroke FrameStroke = new Stroke(new HatchFill(System.Drawing.Drawing2D.HatchStyle.Percent50, System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))))
            , System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))))));
            this.Frame = new Belvefen.Drawing.Rectangle();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Frame
            // 
            this.Frame.Fill = new SolidFill(System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197))))));
            this.Frame.Location = new Vector(100F, 100F);
            this.Frame.Name = "Frame";
            this.Frame.Size = new FSize(200F, 200F);
            FrameStroke.Width = 1F;
            this.Frame.Stroke = FrameStroke;
            // 
            // LassoAdornment
            // 
            this.Elements.AddRange(new Belvefen.Drawing.Element[] {
																	 this.Frame});
            this.Name = "LassoAdornment";
            this.RenderAppearance = new Belvefen.Drawing.Styles.RenderAppearance(System.Drawing.Drawing2D.SmoothingMode.None);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
    }
}
