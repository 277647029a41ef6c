/*
 * Holds a named area of a system, with a type, a 3D position and a 3D size. Its only behaviour is
 * mapping type text to SystemAreaType.
 */
using System;

namespace Configurator.Business
{
	#region SystemArea
	public class SystemArea
	{
		#region internal variables
		private string name;
		private string description;
		private SystemAreaType areaType;
		private Point3D position;
		private Size3D dimension;
		#endregion internal variables

         #region constructor
		/// <summary>
		/// Description starts empty, while Name starts null.
		/// </summary>
		public SystemArea()
		{
			description = String.Empty;
		}
        #endregion constructor

        #region named properties

        #region Name
        public string Name
		{
			get	
			{ 
				return name;
			}
			set 
			{ 
				name = value;				
			}
		}
         #endregion Name	

        #region Description
        public string Description
		{
			get	
			{ 
				return description;
			}
			set 
			{                 
				description = value;				
			}
		}
        #endregion Description

        #region AreaType

        public SystemAreaType AreaType
		{
			get	
			{ 
				return areaType;
			}
			set 
			{ 
				areaType = value;				
			}
		}

		public void SetAreaType(string areaTypeText)
		{
			AreaType = getSystemAreaType(areaTypeText);
		}

		/// <summary>
		/// Compares the text case-insensitively with the type names held in the application
		/// settings, in order; empty or unmatched text gives None.
		/// </summary>
		private SystemAreaType getSystemAreaType(string a)
		{
			if (a == String.Empty) return SystemAreaType.None;
			if (String.Compare(a, Properties.Settings.Default.SystemAreaTypeComponent, true) == 0) return SystemAreaType.Component;
			if (String.Compare(a, Properties.Settings.Default.SystemAreaTypeConnection, true) == 0) return SystemAreaType.Connection;
			if (String.Compare(a, Properties.Settings.Default.SystemAreaTypeDistributionBusbar, true) == 0) return SystemAreaType.DistributionBusbar;
			if (String.Compare(a, Properties.Settings.Default.SystemAreaTypeMainBusbar, true) == 0) return SystemAreaType.MainBusbar;
			return SystemAreaType.None;
		}

		/// <summary>
		/// Goes through the same mapping, so any unmatched text is reported as matching an area of
		/// type None.
		/// </summary>
		public bool IsAreaType(string areaTypeText)
		{
			if (AreaType == getSystemAreaType(areaTypeText)) return true;
			return false;
		}
         #endregion AreaType

        #region Position

        /// <summary>
        /// No setter exists; the first read creates a point at 0, 0, 0 and later reads return that
        /// same object.
        /// </summary>
        public Point3D Position
        {
            get
            {
                if (position == null) 
					position = new Point3D(0, 0, 0);
                return position;
            }
        }
        #endregion Position
        #region Dimension

        /// <summary>
        /// Like Position, this is created on first read with all three sizes 0 and cannot be
        /// replaced from outside.
        /// </summary>
        public Size3D Dimension
        {
            get
            {
                if (dimension == null)
                    dimension = new Size3D(0, 0, 0);
                return dimension;
            }
        }
		#endregion Dimension
		#endregion named properties
	}
	#endregion SystemArea
}
