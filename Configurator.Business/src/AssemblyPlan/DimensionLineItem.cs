/*
 * Holds the two end points, the offset and the optional label of one dimension line, and works out
 * from the points which side the line is drawn on. Each Factory overload builds the item through
 * the constructor, so it runs the license check and starts from the defaults: (0,0), (100,0),
 * offset 30 and an empty label. It then overwrites only the values passed in. Dimensioning.Factory
 * reads Orientation, Distance and DimensionText to place the drawn line, its helper lines and its
 * label.
 */
using System;
using System.ComponentModel;

using Belvefen.Drawing;
using Belvefen.Drawing.Styles;

namespace Configurator.Business.AssemblyPlan {
	/// <summary>
	/// Summary description for DimensionLineItem.
	/// </summary>
	//CLASS***************************************************************************************************************
	[LicenseProvider (typeof (ConfiguratorLicenseProvider))]
	public class DimensionLineItem : System.Object {
		#region Members
		//MEMBER***************************
		Vector startPoint;

		
		//MEMBER***************************
		Vector endPoint;

		
		//MEMBER***************************
		float distance;

		
		//MEMBER***************************
		string dimensionText;
		#endregion
		#region Factories
		/// <summary>
		/// Any value not passed keeps its constructor default. This overload therefore gives offset
		/// 30 and an empty label, and an empty label makes Dimensioning compute the text from the
		/// points.
		/// </summary>
		public static DimensionLineItem Factory (Vector startPoint, Vector endPoint) {
			DimensionLineItem returnValue =	new DimensionLineItem ();
			
			returnValue.StartPoint	=	startPoint;
			returnValue.EndPoint		=	endPoint;

			return returnValue;
		}
		
		public static DimensionLineItem Factory (Vector startPoint, Vector endPoint, float distance) {
			DimensionLineItem returnValue =	new DimensionLineItem ();
			
			returnValue.StartPoint	=	startPoint;
			returnValue.EndPoint		=	endPoint;
			returnValue.Distance		=	distance;

			return returnValue;
		}
		
		public static DimensionLineItem Factory (Vector startPoint, Vector endPoint, float distance, string dimensionText) {
			DimensionLineItem returnValue =	new DimensionLineItem ();
			
			returnValue.StartPoint		=	startPoint;
			returnValue.EndPoint		=	endPoint;
			returnValue.Distance		=	distance;
			returnValue.DimensionText	=	dimensionText;
			
			return returnValue;
		}
		
		public static DimensionLineItem Factory (Vector startPoint, Vector endPoint, string dimensionText) {
			DimensionLineItem returnValue =	new DimensionLineItem ();
			
			returnValue.StartPoint		=	startPoint;
			returnValue.EndPoint		=	endPoint;
			returnValue.DimensionText	=	dimensionText;
			
			return returnValue;
		}

		public Vector StartPoint {
			get { return startPoint; }
			set { startPoint = value; }
		}
		

		public Vector EndPoint {
			get { return endPoint; }
			set { endPoint = value; }
		}

		public float Distance {
			get { return distance; }
			set { distance = value; }
		}
		

		public string DimensionText {
			get { return dimensionText; }
			set { dimensionText = value; }
		}
		
		/// <summary>
		/// Horizontal wins only when the X span is strictly larger than the Y span, so a tie falls
		/// to the vertical cases, and so does start equal to end. Example: start (0,0) and end
		/// (100,0) give span 100 over 0 with start.X below end.X, so the result is HorizontalTop,
		/// and swapping the points gives HorizontalBottom. Start (0,100) and end (0,0) give
		/// VerticalLeft because start.Y is greater, and equal Y values give VerticalRight.
		/// </summary>
		public DimensionLineOrientation Orientation {
			get {
				if ((Math.Abs (EndPoint.X - StartPoint.X) > Math.Abs (EndPoint.Y - StartPoint.Y)) && (StartPoint.X < EndPoint.X)) {
					return DimensionLineOrientation.HorizontalTop;
				}
				if ((Math.Abs (EndPoint.X - StartPoint.X) > Math.Abs (EndPoint.Y - StartPoint.Y)) && (StartPoint.X >= EndPoint.X)) {
					return DimensionLineOrientation.HorizontalBottom;
				}
				if (StartPoint.Y > EndPoint.Y) return DimensionLineOrientation.VerticalLeft;
				return DimensionLineOrientation.VerticalRight;
			}
		}
		#endregion
		#region Constructor
		//CONSTRUCTOR*********************
		public DimensionLineItem() {
			Type type = typeof (DimensionLineItem);
			// LicenseManager.Validate throws when no valid license is granted for this type, so no
			// item is built without one.
			LicenseManager.Validate (type);
			startPoint =	new Belvefen.Drawing.Vector (0, 0);
			endPoint =	new Belvefen.Drawing.Vector (100, 0);
			distance =	30;
			dimensionText = string.Empty; 
		}
		#endregion
	}
}
