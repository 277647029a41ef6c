/*
 * Turns a DimensionLineItem into the drawing elements of one dimension: the offset line with arrow
 * heads at both ends, two helper lines from the measured points out past it, and a label. Factory
 * picks the placement from the item's Orientation and moves everything out by Distance, adding the
 * text height on the right and bottom sides. The label is DimensionText or, when that is null or
 * empty, the measured span formatted with a format string from Constants. IsDimensioningAvailable
 * asks an element's engineering system, through reflection, whether it supports dimensioning.
 */
using System;
using System.Reflection;
using System.ComponentModel;

using Belvefen.Drawing;
using Belvefen.Drawing.Styles;

namespace Configurator.Business.AssemblyPlan {
	/// <summary>
	/// Summary description for Dimensioning.
	/// </summary>
	//CLASS***************************************************************************************************************
	[LicenseProvider (typeof (ConfiguratorLicenseProvider))]
	public class Dimensioning : System.Object {
		#region Methods
		//METHOD**************************
		public static Element [] Factory (DimensionLineItem item) {
			// A null item yields null, not an empty array.
			if (item == null) return null;

			Polyline dimensionLine =	new Belvefen.Drawing.Polyline ();
			dimensionLine.DrawAction =	ShapeDrawAction.StrokeOnlyAndPickable;

			// Each end gets its own ArrowCap instance with the same size and WidthScale.
			ArrowCap arrowcapEnd =	new ArrowCap (2, 3);
			arrowcapEnd.WidthScale =	arrowCapWidthScale;

			Stroke sTroke =	new Stroke ();
			sTroke.CustomEndCap =	arrowcapEnd;
								
			ArrowCap arrowcapStart =	new ArrowCap (2, 3);
			arrowcapStart.WidthScale =	arrowCapWidthScale;
			
			sTroke.CustomStartCap =	arrowcapStart;
			
			// Both cap kinds are set to Custom so the stroke draws the custom arrow caps assigned
			// above.
			sTroke.EndCap =	System.Drawing.Drawing2D.LineCap.Custom;
			sTroke.StartCap=	System.Drawing.Drawing2D.LineCap.Custom;
			
			dimensionLine.Stroke = sTroke;
			
			// Starts as the item's label. Each orientation case replaces it with the formatted
			// span only when the label is null or empty.
			string dimensionString =	item.DimensionText;
			
			PointText distanceText =	new PointText ();
			TextAppearance textAppearance = new Belvefen.Drawing.Styles.TextAppearance ();
			textAppearance.FaceName	=	"Arial Narrow";
			textAppearance.Size		=	dimensionTextSize;
			distanceText.TextAppearance = textAppearance;

			Vector shiftedStartPoint =	new Vector ();
			Vector shiftedEndPoint =	new Vector ();
			Polyline dimensionHelpLinesStart =	new Polyline ();
			Polyline dimensionHelpLinesEnd =	new Polyline ();
			// The text height (34) is added to the offset only in the VerticalRight and
			// HorizontalBottom cases, which places those lines farther from the measured points
			// than on the left and top sides.
			float fontheight =	dimensionTextHeight;
			
			// Orientation returns only these four values, so one case always sets the shifted
			// points, the label position and both helper lines.
			switch (item.Orientation) {
				case DimensionLineOrientation.VerticalLeft : {
					// Left side: both points move toward smaller X by Distance. The label sits 15
					// further out, halfway along the Y span, rotated -90 degrees. Each helper line
					// runs from its measured point to 10 past the dimension line.
					shiftedStartPoint =	new Vector (item.StartPoint.X - item.Distance, item.StartPoint.Y);
					shiftedEndPoint =	new Vector (item.EndPoint.X - item.Distance, item.EndPoint.Y);
					distanceText.Location =	new Belvefen.Drawing.Vector (item.StartPoint.X - item.Distance - 15, shiftedEndPoint.Y + (item.StartPoint.Y - item.EndPoint.Y) / 2);
					distanceText.Rotation = -90;
					if (string.IsNullOrEmpty (item.DimensionText)) dimensionString =	string.Format (Constants.Dimensioning_OffsetYString, Math.Abs (item.StartPoint.Y - item.EndPoint.Y));
					dimensionHelpLinesStart.DrawAction =	ShapeDrawAction.StrokeOnlyAndPickable;
	
					dimensionHelpLinesStart.Points.AddRange (
						new Vector [] {
							new Vector (item.StartPoint.X, item.StartPoint.Y), 
							new Vector (item.StartPoint.X - item.Distance - 10, item.StartPoint.Y)}
					);
				
					dimensionHelpLinesEnd.DrawAction =	ShapeDrawAction.StrokeOnlyAndPickable;
					dimensionHelpLinesEnd.Points.AddRange (
						new Vector [] {
							new Vector (item.EndPoint.X, item.EndPoint.Y), 
							new Vector (item.EndPoint.X - item.Distance - 10, item.EndPoint.Y)}
					);

					break;				
				}
				case DimensionLineOrientation.VerticalRight: {
					// Right side: the points move toward larger X by Distance plus the text
					// height. With Distance 30 a point at X 0 goes to X 64, the label sits at X 49
					// and the helper lines reach X 74.
					shiftedStartPoint =	new Vector (item.StartPoint.X + item.Distance + fontheight, item.StartPoint.Y);
					shiftedEndPoint =	new Vector (item.EndPoint.X + item.Distance + fontheight, item.EndPoint.Y);
					distanceText.Location =	new Belvefen.Drawing.Vector (shiftedStartPoint.X - 15, shiftedStartPoint.Y + (item.EndPoint.Y - item.StartPoint.Y) / 2);
					distanceText.Rotation = -90;
					if (string.IsNullOrEmpty (item.DimensionText)) dimensionString =	string.Format (Constants.Dimensioning_OffsetYString, Math.Abs (item.EndPoint.Y - item.StartPoint.Y));
					dimensionHelpLinesStart.DrawAction =	ShapeDrawAction.StrokeOnlyAndPickable;
					dimensionHelpLinesStart.Points.AddRange (
						new Vector [] {
							new Vector (item.StartPoint.X, item.StartPoint.Y), 
							new Vector (shiftedStartPoint.X + 10, item.StartPoint.Y)}
					);
					
					dimensionHelpLinesEnd.DrawAction =	ShapeDrawAction.StrokeOnlyAndPickable;
					dimensionHelpLinesEnd.Points.AddRange (
						new Vector [] {
							new Vector (item.EndPoint.X, item.EndPoint.Y), 
							new Vector (shiftedEndPoint.X + 10, item.EndPoint.Y)}
					);

					break;				
				}
				case DimensionLineOrientation.HorizontalTop: {
					// Top side, traced with the defaults start (0,0), end (100,0) and Distance 30:
					// the line runs from (0,-30) to (100,-30), and the label sits at (50,-45)
					// showing 100 through the X format string. The helper lines run from (0,-40)
					// and (100,-40) back to the measured points.
					shiftedStartPoint =	new Vector (item.StartPoint.X, item.StartPoint.Y - item.Distance);
					shiftedEndPoint =	new Vector (item.EndPoint.X, item.EndPoint.Y - item.Distance);
					distanceText.Location =	new Belvefen.Drawing.Vector (shiftedStartPoint.X + (item.EndPoint.X - item.StartPoint.X) / 2, item.StartPoint.Y - item.Distance - 15);
					if (string.IsNullOrEmpty (item.DimensionText)) dimensionString =	string.Format (Constants.Dimensioning_OffsetXString, Math.Abs (item.EndPoint.X - item.StartPoint.X));
					dimensionHelpLinesStart.DrawAction =	ShapeDrawAction.StrokeOnlyAndPickable;
					dimensionHelpLinesStart.Points.AddRange (
						new Vector [] {
							new Vector (item.StartPoint.X, item.StartPoint.Y - item.Distance - 10), 
							new Vector (item.StartPoint.X, item.StartPoint.Y)}
					);
				
					dimensionHelpLinesEnd.DrawAction =	ShapeDrawAction.StrokeOnlyAndPickable;
					dimensionHelpLinesEnd.Points.AddRange (
						new Vector [] {
							new Vector (item.EndPoint.X, item.EndPoint.Y - item.Distance - 10), 
							new Vector (item.EndPoint.X, item.EndPoint.Y)}
					);

					break;				
				}
				case DimensionLineOrientation.HorizontalBottom: {
					// Bottom side: Y grows by Distance plus the text height. The label's X lies
					// halfway between the points, counted from end.X because here start.X is at or
					// beyond end.X, and its Y is the shifted Y less 15. The helper lines reach 10
					// past the shifted line.
					shiftedStartPoint =	new Vector (item.StartPoint.X, item.StartPoint.Y + item.Distance + fontheight);
					shiftedEndPoint =	new Vector (item.EndPoint.X, item.EndPoint.Y + item.Distance + fontheight);
					distanceText.Location =	new Belvefen.Drawing.Vector (shiftedEndPoint.X + (item.StartPoint.X - item.EndPoint.X) / 2, shiftedStartPoint.Y - 15);
					if (string.IsNullOrEmpty (item.DimensionText)) dimensionString =	string.Format (Constants.Dimensioning_OffsetXString, Math.Abs (item.EndPoint.X - item.StartPoint.X));
					dimensionHelpLinesStart.DrawAction =	ShapeDrawAction.StrokeOnlyAndPickable;
					dimensionHelpLinesStart.Points.AddRange (
						new Vector [] {
							new Vector (item.StartPoint.X, shiftedStartPoint.Y + 10), 
							new Vector (item.StartPoint.X, item.StartPoint.Y)}
					);
				
					dimensionHelpLinesEnd.DrawAction =	ShapeDrawAction.StrokeOnlyAndPickable;
					dimensionHelpLinesEnd.Points.AddRange (
						new Vector [] {
							new Vector (item.EndPoint.X, shiftedEndPoint.Y + 10), 
							new Vector (item.EndPoint.X, item.EndPoint.Y)}
					);

					break;				
				}
			}
			// Built after the switch so it uses whichever shifted points the chosen case set.
			dimensionLine.Points.AddRange (
				new Vector [] {
					shiftedStartPoint, 
					shiftedEndPoint}
			);

			distanceText.Text =	dimensionString;
			
			// The elements come back in this fixed order: dimension line, start helper line, end
			// helper line, label.
			return new Element [] {
				dimensionLine, 
				dimensionHelpLinesStart, 
				dimensionHelpLinesEnd, 
				distanceText
			};
		}
		#endregion
		#region Helper Methods
		/// <summary>
		/// The named method is looked up for the element's engineering system and invoked as a
		/// static method with no arguments. A missing method gives false, and so does a result that
		/// does not unbox to bool or any exception from the call.
		/// </summary>
		public static bool IsDimensioningAvailable (EngineeringElement element) {
			MethodInfo methodInfo =	EngineeringSystemsManager.GetPictureServicesMethodInfo (element, "IsDimensioningAvailable");
			if (methodInfo == null) return false;
			try {
				return (bool) methodInfo.Invoke (null, null);
			}
			catch (Exception) {
			}
			return false;
		}
		#endregion
		#region Constants
		/// <summary>
		/// Applied to both arrow caps. These size fields are static and shared by every Factory
		/// call.
		/// </summary>
		private static float arrowCapWidthScale =	20f;

		private static float dimensionTextSize =	28f;

		/// <summary>
		/// Serves only as the extra offset on the right and bottom sides, not as the label's font
		/// size, which is dimensionTextSize.
		/// </summary>
		private static float dimensionTextHeight =	34f;
		#endregion
		#region Constructor
		//CONSTRUCTOR*********************
		public Dimensioning() {
			Type type =	typeof (Dimensioning);
			// Factory and IsDimensioningAvailable are static and skip this check; only creating an
			// instance runs it.
			LicenseManager.Validate (type);
		}
		#endregion
	}

}
