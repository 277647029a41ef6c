using System.ComponentModel;

namespace Configurator.Preview {
	[LicenseProvider(typeof(_LicenseProvider))]
	public class Box {

		//The actual RectangleF object
		System.Drawing.RectangleF r;
		//This is a read-only property that allows access to the actual
		//RectangleF object in the Box
		public System.Drawing.RectangleF rf {
			get {
				return r;
			}
		}
		//A series of properties that reference each coordinate of the Rectangle as
		//if the Box was defined as two points (x1, y1) and (x2, y2).  These properties
		//can be used as setters or getters, and will redefine the location of the rectangle
		//based on what you give them
		public float x1 {
			get {
				return r.X;
			}
			// Keeps the right edge fixed and moves the left edge, e.g. X=10, Width=20, x1=15 gives
			// Width=15. If x1 passes the right edge, Width stays at 0.
			set {
				float num = r.X + r.Width;
				r.X = value;

				r.Width = (num - r.X);
				if (r.Width < 0) {
					r.Width = 0;
				}
			}
		}

		public float y1 {
			get {
				return r.Y;
			}
			// Keeps the bottom edge fixed and moves the top edge; Height stays at 0 if y1 passes
			// it.
			set {
				float num = r.Y + r.Height;
				r.Y = value;

				r.Height = (num - r.Y);
				if (r.Height < 0) {
					r.Height = 0;
				}
			}
		}

		public float x2 {
			get {
				return (r.X + r.Width);
			}
			// Only Width changes, so the left edge stays put; a value left of X gives Width 0.
			set {
				r.Width = (value - r.X);
				if (r.Width < 0) {
					r.Width = 0;
				}
			}
		}

		public float y2 {
			get {
				return (r.Y + r.Height);
			}
			set {
				r.Height = (value - r.Y);
				if (r.Height < 0) {
					r.Height = 0;
				}
			}
		}

		//Default constructor
		public Box() {
			LicenseManager.Validate(typeof(Box));
			
			_LicenseProvider.Check();
			
			r = new System.Drawing.RectangleF(0f, 0f, 0f, 0f);
		}

		//Constructor that allows you to define the initial points
		public Box(float x1, float y1, float x2, float y2) {
			LicenseManager.Validate(typeof(Box));
			
			_LicenseProvider.Check();
			
			r = new System.Drawing.RectangleF(x1, y1, x2 - x1, y2 - y1);
		}

		//Constructor that allows you to define the box based on an exisiting
		//System.Drawing.RectangleF object
		public Box(System.Drawing.RectangleF rect) {
			LicenseManager.Validate(typeof(Box));
			
			_LicenseProvider.Check();
			if (rect != System.Drawing.RectangleF.Empty) {
				r = new System.Drawing.RectangleF(rect.X, rect.Y, rect.Width, rect.Height);
			} else {
				r = new System.Drawing.RectangleF(0f, 0f, 0f, 0f);
			}
		}

		//A method that allows you to determine if a given set of coordinates
		//is contained within the box
		public bool PointInBox(float x, float y) {
			// Edges count as inside, so a point on Right or Bottom returns true.
			if ((x >= r.Left) && (x <= r.Right) && (y >= r.Top) && (y <= r.Bottom))
				return true;
			else return false;
		}

		//A method that allows you to determine if a given Box has overlap
		//with the current Box.
		//This will return a null if there is no intersection or if one of the
		//boxes passed was empty
		public Box Intersect(Box box) {
			// A null box throws here. Rectangles that only touch along an edge give a zero-size
			// result that is not Empty, so a Box is still returned unless that result equals
			// Empty.
			Box ret = null;
			System.Drawing.RectangleF rect = System.Drawing.RectangleF.Intersect(r, box.r);

			//System.Drawing.RectangleF.Empty, from the Intersect method will be
			//returned if there is no overlap between the two rectangles
			if (rect != System.Drawing.RectangleF.Empty) ret = new Box(rect);

			return ret;
		}

	}
}
