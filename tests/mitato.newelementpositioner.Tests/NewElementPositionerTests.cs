using Belvefen.Drawing;
using Configurator.Business.AssemblyPlan;
using mitato.newelementpositioner.contracts;
using MitaTo.Designer;
using Xunit;
using Rectangle = Belvefen.Drawing.Rectangle;

namespace mitato.newelementpositioner.Tests
{
	public class NewElementPositionerTests
	{
		[Fact]
		public void PreviewAddsABoxInTheTopRightCornerAndTheScaledPictureAndIsRemovedAgain()
		{
			System.ComponentModel.LicenseManager.CurrentContext = new System.ComponentModel.Design.DesigntimeLicenseContext();
			var designer = new PictureDesigner();
			designer.Surface.Bounds = new FRectangle(0, 0, 800, 600);
			var picture = new EngineeringElementPicture();
			picture.Elements.Add(new Rectangle(0, 0, 400, 100));
			int before = designer.Surface.Elements.Count;
			var positioner = new NewElementPositioner();

			// The picture is 400 × 100 and the box at most 200 × 200, so the scale is min(200/400,
			// 200/100) = 0.5, giving 200 × 50.
			positioner.CreatePreview(designer, picture, new PreviewProperties { MaxWidth = 200, MaxHeight = 200, PreviewPosition = Position.TopRight });

			Assert.Equal(before + 2, designer.Surface.Elements.Count);
			// The background is added first and the picture after it. 800 − 200 puts the box flush
			// with the right edge at (600, 0).
			Element background = designer.Surface.Elements[before];
			Assert.Equal(new Vector(600, 0), background.Location);
			Assert.Same(picture, designer.Surface.Elements[before + 1]);
			Assert.Equal(200f, picture.TransformedBounds.Width, 3);
			Assert.Equal(50f, picture.TransformedBounds.Height, 3);

			// Deleting the preview removes both added elements.
			positioner.DeletePreview();
			Assert.Equal(before, designer.Surface.Elements.Count);
		}
	}
}
