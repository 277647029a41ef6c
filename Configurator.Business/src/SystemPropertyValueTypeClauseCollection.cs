/*
 * Maps part names to type clauses case-insensitively by lowercasing the key on add, remove and
 * lookup.
 */
using System;
using System.Collections;
namespace Configurator.Business
{
	/// <summary>
	/// Summary description for SystemPropertyValueTypeClauseCollection.
	/// </summary>
	public class SystemPropertyValueTypeClauseCollection: Hashtable
	{
		public SystemPropertyValueTypeClauseCollection()
		{
		}

		public SystemPropertyValueTypeClause this[string partName] 
		{
			get
			{
				// A null or unknown part name gives null, while Add throws on a duplicate part
				// name, as Hashtable.Add does.
				if (partName == null)
					return null;
				partName = partName.ToLower();

				if (!this.Contains(partName))
					return null;

				return (SystemPropertyValueTypeClause) base[partName];
			}
		}

		public void Add(SystemPropertyValueTypeClause typeClause)
		{
			Add(typeClause.PartName.ToLower(), typeClause);
		}

		public void Remove(SystemPropertyValueTypeClause typeClause)
		{
			this.Remove(typeClause.PartName.ToLower());
		}
	}
}
