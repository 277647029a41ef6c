/*
 * Stores SystemUnitProperty objects in a Hashtable keyed by lower-cased Name, so lookups, adds and
 * removes ignore case. GetSortedList returns the stored properties ordered by Position through
 * SystemUnitPropertyComparer.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Collections;

namespace Configurator.Business
{
	[LicenseProvider(typeof(App.Licensing.LicenseKeyProvider))]
	public class SystemUnitPropertyCollection : Hashtable
	{
		public SystemUnitPropertyCollection()
		{
			LicenseManager.Validate(typeof(SystemUnitPropertyCollection));
		}

		public SystemUnitProperty this[string propertyName]
		{
			get
			{
				// The key is lower-cased the same way as in Add, so "Width" and "WIDTH" find the
				// same entry. A missing key returns null.
				propertyName = propertyName.ToLower();
				if (!this.Contains(propertyName))
					return null;
				return base[propertyName] as SystemUnitProperty;
			}
		}

		public void Add(SystemUnitProperty property)
		{ 
			// A property whose lower-cased name is already present is ignored, so the first one
			// added under a name is kept. A null Name throws here.
			string propertyName = property.Name.ToLower();
			if (this.Contains(propertyName))
				return;
			this.Add(propertyName,property);
		}

		public void Remove(SystemUnitProperty property)
		{
			this.Remove(property.Name.ToLower());
		}

		public ArrayList GetSortedList()
		{
			ArrayList result = new ArrayList();
			foreach(SystemUnitProperty sup in this.Values)
				result.Add(sup);
			result.Sort(new SystemUnitPropertyComparer());
			return result;
		}
	}

	[LicenseProvider(typeof(App.Licensing.LicenseKeyProvider))]
	public class SystemUnitPropertyComparer : IComparer
	{
		public SystemUnitPropertyComparer()
		{
			LicenseManager.Validate(typeof(SystemUnitPropertyComparer));
		}

		#region IComparer Members

		/// <summary>
		/// Orders by ascending Position only. Equal positions compare as 0, and ArrayList.Sort is
		/// not stable, so properties that share a position keep no defined relative order.
		/// </summary>
		public int Compare(object x, object y)
		{
			if ((x as SystemUnitProperty).Position ==
				(y as SystemUnitProperty).Position)
				return 0;
			
			if ((x as SystemUnitProperty).Position <
				(y as SystemUnitProperty).Position)
				return -1;
			
			return 1;
		}

		#endregion
	}


}
