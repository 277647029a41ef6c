/*
 * Defines case-insensitive lookup tables for system properties, values and units. Each Hashtable
 * subclass lowercases its key on add, remove and lookup, so names that differ only in case share
 * one entry. SystemListProperty keeps its allowed values in two such tables, one for values
 * without a unit and one per unit name, each created on first access. GetSortedList and
 * SystemPropertyValueComparer order values by Position, since a Hashtable enumerates in no fixed
 * order.
 */
using System;
using System.ComponentModel;
using System.Collections;
namespace Configurator.Business
{
	/// <summary>
	/// Summary description for SystemPropertyCollection.
	/// </summary>
	public class SystemPropertyCollection : Hashtable
	{
		public SystemPropertyCollection()
		{
		}
		public SystemProperty this[string propertyName] 
		{
			get
			{
				// Lowercasing here matches the keys that Add stores; a missing name gives null
				// rather than an exception.
				propertyName = propertyName.ToLower();
				if (!this.Contains(propertyName))
					return null;
				return (SystemProperty)base[propertyName.ToLower()];
			}
		}

		public void Add(SystemProperty property)
		{
			string key = property.Name.ToLower();
			// A second property with the same name, in any case, is ignored and the first is kept.
			if (Contains(key))
				return; 
			Add(key, property);
		}

		public void Remove(SystemProperty property)
		{
			this.Remove(property.Name.ToLower());
		}
	}

	/// <summary>
	/// Summary description for SystemPropertyValueTypeClause.
	/// </summary>
	public class SystemPropertyValueTypeClause
	{
		private string partName;
		private string typeClause;

		public SystemPropertyValueTypeClause()
		{
		}

		public SystemPropertyValueTypeClause(string partName, string typeClause)
		{
			PartName = partName;
			TypeClause = typeClause;
		}

		public string PartName
		{
			get { return partName; }
			set { partName = value; }
		}

		public string TypeClause
		{
			get { return typeClause; }
			set { typeClause = value; }
		}

	}


	/// <summary>
	/// Summary description for SystemPropertyValueCollection.
	/// </summary>
	public class SystemPropertyValueCollection : Hashtable
	{
		public SystemPropertyValueCollection()
		{
		}

		public SystemPropertyValue this[string valueName] 
		{
			get
			{
				if (valueName == null)
					return null;
				valueName = valueName.ToLower();

				if (!this.Contains(valueName))
					return null;

				return (SystemPropertyValue)base[valueName];
			}
		}

		public void Add(SystemPropertyValue propertyValue)
		{
			// Keyed by the lowercased StringValue; Hashtable.Add throws on a duplicate key, unlike
			// SystemPropertyCollection.Add.
			Add(propertyValue.StringValue.ToLower(), propertyValue);
		}

		public void Remove(SystemPropertyValue propertyValue)
		{
			this.Remove(propertyValue.StringValue.ToLower());
		}

		public SystemPropertyValue DefaultValue
		{
			get
			{
				// Returns the first value marked default in the table's enumeration order, which
				// is not insertion order.
				foreach (SystemPropertyValue value in Values)
				{
					if (value.IsDefault)
						return value;
				}
				return null;
			}
		}
		public SystemPropertyValue FirstValue
		{
			get
			{
				// Returns whichever value the table enumerates first, not necessarily the one with
				// the lowest Position.
				foreach (SystemPropertyValue value in Values)
					return value;
				return null;
			}
		}
		public System.Collections.ArrayList GetSortedList()
		{
			System.Collections.ArrayList result = new System.Collections.ArrayList();
			foreach (SystemPropertyValue value in Values)
				result.Add(value);
			result.Sort(new SystemPropertyValueComparer());
			return result;
		}
	}

	/// <summary>
	/// Summary description for SystemPropertyValueComparer.
	/// </summary>
	public class SystemPropertyValueComparer : IComparer
	{
		public int Compare(object x, object y)
		{
			// Orders by ascending Position: positions 3 and 1 compare as 1, so the value at 1
			// sorts first.
			if ((x as SystemPropertyValue).Position == (y as SystemPropertyValue).Position)
				return 0;
			if ((x as SystemPropertyValue).Position < (y as SystemPropertyValue).Position)
				return -1;
			return 1;
		}
	}

	/// <summary>
	/// Summary description for SystemUnitPropertyValuesCollection.
	/// </summary>
	public class SystemUnitPropertyValuesCollection : Hashtable
	{
		/*
		 * unit name => Collection of propertyValues
		 * */
		public SystemUnitPropertyValuesCollection()
		{
		}

		public SystemPropertyValueCollection this[string unitName] 
		{
			get
			{
				unitName = unitName.ToLower();
				if (!this.Contains(unitName))
					return null;
				return (SystemPropertyValueCollection)base[unitName];
			}
		}

		public void Add(string unitName, SystemPropertyValueCollection valueCollection)
		{
			base.Add(unitName.ToLower(), valueCollection);
		}

		public void Remove(string unitName)
		{
			base.Remove(unitName.ToLower());
		}
		public void Add(string unitName, SystemPropertyValue propertyValue)
		{
			// Creates the unit's value collection on first use, so callers can add values without
			// registering the unit.
			SystemPropertyValueCollection valueCollection = this[unitName];
			if (valueCollection == null)
			{
				valueCollection = new SystemPropertyValueCollection();
				Add(unitName, valueCollection);
			}
			valueCollection.Add(propertyValue);
		}

		public void Remove(string unitName, SystemPropertyValue propertyValue)
		{
			SystemPropertyValueCollection valueCollection = this[unitName];
			// An unknown unit is ignored.
			if (valueCollection == null)
				return ;
			valueCollection.Remove(propertyValue);
		}
	}

	/// <summary>
	/// Summary description for SystemListProperty.
	/// </summary>
	public class SystemListProperty : SystemProperty
	{
		private SystemPropertyValueCollection values;
		private SystemUnitPropertyValuesCollection unitValues;


		public SystemListProperty() : base()
		{
		}


		public SystemPropertyValueCollection Values
		{
			get 
			{
				// Created on first access, so callers see a null collection only if null was
				// assigned.
				if (values == null)
					values = new SystemPropertyValueCollection();
				return values;
			}
			set 
			{
				values = value;
			}
		}

		public SystemUnitPropertyValuesCollection UnitValues
		{
			get 
			{
				if (unitValues == null)
					unitValues = new SystemUnitPropertyValuesCollection();
				return unitValues;
			}
			set 
			{
				unitValues = value;
			}
		}

		public void Add(string unitName, SystemPropertyValue propertyValue)
		{
			// An empty unit name stores the value in Values; any other name stores it under that
			// unit in UnitValues.
			if (unitName == string.Empty)
			{
				Values.Add(propertyValue);
				return;
			}
			UnitValues.Add(unitName, propertyValue);
		}

		public SystemPropertyValue this[string unitName, string valueName] 
		{
			get
			{
				// Mirrors Add: an empty unit reads Values, and a unit with no collection gives
				// null.
				if (unitName == string.Empty)
					return Values[valueName];
				SystemPropertyValueCollection valueCollection = UnitValues[unitName];
				if (valueCollection == null)
					return null;
				return valueCollection[valueName];
			}
		}
	}
}
