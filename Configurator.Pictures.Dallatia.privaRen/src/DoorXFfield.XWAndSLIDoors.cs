/*
 * Lays out a door drawing by setting the sizes, positions and visibility of shape groups held on
 * the class. Each method first sets the vertical layout: a group height, the glazed middle between
 * top and bottom bars, and handle and hinge heights taken from polylineSize.Height as it stands on
 * entry. It then picks one width case, resizes polylineSize and fits the glazing between two side
 * bars, hides the second door, and shows only the ventilation groups whose name number does not
 * exceed the new width. All methods overwrite the same drawing fields, so the last one called
 * decides the picture, and any element a method leaves alone keeps the state an earlier call gave
 * it.
 */
using Configurator.Business.AssemblyPlan;
using Belvefen.Drawing;
namespace Configurator.Pictures.Dallatia.privaRen
{
	public partial class DoorXFfield : BoundsPicture
	{
		/// <summary>
		/// Chooses the width from the string connectionAreaWidth; only "400" and "600" change the
		/// width, and any other value, null included, leaves the width, door 2 and the ventilation
		/// groups as they were.
		/// </summary>
		private void UpdateXWConnectionAreaDoor()
		{
			groupHeight.Height = 1940f;
			groupHeightDoor2.Height = 1940f;
			rectangleDoor2Top.Height = 50f;
			// None of these methods set polylineSize.Height, so the glazed height depends on the
			// height already in place; with a height of 1940 the glazing gets 1840, leaving 100
			// for the top and bottom bars.
			rectangleTransparent.Height = polylineSize.Height - 100f;
			rectangleDoor2Transparent.Height = polylineSize.Height - 100f;
			// The glazed Top must be set before the bottom bars read it below, or they would be
			// placed from a stale position.
			rectangleTransparent.Top = rectangleDoorTop.Top + rectangleDoorTop.Height;
			rectangleDoor2Transparent.Top = rectangleDoorTop.Top + rectangleDoorTop.Height;
			// Door 2's bottom bar is placed from door 1's glazed rectangle, so both doors share
			// one vertical stack.
			rectangleDoorBottom.Top = rectangleTransparent.Top + rectangleTransparent.Height;
			rectangleDoor2Bottom.Top = rectangleTransparent.Top + rectangleTransparent.Height;
			// The bottom bars copy the top bar's height, which is not set here.
			rectangleDoorBottom.Height = rectangleDoorTop.Height;
			rectangleDoor2Bottom.Height = rectangleDoorTop.Height;
			// Centres a block 165 units tall on the frame; with Top 0 and Height 1940 it starts at
			// 887.5.
			groupHandleDoor2.Top = polylineSize.Top + (polylineSize.Height - 165f) / 2f;
			groupHandleDoor2.Top = polylineSize.Top + (polylineSize.Height - 165f) / 2f;
			// Centres a block 40 units tall the same way, at 950 for Top 0 and Height 1940.
			groupHingeMiddle.Top = polylineSize.Top + (polylineSize.Height - 40f) / 2f;
			groupHingeMiddleDoor2.Top = polylineSize.Top + (polylineSize.Height - 40f) / 2f;
			groupHingeMiddle.Visible = true;
			groupHingeMiddleDoor2.Visible = true;
			// The bottom hinges sit 152.5 above the frame's lower edge, at 1787.5 for Top 0 and
			// Height 1940.
			groupHingeBottom.Top = polylineSize.Top + polylineSize.Height - 152.5f;
			groupHingeBottomDoor2.Top = polylineSize.Top + polylineSize.Height - 152.5f;
			groupDoor640BottomLeft.Visible = false;
			groupDoor640BottomRight.Visible = false;
			rectangleDoorLeft.Width = 50f;
			// Uses the width on entry; a matched branch below recomputes it after
			// polylineSize.Width changes, so only an unmatched width keeps this value.
			rectangleTransparent.Width = polylineSize.Width - 100f;
			// The two ifs are separate rather than else-if, but a string can equal only one of the
			// values, so at most one branch runs.
			if (connectionAreaWidth == "400")
			{
				polylineSize.Width = 417f;
				groupWidth.Width = 417f;
				rectangleDoorLeft.Width = 50f;
				// Width comes before Left because the right bar's Left is the glazed Left plus the
				// glazed Width. At 417 this gives 50 + 317 + 50, with the right bar starting 367
				// past the left bar's Left.
				rectangleTransparent.Width = polylineSize.Width - 100f;
				rectangleTransparent.Left = rectangleDoorLeft.Left + rectangleDoorLeft.Width;
				rectangleDoorRight.Left = rectangleTransparent.Left + rectangleTransparent.Width;
				rectangleDoorRight.Width = rectangleDoorLeft.Width;
				// Door 2's handle is pinned 12.5 inside the right bar's left edge, so it follows
				// the width change.
				groupHandleDoor2.Left = rectangleDoorRight.Left + 12.5f;
				// Only one door is drawn in this case.
				groupDoor2.Visible = false;
				// Ventilation groups numbered up to 417 are shown and the rest hidden, so the
				// visible set tracks the panel width.
				groupVentilation269.Visible = true;
				groupVentilation369.Visible = true;
				groupVentilation393.Visible = true;
				groupVentilation417.Visible = true;
				groupVentilation469.Visible = false;
				groupVentilation492.Visible = false;
				groupVentilation542.Visible = false;
				groupVentilation568.Visible = false;
				groupVentilation592.Visible = false;
				groupVentilation617.Visible = false;
				groupVentilation667.Visible = false;
				groupVentilation719.Visible = false;
				groupVentilation792.Visible = false;
				groupVentilation842.Visible = false;
				groupVentilation992.Visible = false;
				groupVentilation1092.Visible = false;
				groupVentilation1192.Visible = false;
				groupVentilation1342.Visible = false;
				groupVentilationDoor2.Visible = false;
			}
			if (connectionAreaWidth == "600")
			{
				// Same layout at 617: glazing 517, right bar 567 past the left bar's Left, and the
				// handle 12.5 beyond that.
				polylineSize.Width = 617f;
				groupWidth.Width = 617f;
				rectangleDoorLeft.Width = 50f;
				rectangleTransparent.Width = polylineSize.Width - 100f;
				rectangleTransparent.Left = rectangleDoorLeft.Left + rectangleDoorLeft.Width;
				rectangleDoorRight.Left = rectangleTransparent.Left + rectangleTransparent.Width;
				rectangleDoorRight.Width = rectangleDoorLeft.Width;
				groupHandleDoor2.Left = rectangleDoorRight.Left + 12.5f;
				groupDoor2.Visible = false;
				// Groups up to 617 are shown, adding the 469 to 617 groups to the 400 set.
				groupVentilation269.Visible = true;
				groupVentilation369.Visible = true;
				groupVentilation393.Visible = true;
				groupVentilation417.Visible = true;
				groupVentilation469.Visible = true;
				groupVentilation492.Visible = true;
				groupVentilation542.Visible = true;
				groupVentilation568.Visible = true;
				groupVentilation592.Visible = true;
				groupVentilation617.Visible = true;
				groupVentilation667.Visible = false;
				groupVentilation719.Visible = false;
				groupVentilation792.Visible = false;
				groupVentilation842.Visible = false;
				groupVentilation992.Visible = false;
				groupVentilation1092.Visible = false;
				groupVentilation1192.Visible = false;
				groupVentilation1342.Visible = false;
				groupVentilationDoor2.Visible = false;
			}
		}

		/// <summary>
		/// Chooses the width from the float sectionWidth, which must equal 600, 800 or 1000
		/// exactly. Any other value, even one close to these, leaves the horizontal layout and the
		/// ventilation groups untouched.
		/// </summary>
		private void UpdateSLIDoorCompleate()
		{
			// The vertical setup matches the connection-area method: middle hinges shown and both
			// 640 bottom groups hidden.
			groupHeight.Height = 1940f;
			groupHeightDoor2.Height = 1940f;
			rectangleDoor2Top.Height = 50f;
			rectangleTransparent.Height = polylineSize.Height - 100f;
			rectangleDoor2Transparent.Height = polylineSize.Height - 100f;
			rectangleTransparent.Top = rectangleDoorTop.Top + rectangleDoorTop.Height;
			rectangleDoor2Transparent.Top = rectangleDoorTop.Top + rectangleDoorTop.Height;
			rectangleDoorBottom.Top = rectangleTransparent.Top + rectangleTransparent.Height;
			rectangleDoor2Bottom.Top = rectangleTransparent.Top + rectangleTransparent.Height;
			rectangleDoorBottom.Height = rectangleDoorTop.Height;
			rectangleDoor2Bottom.Height = rectangleDoorTop.Height;
			groupHandleDoor2.Top = polylineSize.Top + (polylineSize.Height - 165f) / 2f;
			groupHandleDoor2.Top = polylineSize.Top + (polylineSize.Height - 165f) / 2f;
			groupHingeMiddle.Top = polylineSize.Top + (polylineSize.Height - 40f) / 2f;
			groupHingeMiddleDoor2.Top = polylineSize.Top + (polylineSize.Height - 40f) / 2f;
			groupHingeMiddle.Visible = true;
			groupHingeMiddleDoor2.Visible = true;
			groupHingeBottom.Top = polylineSize.Top + polylineSize.Height - 152.5f;
			groupHingeBottomDoor2.Top = polylineSize.Top + polylineSize.Height - 152.5f;
			groupDoor640BottomLeft.Visible = false;
			groupDoor640BottomRight.Visible = false;
			rectangleDoorLeft.Width = 50f;
			rectangleTransparent.Width = polylineSize.Width - 100f;
			// Each section width maps to a frame 8 units narrower: 600 to 592, 800 to 792, 1000 to
			// 992.
			if (sectionWidth == 600f)
			{
				polylineSize.Width = 592f;
				groupWidth.Width = 592f;
				// groupSize640BottomLeft is resized here even though its 640 group is hidden
				// above.
				groupSize640BottomLeft.Width = 592f;
				// Glazing is 492 wide, with the right bar at the left bar's Left plus 50 plus 492.
				rectangleTransparent.Width = polylineSize.Width - 100f;
				rectangleTransparent.Left = rectangleDoorLeft.Left + rectangleDoorLeft.Width;
				rectangleDoorRight.Left = rectangleTransparent.Left + rectangleTransparent.Width;
				rectangleDoorRight.Width = rectangleDoorLeft.Width;
				groupDoor2.Visible = false;
				groupDoor640BottomRight.Visible = false;
				groupVentilationDoor2.Visible = false;
				// Groups from 369 to 592 are shown. groupVentilation269 is never set by this
				// method and keeps whatever visibility an earlier call left.
				groupVentilation369.Visible = true;
				groupVentilation393.Visible = true;
				groupVentilation417.Visible = true;
				groupVentilation469.Visible = true;
				groupVentilation492.Visible = true;
				groupVentilation542.Visible = true;
				groupVentilation568.Visible = true;
				groupVentilation592.Visible = true;
				groupVentilation617.Visible = false;
				groupVentilation667.Visible = false;
				groupVentilation719.Visible = false;
				groupVentilation792.Visible = false;
				groupVentilation842.Visible = false;
				groupVentilation992.Visible = false;
				groupVentilation1092.Visible = false;
				groupVentilation1192.Visible = false;
				groupVentilation1342.Visible = false;
				groupVentilationDoor2.Visible = false;
			}
			if (sectionWidth == 800f)
			{
				// At 800 the glazing is 692 wide, and groups from 369 to 792 are shown.
				polylineSize.Width = 792f;
				rectangleTransparent.Width = polylineSize.Width - 100f;
				groupWidth.Width = 792f;
				groupSize640BottomLeft.Width = 792f;
				rectangleTransparent.Left = rectangleDoorLeft.Left + rectangleDoorLeft.Width;
				rectangleDoorRight.Left = rectangleTransparent.Left + rectangleTransparent.Width;
				rectangleDoorRight.Width = rectangleDoorLeft.Width;
				groupDoor2.Visible = false;
				groupDoor640BottomRight.Visible = false;
				groupVentilationDoor2.Visible = false;
				groupVentilation369.Visible = true;
				groupVentilation393.Visible = true;
				groupVentilation417.Visible = true;
				groupVentilation469.Visible = true;
				groupVentilation492.Visible = true;
				groupVentilation542.Visible = true;
				groupVentilation568.Visible = true;
				groupVentilation592.Visible = true;
				groupVentilation617.Visible = true;
				groupVentilation667.Visible = true;
				groupVentilation719.Visible = true;
				groupVentilation792.Visible = true;
				groupVentilation842.Visible = false;
				groupVentilation992.Visible = false;
				groupVentilation1092.Visible = false;
				groupVentilation1192.Visible = false;
				groupVentilation1342.Visible = false;
				groupVentilationDoor2.Visible = false;
			}
			if (sectionWidth == 1000f)
			{
				// At 1000 the glazing is 892 wide. Groups up to 992 are shown, while 1092, 1192
				// and 1342 stay hidden in every case in these methods.
				polylineSize.Width = 992f;
				rectangleTransparent.Width = polylineSize.Width - 100f;
				groupWidth.Width = 992f;
				groupSize640BottomLeft.Width = 992f;
				rectangleTransparent.Left = rectangleDoorLeft.Left + rectangleDoorLeft.Width;
				rectangleDoorRight.Left = rectangleTransparent.Left + rectangleTransparent.Width;
				rectangleDoorRight.Width = rectangleDoorLeft.Width;
				groupDoor2.Visible = false;
				groupDoor640BottomRight.Visible = false;
				groupVentilationDoor2.Visible = false;
				groupVentilation369.Visible = true;
				groupVentilation393.Visible = true;
				groupVentilation417.Visible = true;
				groupVentilation469.Visible = true;
				groupVentilation492.Visible = true;
				groupVentilation542.Visible = true;
				groupVentilation568.Visible = true;
				groupVentilation592.Visible = true;
				groupVentilation617.Visible = true;
				groupVentilation667.Visible = true;
				groupVentilation719.Visible = true;
				groupVentilation792.Visible = true;
				groupVentilation842.Visible = true;
				groupVentilation992.Visible = true;
				groupVentilation1092.Visible = false;
				groupVentilation1192.Visible = false;
				groupVentilation1342.Visible = false;
				groupVentilationDoor2.Visible = false;
			}
		}

		/// <summary>
		/// Draws the 640-high variant: the same stacking as the full-height method, but without the
		/// middle hinges and with the 640 bottom groups.
		/// </summary>
		private void UpdateSLIDoorThird()
		{
			// Only the group heights drop to 640. polylineSize.Height is still read as it is, so
			// the glazing and hinge positions depend on a height set elsewhere.
			groupHeight.Height = 640f;
			groupHeightDoor2.Height = 640f;
			rectangleDoor2Top.Height = 50f;
			rectangleTransparent.Height = polylineSize.Height - 100f;
			rectangleDoor2Transparent.Height = polylineSize.Height - 100f;
			rectangleTransparent.Top = rectangleDoorTop.Top + rectangleDoorTop.Height;
			rectangleDoor2Transparent.Top = rectangleDoorTop.Top + rectangleDoorTop.Height;
			rectangleDoorBottom.Top = rectangleTransparent.Top + rectangleTransparent.Height;
			rectangleDoor2Bottom.Top = rectangleTransparent.Top + rectangleTransparent.Height;
			rectangleDoorBottom.Height = rectangleDoorTop.Height;
			rectangleDoor2Bottom.Height = rectangleDoorTop.Height;
			groupHandleDoor2.Top = polylineSize.Top + (polylineSize.Height - 165f) / 2f;
			groupHandleDoor2.Top = polylineSize.Top + (polylineSize.Height - 165f) / 2f;
			groupHingeMiddle.Top = polylineSize.Top + (polylineSize.Height - 40f) / 2f;
			groupHingeMiddleDoor2.Top = polylineSize.Top + (polylineSize.Height - 40f) / 2f;
			// The middle hinges are still positioned but hidden at this height.
			groupHingeMiddle.Visible = false;
			groupHingeMiddleDoor2.Visible = false;
			groupHingeBottom.Top = polylineSize.Top + polylineSize.Height - 152.5f;
			groupHingeBottomDoor2.Top = polylineSize.Top + polylineSize.Height - 152.5f;
			// Both 640 bottom groups are turned on here, but each width branch hides the right one
			// again. After a matched width only the left one shows.
			groupDoor640BottomLeft.Visible = true;
			groupDoor640BottomRight.Visible = true;
			// Unlike the full-height method, neither rectangleDoorLeft.Width nor a pre-branch
			// glazed width is set here. The glazed Left therefore uses whatever left bar width is
			// already in place.
			if (sectionWidth == 600f)
			{
				// Frame widths and ventilation sets match the full-height method: 592, 792 or 992,
				// with the glazing always 100 narrower than the frame.
				polylineSize.Width = 592f;
				rectangleTransparent.Width = polylineSize.Width - 100f;
				groupWidth.Width = 592f;
				groupSize640BottomLeft.Width = 592f;
				rectangleTransparent.Left = rectangleDoorLeft.Left + rectangleDoorLeft.Width;
				rectangleDoorRight.Left = rectangleTransparent.Left + rectangleTransparent.Width;
				rectangleDoorRight.Width = rectangleDoorLeft.Width;
				groupDoor2.Visible = false;
				// This repeats the hide of the right 640 group, which overrides the show done
				// before the branch.
				groupDoor640BottomRight.Visible = false;
				groupVentilationDoor2.Visible = false;
				groupVentilation369.Visible = true;
				groupVentilation393.Visible = true;
				groupVentilation417.Visible = true;
				groupVentilation469.Visible = true;
				groupVentilation492.Visible = true;
				groupVentilation542.Visible = true;
				groupVentilation568.Visible = true;
				groupVentilation592.Visible = true;
				groupVentilation617.Visible = false;
				groupVentilation667.Visible = false;
				groupVentilation719.Visible = false;
				groupVentilation792.Visible = false;
				groupVentilation842.Visible = false;
				groupVentilation992.Visible = false;
				groupVentilation1092.Visible = false;
				groupVentilation1192.Visible = false;
				groupVentilation1342.Visible = false;
				groupVentilationDoor2.Visible = false;
			}
			if (sectionWidth == 800f)
			{
				// At 800 the frame is 792 wide with 692 of glazing, and groups from 369 to 792 are
				// shown.
				polylineSize.Width = 792f;
				rectangleTransparent.Width = polylineSize.Width - 100f;
				groupWidth.Width = 792f;
				groupSize640BottomLeft.Width = 792f;
				rectangleTransparent.Left = rectangleDoorLeft.Left + rectangleDoorLeft.Width;
				rectangleDoorRight.Left = rectangleTransparent.Left + rectangleTransparent.Width;
				rectangleDoorRight.Width = rectangleDoorLeft.Width;
				groupDoor2.Visible = false;
				groupDoor640BottomRight.Visible = false;
				groupVentilationDoor2.Visible = false;
				groupVentilation369.Visible = true;
				groupVentilation393.Visible = true;
				groupVentilation417.Visible = true;
				groupVentilation469.Visible = true;
				groupVentilation492.Visible = true;
				groupVentilation542.Visible = true;
				groupVentilation568.Visible = true;
				groupVentilation592.Visible = true;
				groupVentilation617.Visible = true;
				groupVentilation667.Visible = true;
				groupVentilation719.Visible = true;
				groupVentilation792.Visible = true;
				groupVentilation842.Visible = false;
				groupVentilation992.Visible = false;
				groupVentilation1092.Visible = false;
				groupVentilation1192.Visible = false;
				groupVentilation1342.Visible = false;
				groupVentilationDoor2.Visible = false;
			}
			if (sectionWidth == 1000f)
			{
				// At 1000 the frame is 992 wide with 892 of glazing, and groups from 369 to 992
				// are shown.
				polylineSize.Width = 992f;
				rectangleTransparent.Width = polylineSize.Width - 100f;
				groupWidth.Width = 992f;
				groupSize640BottomLeft.Width = 992f;
				rectangleTransparent.Left = rectangleDoorLeft.Left + rectangleDoorLeft.Width;
				rectangleDoorRight.Left = rectangleTransparent.Left + rectangleTransparent.Width;
				rectangleDoorRight.Width = rectangleDoorLeft.Width;
				groupDoor2.Visible = false;
				groupDoor640BottomRight.Visible = false;
				groupVentilationDoor2.Visible = false;
				groupVentilation369.Visible = true;
				groupVentilation393.Visible = true;
				groupVentilation417.Visible = true;
				groupVentilation469.Visible = true;
				groupVentilation492.Visible = true;
				groupVentilation542.Visible = true;
				groupVentilation568.Visible = true;
				groupVentilation592.Visible = true;
				groupVentilation617.Visible = true;
				groupVentilation667.Visible = true;
				groupVentilation719.Visible = true;
				groupVentilation792.Visible = true;
				groupVentilation842.Visible = true;
				groupVentilation992.Visible = true;
				groupVentilation1092.Visible = false;
				groupVentilation1192.Visible = false;
				groupVentilation1342.Visible = false;
				groupVentilationDoor2.Visible = false;
			}
		}
	}
}
