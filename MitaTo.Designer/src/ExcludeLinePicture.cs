using System;
using System.Collections.Generic;

namespace MitaTo.Designer
{
    using mitato.datastructures.contracts;
    using Belvefen.Drawing;
    /// <summary>
    /// A picture that represents an Exclude Line between two points.
    /// </summary>
    public class ExcludeLinePicture : Belvefen.Drawing.Picture
    {
        public ExcludeLinePicture(IArea excludeArea, IArea mountingBounds, IPoint excludeStart, IPoint excludeEnd)
        {           
            InitializeComponent();
            // Centres the picture vertically on the start point and spans the full mounting
            // height; for a start Y of 300 and a height of 80, the top is at 260.
            Location = new Vector(excludeStart.X, excludeStart.Y - mountingBounds.Height / 2);
            // The width is the horizontal distance from start to end, so the end point is expected
            // to lie to the right of the start.
            Size = new Belvefen.Drawing.FSize(excludeEnd.X - excludeStart.X, mountingBounds.Height);
            
        }

        /// <summary>
        /// Create an Exclude line at the given location.
        /// </summary>
        /// <param name="reference">Reference point - this is the location at which it must be rotated.</param>
        /// <param name="excludeStart">Either end of the Exclude line to be rotated.</param>
        /// <param name="excludeEnd">Other end of the Exclude line to be rotated.</param>
        public ExcludeLinePicture(IPoint reference, IPoint excludeStart, IPoint excludeEnd)
        {
            InitializeComponent();
            // The 50 is half of the default height of 100 set in InitializeComponent, so the line
            // runs through the middle of the hatched band.
            Location = new Vector(excludeStart.X, excludeStart.Y - 50);
            double lineLength = Math.Sqrt(Math.Pow(excludeEnd.X - excludeStart.X, 2) + Math.Pow(excludeEnd.Y - excludeStart.Y, 2));
            // Only the width changes; the height keeps the default 100 from InitializeComponent.
            Size = new Belvefen.Drawing.FSize((float) lineLength, Size.Height);

            // C is the length of the vector (dx, dy + L), used in the law of cosines to recover
            // the line's angle.
            double C = Math.Sqrt(Math.Pow(excludeEnd.X - excludeStart.X, 2) + Math.Pow(excludeEnd.Y - excludeStart.Y + lineLength, 2));
            // This is the cosine of the angle between the line and a vertical of the same length.
            // For a horizontal line, C² = 2L², so the cosine is 0, the angle is 90° and the
            // rotation is 0. For a vertical line, C = 2L, so the cosine is -1, the angle is 180°
            // and the rotation is 90°.
            double topAngle = 1 - (C * C) / (2 * (lineLength * lineLength));
            // A zero-length line makes this division 0/0, so the angle becomes NaN.
            double rotation = Math.Acos(topAngle) * 180 / Math.PI - 90;
            // The cosine does not tell left from right, so mirror the angle when the end lies left of the start.
            if (excludeEnd.X < excludeStart.X)
            {
                rotation = 180 - rotation;
            }
            Rotate((float)rotation, new Vector(reference.X, reference.Y));
            
        }

        /// <summary>
        /// Picture with fill colored to indicate Exclude line
        /// </summary>
        /// <param name="reference">Point around which it must be rotated</param>
        /// <param name="excludeLocation">Exclude location</param>
        /// <param name="excludeWidth">Exclude width</param>
        /// <param name="excludeHeight">Exclude height</param>
        public ExcludeLinePicture(IPoint reference, IPoint excludeLocation, IPoint excludeWidth, IPoint excludeHeight)
        {
            InitializeComponent();                      
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {            
            this.rectangle1 = new Rectangle();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // rectangle1
            // 
            this.rectangle1.Fill = new Belvefen.Drawing.Styles.HatchFill(System.Drawing.Drawing2D.HatchStyle.DarkDownwardDiagonal, System.Drawing.Color.Red, System.Drawing.Color.FromArgb(64, 255, 0, 0));
            this.rectangle1.Location = new Belvefen.Drawing.Vector(0, 0);
            this.rectangle1.Size = new Belvefen.Drawing.FSize(200, 100);
            this.rectangle1.Stroke = new Belvefen.Drawing.Styles.Stroke(System.Drawing.Color.Red);

            this.Elements.AddRange(new Element[] { this.rectangle1 });
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
        
        private Rectangle rectangle1;
        
    }
}
