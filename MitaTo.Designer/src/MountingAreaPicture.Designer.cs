using System.Collections.Generic;
using System.Drawing;

using System.ComponentModel;
using System.Windows.Forms;

using Belvefen.Drawing;
using Belvefen.Drawing.Styles;

namespace MitaTo.Designer
{
    public class MountingAreaPicture : Picture
    {
        private Belvefen.Drawing.Rectangle rectangleArea;

        public MountingAreaPicture()
        {
            InitializeComponent();
        }

        float areaWidth = 200;
        public float AreaWidth
        {
            get { return areaWidth; }
            set { areaWidth = value; UpdateView(); }
        }

        float areaHeight = 200;
        public float AreaHeight
        {
            get { return areaHeight; }
            set { areaHeight = value; UpdateView(); }
        }

        void UpdateView()
        {
            rectangleArea.Width = AreaWidth;
            rectangleArea.Height = AreaHeight;
        }

        private void InitializeComponent()
        {
            this.rectangleArea = new Belvefen.Drawing.Rectangle();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();

            this.rectangleArea.Fill = new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(50)))), ((int)(((byte)(205)))), ((int)(((byte)(50))))));
            this.rectangleArea.Location = new Vector(0f, 0f);
            this.rectangleArea.Size = new FSize(200f, 200f);
            Stroke stroke1 = new Stroke(System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(0))))));
            stroke1.Width = 3f; 
            this.rectangleArea.Stroke = stroke1;
            this.Elements.AddRange(new Element[] { this.rectangleArea });
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
