/*
 * Holds the settings of an editable system property: a data type name, a default value as text,
 * integer bounds and an edit mask.
 */
using System;
using System.ComponentModel;
namespace Configurator.Business
{
	/// <summary>
	/// Summary description for SystemEditProperty.
	/// </summary>
	public class SystemEditProperty : SystemProperty
	{
		private string dataType;
		private string defaultValue;
		private int minValue;
		private int maxValue;
		private string editMask;

		public SystemEditProperty()
		{
		}

		public string DataType
		{
			get { return dataType; }
			set { dataType = value; }
		}

		public bool IsDataTypeInteger
		{
			// The match ignores case, so "integer" or "INTEGER" both count; a null DataType gives
			// false.
			get { return String.Compare(DataType, "Integer", true) == 0; }
		}

		public string DefaultValue
		{
			get { return defaultValue; }
			set { defaultValue = value; }
		}

		public int MinValue
		{
			get { return minValue; }
			set { minValue = value; }
		}

		public int MaxValue
		{
			get { return maxValue; }
			set { maxValue = value; }
		}
		public string EditMask
		{
			get { return editMask; }
			set { editMask = value; }
		}
	}
}
