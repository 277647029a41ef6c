/*
 * Defines a drawing primitive stored through XPO. Each Prim has a sequential id, a type, a sheet,
 * a display direction and a group number. It keeps its reference point and size in aggregated XPO
 * child objects and holds an attribute object, and it links to an owning EngineeringElement and to
 * FrontViewGlobals. Prim_Ellipse and Prim_Bitmap fix the type in their session constructors, and
 * Prim_Bitmap adds a file name. Clone is virtual, so each class copies itself through its own
 * two-argument constructor and the copy keeps its runtime type.
 */
using DevExpress.Xpo;
using System.ComponentModel;

namespace Configurator.Business
{
    [LicenseProvider(typeof(RichLicenseProvider))]
	public partial class Prim : XPObject
    {
        /// <summary>
        /// As a static field this counter is shared by every Prim and starts at 1 in each process.
        /// The constructor takes the current value and then increments it, so the first three
        /// primitives get ids 1, 2 and 3.
        /// </summary>
        private static int max_id = 1;
        
        // Data control

        protected int _id;
        protected Prim_Type _type;
        protected int _sheet;
        protected Prim_Show_Dir _show_dir;
        protected int _gro_nr;

        /// <summary>
        /// Marked aggregated, so XPO saves and deletes the point and size together with this
        /// primitive; the ref_point and size properties below expose them as System.Drawing values.
        /// </summary>
        [Persistent("ref_point")]
        [Aggregated]
        protected XPO_PointF _ref_point;

        [Aggregated]
        [Persistent("size")]
        protected XPO_SizeF _size;

        // Primitive Attributes

        protected Prim_Attrib _pa;

        // Primitive graphics information (non-persistent)

        [NonPersistent]
        public object Grp = null;

        // Othe references

        [Association("EngineeringElementPrims")]
        public EngineeringElement Owner;

        [Association("FrontViewGlobalsPrims")]
        public FrontViewGlobals Fvg;

        // Generic Property Access
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        public Prim_Type type
        {
            get { return _type; }
            set { _type = value; }
        }

        public int sheet
        {
            get { return _sheet; }
            set { _sheet = value; }
        }

        public Prim_Show_Dir show_dir
        {
            get { return _show_dir; }
            set { _show_dir = value; }
        }

        public int gro_nr
        {
            get { return _gro_nr; }
            set { _gro_nr = value; }
        }

        /// <summary>
        /// Owner must be set. A group number of 1 selects the owner's Gro_2, and any other value,
        /// including the constructor's default of 0, selects Gro.
        /// </summary>
        public object OwnerGro
        {
            get
            {
                if (gro_nr == 1)
                    return Owner.Gro_2;
                else
                    return Owner.Gro;
            }
        }

        [NonPersistent]
        public System.Drawing.PointF ref_point
        {
            // Each get returns a new PointF, so changing the returned value does not move the
            // primitive. Assign a whole point to write X and Y into the stored XPO_PointF.
            get { return new System.Drawing.PointF(_ref_point.X, _ref_point.Y); }
            set
            {
                _ref_point.X = value.X;
                _ref_point.Y = value.Y;
            }
        }

        [NonPersistent]
        public System.Drawing.SizeF size
        {
            // Width is read from and written to the XPO_SizeF member spelled Widht.
            get { return new System.Drawing.SizeF(_size.Widht, _size.Height); }
            set 
            {
                _size.Widht  = value.Width;
                _size.Height = value.Height;
            }
        }

        public Prim_Attrib pa
        {
            get { return _pa; }
            set { _pa = value; }
        }

        // Constructors and Destructors
		public Prim( Session session ) : base( session )
		{
            LicenseManager.Validate(typeof(Prim));
            // Pflichtbelegung
            _id = max_id++;
            _type = Prim_Type.None;
            // The sheet stays at -1 until one is assigned.
            _sheet = -1;
            _show_dir = Prim_Show_Dir.Front;
            // These objects are created in the same session, so the ref_point and size setters
            // have an object to write into.
            _ref_point = new XPO_PointF(session);
            _size = new XPO_SizeF(session);
            _gro_nr = 0;
            _pa = (Prim_Attrib)FrontViewFactory.CreatePrimitive( session, FrontViewFactory.PrimClassNumerator.HV_LINE );  // is overwritten by later creating prims.
		}

        public virtual Prim Clone()
        {
            // Builds the copy in this object's session. Subclasses override this method so the
            // copy keeps their type.
            return new Prim(Session, this);
        }
    }

    [LicenseProvider(typeof(RichLicenseProvider))]
    public class Prim_Ellipse : Prim
    {
        public Prim_Ellipse(Session session) 
            : base(session)
        {
            LicenseManager.Validate(typeof(Prim_Ellipse));
            // Only this session constructor sets the type; the copy constructor below does not set
            // it.
            type = Prim_Type.Ellipse;
        }

        public Prim_Ellipse(Session session, Prim_Ellipse prim_rect)
            : base(session, prim_rect)
        {
            LicenseManager.Validate(typeof(Prim_Ellipse));
        }

        public override Prim Clone()
        {
            return new Prim_Ellipse(Session, this);
        }
    }

    [LicenseProvider(typeof(RichLicenseProvider))]
    public class Prim_Bitmap : Prim
    {
        private string _file_name;

        public string file_name
        {
            get { return _file_name; }
            set { _file_name = value; }
        }

        // Constructors and Destructors
        public Prim_Bitmap(Session session)
            : base(session)
        {
            LicenseManager.Validate(typeof(Prim_Bitmap));
            type = Prim_Type.Bitmap;
            _file_name = null;
        }

        public Prim_Bitmap(Session session, Prim_Bitmap prim_bitmap)
            : base(session, prim_bitmap)
        {
            LicenseManager.Validate(typeof(Prim_Bitmap));
            // Copied after the base constructor has run, so the copy also carries the one field
            // this class adds.
            file_name = prim_bitmap.file_name;
        }

        public override Prim Clone()
        {
            return new Prim_Bitmap(Session, this);
        }
    }
}
