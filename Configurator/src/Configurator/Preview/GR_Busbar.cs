/*
 * Wraps a main busbar element as a preview graphic and validates the license for the type on
 * construction. Its placement and size members do nothing: insertion is always refused, copying
 * and adding sections have no effect, and the width is zero.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using System.ComponentModel;
using System.ComponentModel.Design;
using Configurator.Business;

namespace Configurator.Preview
{
  #region GR_Busbar
	[LicenseProvider( typeof( ProductLicenseProvider ) )]
	public class GR_Busbar : GR_Object
	{
		public GR_Busbar( EngineeringElement xobj ) : base( xobj )
		{
			System.ComponentModel.LicenseManager.Validate( typeof( GR_Busbar ) );
		}

		public EngineeringMainBusbar Xbusbar
		{ 
  		// The cast throws InvalidCastException if the wrapped element is not a main busbar.
  		get { return ( EngineeringMainBusbar )this.xobj; }
  	}

		public void AddSection( GR_Section section )
		{
		}

		public override void CopyGraphToPos( GR_Object q_g, GR_Object t_g )
		{
		}

    public override bool InsertGraphPossibleToPos( GR_Object t_g, bool is_distance ) 
    {
      return false ;
    }

		public float GetWidth()
		{
			return 0;
		}
		
	}
	#endregion
}
