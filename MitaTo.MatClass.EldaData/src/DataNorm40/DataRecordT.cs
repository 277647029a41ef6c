/*
 * Describes the DataNorm40 record of type "T" as a ten-field table and fills the inherited
 * fieldValues array slot for slot against it, either with defaults or from a copied caller array.
 */
using System;


namespace MitaTo.MatClass.EldaData.DataNorm40
{
	public class DataRecordT : DataRecordBase
	{
		#region Constructors

		/// <summary>
		/// Slot 0 gets "T", slot 1 gets "N" and slots 2–9 get empty strings, so no slot is null.
		/// </summary>
		public DataRecordT()
		{
			fieldValues = new string[fieldInfos.Length];

			fieldValues[0] = RecordType;
			fieldValues[1] = "N";
			fieldValues[2] = string.Empty;
			fieldValues[3] = string.Empty;
			fieldValues[4] = string.Empty;
			fieldValues[5] = string.Empty;
			fieldValues[6] = string.Empty;
			fieldValues[7] = string.Empty;
			fieldValues[8] = string.Empty;
			fieldValues[9] = string.Empty;
		}

		/// <summary>
		/// Fewer than ten values are allowed and leave trailing slots null; four values leave slots
		/// 4–9 null, and eleven throw. The values go into a new array, so the caller's array is not
		/// shared.
		/// </summary>
		public DataRecordT(string[] fieldValues)
		{
			if (fieldValues == null)
			{
				throw new ArgumentNullException("fieldValues");
			}

			if (fieldValues.Length > fieldInfos.Length)
			{
				throw new ArgumentOutOfRangeException("fieldValues");
			}

			this.fieldValues = new string[fieldInfos.Length];

			fieldValues.CopyTo(this.fieldValues, 0);
		}

		#endregion

		#region DataRecordT Members

		public const string RecordType = "T";

		#endregion

		#region DataRecord Members

		public override FieldInfo[] FieldInfos
		{
			get
			{
				return fieldInfos;
			}
		}

		/// <summary>
		/// Entry number minus one is the slot index, so Textzeile 2 (number 10) is slot 9. Three
		/// entries share the name "Ohne Inhalt", so only their number or index tells them apart.
		/// </summary>
		private static readonly FieldInfo[] fieldInfos = new FieldInfo[] {
			new FieldInfo(1, "Satzartkennzeichen", FieldType.Alpha, 1, RecordType),
			new FieldInfo(2, "Verarbeitungskennzeichen", FieldType.Alpha, 1),
			new FieldInfo(3, "Langtextnummer", FieldType.Alpha, 8),
			new FieldInfo(4, "Ohne Inhalt", FieldType.Alpha, 7),
			new FieldInfo(5, "Zeilennummer 1", FieldType.Numeric, 2),
			new FieldInfo(6, "Ohne Inhalt", FieldType.Alpha, 9),
			new FieldInfo(7, "Textzeile 1 ", FieldType.Alpha, 40),
			new FieldInfo(8, "Zeilennummer 2", FieldType.Numeric, 2),
			new FieldInfo(9, "Ohne Inhalt", FieldType.Alpha, 9),
			new FieldInfo(10, "Textzeile 2", FieldType.Alpha, 40)
		};

		#endregion
	}
}
