/*
 * Builds and holds the EldaNorm 0.196 record of type "D" as eleven fixed-width slots described by
 * its static field table. A record comes from defaults, from one 128-character line cut at the
 * field widths, or from a copied array of exactly eleven values. The base class then pads values
 * on write and joins them in ToString.
 */
using System;
using System.Text;
using System.IO;


namespace MitaTo.MatClass.EldaData.EldaNorm0196
{
	/// <summary>
	/// Represents a data record based on EldaNorm 0.196.
	/// </summary>
	public class DataRecordD : DataRecordBase
	{
		#region Constructors

		/// <summary>
		/// Numeric slots are filled with zeros and text slots with spaces to their full widths, so
		/// ToString of a new record already gives 128 characters. Slot 0 is "D" and slot 1 is "1".
		/// </summary>
		public DataRecordD()
		{
			fieldValues = new string[fieldInfos.Length];

			fieldValues[0] = RecordType;
			fieldValues[1] = "1";
			fieldValues[2] = new string('0', fieldInfos[2].MaxLength);
			fieldValues[3] = new string(' ', fieldInfos[3].MaxLength);
			fieldValues[4] = new string('0', fieldInfos[4].MaxLength);
			fieldValues[5] = new string(' ', fieldInfos[5].MaxLength);
			fieldValues[6] = new string('0', fieldInfos[6].MaxLength);
			fieldValues[7] = new string(' ', fieldInfos[7].MaxLength);
			fieldValues[8] = new string('0', fieldInfos[8].MaxLength);
			fieldValues[9] = new string(' ', fieldInfos[9].MaxLength);
			fieldValues[10] = new string(' ', fieldInfos[10].MaxLength);
		}

		public DataRecordD(string rawValue)
		{
			if (rawValue == null)
			{
				throw new ArgumentNullException("rawValue");
			}

			// Checking the length before cutting keeps every Substring call below in range, since
			// the widths add up to exactly 128.
			if (rawValue.Length != RecordLength)
			{
				throw new InvalidDataException(RM.GetString(RID.InvalidDataRecordLength, RecordType));
			}

			fieldValues = new string[fieldInfos.Length];

			int index = 0;

			// Fields are taken in table order from a running offset: Artikelnummer (slot 3) starts
			// at offset 3 and takes 15 characters, and Reserve (slot 10) takes the last 12 from
			// offset 116. Values keep their padding and are not trimmed.
			for (int i = 0; i < fieldInfos.Length; i++)
			{
				fieldValues[i] = rawValue.Substring(index, fieldInfos[i].MaxLength);
				index += fieldInfos[i].MaxLength;
			}
		}

		public DataRecordD(string[] fieldValues)
		{
			if (fieldValues == null)
			{
				throw new ArgumentNullException("fieldValues");
			}

			// This form needs exactly eleven values and reports a mismatch with the record-length
			// message. The values are copied without width or type checks.
			if (fieldValues.Length != fieldInfos.Length)
			{
				throw new InvalidDataException(RM.GetString(RID.InvalidDataRecordLength, RecordType));
			}

			this.fieldValues = new string[fieldInfos.Length];

			fieldValues.CopyTo(this.fieldValues, 0);
		}

		#endregion

		#region DataRecordD Members

		public const string RecordType = "D";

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
		/// Slot i is described by entry i, and these widths decide where each field is cut from a
		/// raw line, so changing one width shifts every later field.
		/// </summary>
		private static readonly FieldInfo[] fieldInfos = new FieldInfo[] {
			new FieldInfo(1, "Satzartkennzeichen", FieldType.Alpha, 1, RecordType),
			new FieldInfo(2, "Verarbeitungskennzeichen", FieldType.Numeric, 1),
			new FieldInfo(3, "Artikelnummer-Schalter", FieldType.Numeric, 1),
			new FieldInfo(4, "Artikelnummer", FieldType.Alpha, 15),
			new FieldInfo(5, "Inhalt-Schalter", FieldType.Numeric, 1),
			new FieldInfo(6, "Langtextnummer-Dateiquerverweis", FieldType.Alpha, 11),
			new FieldInfo(7, "Zeilennummer 1", FieldType.Numeric, 3),
			new FieldInfo(8, "Dimensionstextzeile 1", FieldType.Alpha, 40),
			new FieldInfo(9, "Zeilennummer 2", FieldType.Numeric, 3),
			new FieldInfo(10, "Dimensionstextzeile 2", FieldType.Alpha, 40),
			new FieldInfo(11, "Reserve", FieldType.Alpha, 12)
		};

		#endregion
	}
}
