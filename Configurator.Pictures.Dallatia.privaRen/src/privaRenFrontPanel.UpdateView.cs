/*
 * Lays out the front panel drawing from a few driving sizes: the outline polylineRander, the top
 * band rectangleTop, the opening rectangleOpen and the left stile rectangleLeft. UpdateView first
 * derives heights and tops, then widths and lefts. It mirrors each result onto the Column2 and
 * Row2 shapes so both columns share one geometry. Callers must set the driving heights and widths
 * before calling it, since this method only reads them.
 */
namespace Configurator.Pictures.Dallatia.privaRen
{
    using Configurator.Business.AssemblyPlan;
    using Belvefen.Drawing;

    public partial class privaRenFrontPanel : BoundsPicture
	{
		public void UpdateView()
        {
            // The column 1 vertical stack is computed top band, then opening, then bottom band;
            // each Top depends on the value set just before it, so this order must hold.
            this.groupHeight.Height = this.polylineRander.Height;
            this.polylineRanderColumn2.Height = this.polylineRander.Height;
            this.groupHeightColumn2.Height = this.polylineRander.Height;
            this.rectangleTopColumn2.Height = this.rectangleTop.Height;
            this.rectangleOpen.Top = this.rectangleTop.Top + this.rectangleTop.Height;
            this.rectangleOpenColumn2.Top = this.rectangleTop.Top + this.rectangleTop.Height;
            this.rectangleRightColumn2.Height = this.rectangleOpen.Height;
            this.rectangleBottom.Top = this.rectangleOpen.Top + this.rectangleOpen.Height;
            this.rectangleBottomColumn2.Top = this.rectangleOpen.Top + this.rectangleOpen.Height;
            // The bottom band fills the remaining height: an outline of 600 with a top of 50 and
            // an opening of 400 gives 150, and an opening taller than the space left gives a
            // negative height.
            this.rectangleBottom.Height = this.polylineRander.Height - this.rectangleTop.Height - this.rectangleOpen.Height;
            this.rectangleBottomColumn2.Height = this.polylineRander.Height - this.rectangleTop.Height - this.rectangleOpen.Height;
            // The bottom screws sit 37 above the outline's lower edge, so a Top of 0 and a height
            // of 600 give 563.
            this.groupScrewBottomLeft.Top = this.polylineRander.Top + this.polylineRander.Height - 37;
            this.groupScrewBottomRight.Top = this.polylineRander.Top + this.polylineRander.Height - 37;
            this.groupScrewBottomLeftColumn2.Top = this.polylineRander.Top + this.polylineRander.Height - 37;
            this.groupScrewBottomRightColumn2.Top = this.polylineRander.Top + this.polylineRander.Height - 37;
            this.groupRow2.Top = this.rectangleOpen.Top + this.rectangleOpen.Height;
            this.rectangleOpenRow2.Height = this.rectangleOpen.Height;
            // Row2 gets a top band twice as tall as the column 1 one, and its opening and bottom
            // band are stacked below it from those heights.
            this.rectangleTopRow2.Height = this.rectangleTop.Height * 2;
            this.rectangleBottomRow2.Height = this.rectangleOpen.Height;
            this.rectangleOpenRow2.Top = this.rectangleTopRow2.Top + this.rectangleTopRow2.Height;
            this.rectangleBottomRow2.Top = this.rectangleOpenRow2.Top + this.rectangleOpenRow2.Height;
            // Offsets the handle by half of the opening height less 170: an opening of 400 at Top
            // 50 gives 50 + 115 = 165.
            this.rectangleHandle.Top = this.rectangleOpen.Top + (this.rectangleOpen.Height - 170) / 2;
            this.rectangleHandleColumn2.Top = this.rectangleOpen.Top + (this.rectangleOpen.Height - 170) / 2;
            this.groupWidth.Width = this.polylineRander.Width;
            this.groupWidthColumn2.Width = this.polylineRander.Width;
            this.polylineRanderColumn2.Width = this.polylineRander.Width;
            this.groupWidthColumn2.Width = this.polylineRander.Width;
            this.rectangleOpenRow2.Width = this.rectangleOpen.Width;
            this.rectangleOpenColumn2.Width = this.rectangleOpen.Width;
            // The right stile takes the width left after the left stile and the opening, for
            // example 500 - 40 - 400 = 60.
            this.rectangleRight.Width = this.polylineRander.Width - this.rectangleLeft.Width - this.rectangleOpen.Width;
            this.rectangleOpen.Left = this.rectangleLeft.Left + this.rectangleLeft.Width;
            this.rectangleOpenRow2.Left = this.rectangleLeft.Left + this.rectangleLeft.Width;
            this.rectangleRight.Left = this.rectangleOpen.Left + this.rectangleOpen.Width;
            // Keeps the right screws 10 in from the outline's right edge: a Left of 0, a width of
            // 500 and a group width of 20 give 470.
            this.groupScrewsRight.Left = this.polylineRander.Left + this.polylineRander.Width - 10 - this.groupScrewsRight.Width;
            this.rectangleHandle.Left = this.rectangleOpen.Left + this.rectangleOpen.Width;
            // Column2 starts where column 1 ends, and its inner shapes repeat the column 1
            // arithmetic against its own outline.
            this.groupColumn2.Left = this.groupColumn1.Left + this.groupColumn1.Width;
            this.rectangleOpenColumn2.Left = this.rectangleLeftColumn2.Left + this.rectangleLeftColumn2.Width;
            this.rectangleRightColumn2.Left = this.rectangleOpenColumn2.Left + this.rectangleOpenColumn2.Width;
            this.rectangleRightColumn2.Width = this.polylineRanderColumn2.Width - this.rectangleLeftColumn2.Width - this.rectangleOpenColumn2.Width;
            this.groupScrewsRightColumn2.Left = this.polylineRanderColumn2.Left + this.polylineRanderColumn2.Width - 10 - this.groupScrewsRightColumn2.Width;
            this.rectangleHandleColumn2.Left = this.rectangleOpenColumn2.Left + this.rectangleOpenColumn2.Width;
            this.rectangleHandleColumn2.Visible = this.rectangleHandle.Visible;
            this.groupScrewCL.Left = this.polylineRander.Left + (this.polylineRander.Width - 15) / 2;
            // Column2 copies the opening style before the check below, so it takes the transparent
            // style only when the handle is visible.
            this.rectangleOpenColumn2.Style = this.rectangleOpen.Style;

            // While a handle is showing, both openings switch to the transparent style, and
            // nothing here restores the earlier style once the handle is hidden.
            if (this.rectangleHandle.Visible)
            {
                this.rectangleOpen.Style = "TransparentStyle";
                this.rectangleOpenColumn2.Style = "TransparentStyle";
            }
        }
	}
}
