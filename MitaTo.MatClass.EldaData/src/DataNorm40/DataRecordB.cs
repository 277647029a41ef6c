/*
 * Describes the DataNorm40 record of type "B" as a fixed table of sixteen fields and fills the
 * inherited fieldValues array so that slot i holds the value for table entry i. A record starts
 * either with defaults or with a copy of a caller's value array, and FieldInfos hands out the one
 * static table shared by all instances.
 */
using System;

using DevExpress.Xpo;


namespace MitaTo.MatClass.EldaData.DataNorm40
{
	public class DataRecordB : DataRecordBase
	{
		#region Constructors

		/// <summary>
		/// Slot 0 gets the type letter, slot 1 gets "N" and every other slot an empty string, so
		/// none of the sixteen slots is null; no value is padded to its field width here.
		/// </summary>
		public DataRecordB()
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
			fieldValues[10] = string.Empty;
			fieldValues[11] = string.Empty;
			fieldValues[12] = string.Empty;
			fieldValues[13] = string.Empty;
			fieldValues[14] = string.Empty;
			fieldValues[15] = string.Empty;
		}

		/// <summary>
		/// Accepts up to sixteen values: ten values fill slots 0–9 and leave slots 10–15 null,
		/// while seventeen throw. The type letter in slot 0 is not checked.
		/// </summary>
		public DataRecordB(string[] fieldValues)
		{
			if (fieldValues == null)
			{
				throw new ArgumentNullException("fieldValues");
			}

			if (fieldValues.Length > fieldInfos.Length)
			{
				throw new ArgumentOutOfRangeException("fieldValues");
			}

			// The new array always has all sixteen slots, and the record does not share the
			// caller's array, so later writes to that array do not reach the record.
			this.fieldValues = new string[fieldInfos.Length];

			fieldValues.CopyTo(this.fieldValues, 0);
		}

		#endregion

		#region DataRecordB Members

		public const string RecordType = "B";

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
		/// Entries are in slot order and each number is one more than its index, so Kupfer-Gewicht
		/// (number 9) is slot 8; reordering entries shifts the slots used by both constructors.
		/// </summary>
		private static readonly FieldInfo[] fieldInfos = new FieldInfo[] {
			new FieldInfo(1, "Satzartkennzeichen", FieldType.Alpha, 1, RecordType),
			new FieldInfo(2, "Verarbeitungskennzeichen", FieldType.Alpha, 1),
			new FieldInfo(3, "Artikelnummer", FieldType.Alpha, 15),
			new FieldInfo(4, "Matchcode", FieldType.Alpha, 15),
			new FieldInfo(5, "Alternativ-Artikelnummer", FieldType.Alpha, 15),
			new FieldInfo(6, "Katalogseite", FieldType.Alpha, 8),
			new FieldInfo(7, "Kupfer-Gewichtsmerker", FieldType.Numeric, 1),
			new FieldInfo(8, "Kupfer-Kennzahl", FieldType.Numeric, 3),
			new FieldInfo(9, "Kupfer-Gewicht", FieldType.Numeric, 6, 2),
			new FieldInfo(10, "EAN-Nummer", FieldType.Alpha, 13),
			new FieldInfo(11, "Anbindungsnummer", FieldType.Alpha, 12),
			new FieldInfo(12, "Warengruppe", FieldType.Alpha, 10),
			new FieldInfo(13, "Kostenart", FieldType.Numeric, 2),
			new FieldInfo(14, "Mindestverpackungsmenge", FieldType.Numeric, 5),
			new FieldInfo(15, "Referenznummer-Ersteller", FieldType.Alpha, 4),
			new FieldInfo(16, "Referenznummer", FieldType.Alpha, 17)
		};

		#endregion
	}
}
