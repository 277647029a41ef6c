/*
 * Draws a mounting line as a translucent band with thin stripes, placed, sized and, for slanted
 * lines, rotated from a start point and an end point. The constructor picks one of three cases:
 * vertical, which shows the vertical stripe instead of the horizontal one, horizontal, or slanted.
 */
using System;
using System.Drawing;
using Belvefen.Drawing;
using Belvefen.Drawing.Design;
using Belvefen.Drawing.Styles;

using mitato.datastructures.contracts;

using Rectangle = Belvefen.Drawing.Rectangle;


namespace MitaTo.Designer
{
	/// <summary>
	/// MountingLinePicture の概要の説明です。
	/// </summary>
	public class MountingLinePicture : Belvefen.Drawing.Picture
	{
		private Rectangle rectangle1;
		private Rectangle rectangle2;
		private Rectangle rectangle3;

		public MountingLinePicture(IArea mountingBound, IPoint startPoint, IPoint endPoint)
		{
			InitializeComponent();

			// For example, start (100,0), end (100,40) and a bound width of 20 give location
			// (90,0) and size 20 by 40.
			if (startPoint.X == endPoint.X)
			{
				this.Location = new Vector(startPoint.X - mountingBound.Width / 2, startPoint.Y);
				this.Size = new FSize(mountingBound.Width, endPoint.Y - startPoint.Y);
				this.rectangle3.Visible = true;
				this.rectangle2.Visible = false;
			}
			else if (startPoint.Y == endPoint.Y)
			{
				this.Location = new Vector(startPoint.X, startPoint.Y - mountingBound.Height / 2);
				this.Size = new FSize(endPoint.X - startPoint.X, mountingBound.Height);
			}
			else
			{
				this.Location = new Vector(startPoint.X, startPoint.Y - 50);

				// The triangle formed by the start, the end, and the end shifted down by sideA is
				// isosceles, so the law of cosines gives its apex angle, and that angle minus 90
				// is the line's slope: start (0,0) and end (3,4) give sideA 5, cosA -0.8 and about
				// 53.13 degrees.
				double sideA = Math.Sqrt(Math.Pow(endPoint.X - startPoint.X, 2) +
												Math.Pow(endPoint.Y - startPoint.Y, 2));

				double sideB =	Math.Sqrt(Math.Pow(endPoint.X - startPoint.X, 2) +
												Math.Pow((endPoint.Y - startPoint.Y) + sideA, 2));

				double cosA = 1 - sideB * sideB / (2 * sideA * sideA);

				double degreeA = Math.Acos(cosA) * 180 / Math.PI - 90;
				if (endPoint.X < startPoint.X)
					degreeA = 180 - degreeA;

				// Width is the line's length plus 30 before rotating about the start point;
				// height stays at 100.
				this.Size = new FSize((float)sideA + 30, this.Size.Height);
				this.Rotate((float)(degreeA), new Vector(startPoint.X, startPoint.Y));
			}
		}
		#region Component Designer generated code
		/// -----------------------------------------------------------------------------
		/// <summary>
		/// 設計サービスを使用して、この機能のサポートに必要なメソッドです。
		/// この機能の内容を、コード エディタで変更しないで下さい。
		/// </summary>
		/// -----------------------------------------------------------------------------
		// Tag: Component Designer generated code
		private void InitializeComponent()
		{
			//	Create child Elements
			//
			this.rectangle1 = new Rectangle();
			this.rectangle2 = new Rectangle();
			this.rectangle3 = new Rectangle();


			//	Begin component initialization
			//

			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			
			//	Initialize child element properties
			//
			this.rectangle1.Fill = new SolidFill(Color.FromArgb(78, 0, 192, 0));
			this.rectangle1.Location = new Vector(0, 0);
			this.rectangle1.Size = new FSize(200, 100);
			this.rectangle1.Stroke = new Stroke(new SolidFill(0));
			
			this.rectangle2.Fill = new SolidFill(Color.Green);
			this.rectangle2.Location = new Vector(0, 49);
			this.rectangle2.Size = new FSize(200, 3);
			this.rectangle2.Stroke = new Stroke(new SolidFill(0));
			
			this.rectangle3.Fill = new SolidFill(Color.Green);
			this.rectangle3.Location = new Vector(99, 0);
			this.rectangle3.Size = new FSize(3, 100);
			this.rectangle3.Stroke = new Stroke(new SolidFill(0));
			this.rectangle3.Visible = false;

			
			//	Add children to parent
			//

			this.Elements.AddRange(new Element[] {
													this.rectangle1,
													this.rectangle2,
													this.rectangle3});
			
			//	End component initialization
			//
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}
		#endregion

	}
}
