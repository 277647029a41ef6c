/*
 * Keeps SystemPart objects in a Hashtable keyed by the lowercased part name, so lookups, adds and
 * removes ignore case. It can also return the parts as a list sorted by SystemPartComparer.
 */
using System;
using System.Collections;
using System.ComponentModel;


namespace Configurator.Business
{
	[LicenseProvider(typeof(RemoteLicenseProvider.RemoteLicenseProvider))]
	public class SystemPartCollection : Hashtable
	{
		public SystemPartCollection()
		{
			//get the license information
			LicenseManager.Validate(this.GetType());
		}

		public SystemPart this[string partName]{
			get{
				if(partName == null)
					return null;
				partName = partName.ToLower();
				// Both null and unknown names yield null rather than throwing.
				if(!base.Contains(partName)) return null;
				return (SystemPart)base[partName];
			}
		}
		
		public void Add(SystemPart part){
			string name = part.Name.ToLower();
			// A second part with the same name, in any case, is ignored and the first one is kept.
			if(base.Contains(name)) return;
			this.Add(name,part);
			
		}
		
		/// <summary>
		/// Get-or-create: returns the existing part, or creates and stores one named with the
		/// lowercased name.
		/// </summary>
		public SystemPart Add(string partName){
			partName = partName.ToLower();
			SystemPart part = this[partName];
			if(part == null){
				part = new SystemPart(partName);
				Add(part);
			}
			return part;
		}
		
		public void Remove(SystemPart part){
			base.Remove(part.Name.ToLower());
		}
		
		/// <summary>
		/// Converts the collection to an ArrayList sorted with the SystemPartComparer
		/// </summary>
		/// <returns></returns>
		public ArrayList GetSortedList(){
			ArrayList list = new ArrayList();
			// Hashtable order is unspecified, hence the explicit sort.
			foreach(SystemPart part in this.Values){
				list.Add(part);
			}
			
			list.Sort(new SystemPartComparer());
			
			return list;
		}
		
	}
}
