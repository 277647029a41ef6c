using System;
using System.Collections.Generic;
using System.Globalization;

namespace MitaTo.MatClass.EldaData
{
	/// <summary>
	/// Material of the EldaDataMaterialDatabase and the material a report item rebuilds from its
	/// stored IDs: it keeps its property values in memory. A value may be qualified by attribute
	/// name/value pairs (given flat, or as nested pairs); a lookup returns the first value of
	/// the property whose attributes include every pair asked for, a value without attributes
	/// first.
	/// </summary>
	public class EldaDataMaterial : IEldaDataMaterial
	{
		private string materialDatabaseID;
		private string materialID;
		private List<PropertyEntry> properties = new List<PropertyEntry>();

		public EldaDataMaterial()
		{
		}

		public EldaDataMaterial(string materialDatabaseID, string materialID)
		{
			this.materialDatabaseID = materialDatabaseID;
			this.materialID = materialID;
		}

		public string MaterialDatabaseID
		{
			get { return materialDatabaseID; }
			set { materialDatabaseID = value; }
		}

		public string MaterialID
		{
			get { return materialID; }
			set { materialID = value; }
		}

		public object GetPropertyValue(string propertyName, DataFormat dataFormat)
		{
			return GetPropertyValue(propertyName, dataFormat, new object[0]);
		}

		public object GetPropertyValue(string propertyName, DataFormat dataFormat, params object[] attributes)
		{
			Dictionary<string, string> wanted = GetAttributes(attributes);
			PropertyEntry found = null;

			foreach (PropertyEntry entry in properties)
			{
				if (entry.Name != propertyName || !Includes(entry.Attributes, wanted))
					continue;
				if (entry.Attributes.Count == 0)
					return entry.Value;
				if (found == null)
					found = entry;
			}

			return found != null ? found.Value : null;
		}

		public void SetPropertyValue(string propertyName, object propertyValue, DataFormat dataFormat, params object[] attributes)
		{
			Dictionary<string, string> given = GetAttributes(attributes);

			foreach (PropertyEntry entry in properties)
			{
				if (entry.Name == propertyName && entry.Attributes.Count == given.Count && Includes(entry.Attributes, given))
				{
					entry.Value = propertyValue;
					return;
				}
			}

			properties.Add(new PropertyEntry(propertyName, given, propertyValue));
		}

		/// <summary>
		/// The values live only in memory; there is nothing to write.
		/// </summary>
		public void Save()
		{
		}

		private static bool Includes(Dictionary<string, string> attributes, Dictionary<string, string> wanted)
		{
			foreach (KeyValuePair<string, string> pair in wanted)
			{
				string value;
				if (!attributes.TryGetValue(pair.Key, out value) || value != pair.Value)
					return false;
			}
			return true;
		}

		/// <summary>
		/// Flattens the attributes and reads them as name, value, name, value, ...; values are
		/// compared as invariant text, so 1L and "1" select the same variant.
		/// </summary>
		private static Dictionary<string, string> GetAttributes(object[] attributes)
		{
			List<object> flat = new List<object>();
			Flatten(attributes, flat);

			Dictionary<string, string> result = new Dictionary<string, string>();
			for (int i = 0; i + 1 < flat.Count; i += 2)
			{
				result[Convert.ToString(flat[i], CultureInfo.InvariantCulture)] = Convert.ToString(flat[i + 1], CultureInfo.InvariantCulture);
			}
			return result;
		}

		private static void Flatten(object[] items, List<object> flat)
		{
			if (items == null)
				return;
			foreach (object item in items)
			{
				if (item is object[])
					Flatten((object[])item, flat);
				else
					flat.Add(item);
			}
		}

		private class PropertyEntry
		{
			public string Name;
			public Dictionary<string, string> Attributes;
			public object Value;

			public PropertyEntry(string name, Dictionary<string, string> attributes, object value)
			{
				Name = name;
				Attributes = attributes;
				Value = value;
			}
		}
	}
}
