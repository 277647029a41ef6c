using Belvefen.Drawing;

namespace Configurator.Business.AssemblyPlan
{
    /// <summary>
    /// The standard drawing sheet: an A4 landscape page (297 x 210 mm) with a 10 mm frame that
    /// bounds the drawing area.
    /// </summary>
    public class DrawingSheetStandard : DrawingSheetPicture
    {
        private readonly Rectangle drawingArea;

        public DrawingSheetStandard()
        {
            Elements.Add(new Rectangle(0f, 0f, 297f, 210f));
            drawingArea = new Rectangle(10f, 10f, 277f, 190f);
            Elements.Add(drawingArea);
        }

        public override Element DrawingAreaPicture
        {
            get { return drawingArea; }
        }
    }
}
