/*
 * Draws a mounting point as a translucent green 100-by-100 circle with a solid green 20-by-20 dot
 * centred inside it at offset 40.
 */
using System.Collections.Generic;

using Belvefen.Drawing;
using Belvefen.Drawing.Styles;


using Pd = System.Drawing;

namespace MitaTo.Designer
{
    public class MountingPointPicture : Picture
    {
        #region VisualElements
        Ellipse circleArea;
        Ellipse pointArea;        
        #endregion

        private void InitializeComponent()
        {
            this.circleArea = new Ellipse();
            this.pointArea = new Ellipse();            
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();

            this.circleArea.Fill = new SolidFill(Pd.Color.FromArgb(77, 0, 192, 0));
            this.circleArea.Location = new Vector(0,0);
            this.circleArea.Size = new FSize(100, 100);
            this.circleArea.Stroke = new Stroke(new SolidFill(0));
            
            this.pointArea.Fill = new SolidFill(Pd.Color.Green);
            this.pointArea.Location = new Vector(40, 40);
            this.pointArea.Size = new FSize(20, 20);
            this.pointArea.Stroke = new Stroke(new SolidFill(0));

            this.Elements.AddRange(new Element[]
            {
                circleArea,
                pointArea
            });
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

      
        public MountingPointPicture()
        {
            InitializeComponent();
        }     
    }
}
