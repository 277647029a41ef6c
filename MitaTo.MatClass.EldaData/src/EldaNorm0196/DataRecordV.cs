/*
 * Holds the EldaNorm 0.196 record of type "V", whose fifteen fixed-width fields carry a creation
 * date, texts, the Satzfolge fields and the version "0196". It is built from defaults, from one
 * 128-character line or from an array of fifteen values. Both parsing constructors throw
 * InvalidDataException when the type letter or the version does not match exactly, so a line of
 * another type or version is refused before the record exists.
 */
using System;
using System.Text;
using System.IO;


namespace MitaTo.MatClass.EldaData.EldaNorm0196
{
	public class DataRecordV : DataRecordBase
	{
		#region Constructors

		/// <summary>
		/// Text slots get spaces and numeric slots get zeros to their widths. Slot 12 (SatzfolgeZ)
		/// is zero-filled like the Satzfolge slots before it, and slot 14 gets the version
		/// constant.
		/// </summary>
		public DataRecordV()
		{
			fieldValues = new string[fieldInfos.Length];

			fieldValues[0] = RecordType;
			// The creation date comes from the local clock as two-digit day, two-digit month and
			// four-digit year, which is exactly the eight characters of the field.
			fieldValues[1] = DateTime.Now.ToString("ddMMyyyy");
			fieldValues[2] = new string(' ', fieldInfos[2].MaxLength);
			fieldValues[3] = new string(' ', fieldInfos[3].MaxLength);
			fieldValues[4] = new string(' ', fieldInfos[4].MaxLength);
			fieldValues[5] = new string('0', fieldInfos[5].MaxLength);
			fieldValues[6] = new string('0', fieldInfos[6].MaxLength);
			fieldValues[7] = new string('0', fieldInfos[7].MaxLength);
			fieldValues[8] = new string('0', fieldInfos[8].MaxLength);
			fieldValues[9] = new string('0', fieldInfos[9].MaxLength);
			fieldValues[10] = new string('0', fieldInfos[10].MaxLength);
			fieldValues[11] = new string('0', fieldInfos[11].MaxLength);
			fieldValues[12] = new string('0', fieldInfos[12].MaxLength);
			fieldValues[13] = new string(' ', fieldInfos[13].MaxLength);
			fieldValues[14] = EldaNormVersion;
		}

		public DataRecordV(string rawValue)
		{
			if (rawValue == null)
			{
				throw new ArgumentNullException("rawValue");
			}

			if (rawValue.Length != RecordLength)
			{
				throw new InvalidDataException(RM.GetString(RID.InvalidDataRecordLength, RecordType));
			}

			fieldValues = new string[fieldInfos.Length];

			int index = 0;

			// Cut as in DataRecordD. The version lands in slot 14, read from offsets 124–127,
			// since 1+8+30+30+30+8+17 = 124.
			for (int i = 0; i < fieldInfos.Length; i++)
			{
				fieldValues[i] = rawValue.Substring(index, fieldInfos[i].MaxLength);
				index += fieldInfos[i].MaxLength;
			}

			// Type and version are checked only after slicing, because both are read from the cut
			// slots. A line that starts with "D" fails here with the missing-V message.
			if (fieldValues[0] != RecordType)
			{
				throw new InvalidDataException(RM.GetString(RID.VDataRecordIsMissing));
			}

			if (fieldValues[14] != EldaNormVersion)
			{
				throw new InvalidDataException(RM.GetString(RID.InvalidEldaNormVersion));
			}
		}

		public DataRecordV(string[] fieldValues)
		{
			if (fieldValues == null)
			{
				throw new ArgumentNullException("fieldValues");
			}

			// The count check comes first so that reading index 14 below cannot go out of range.
			if (fieldValues.Length != fieldInfos.Length)
			{
				throw new InvalidDataException(RM.GetString(RID.InvalidDataRecordLength, RecordType));
			}

			// These checks read the parameter array, which hides the field of the same name, so
			// the caller's values are validated before this.fieldValues is allocated.
			if (fieldValues[0] != RecordType)
			{
				throw new InvalidDataException(RM.GetString(RID.VDataRecordIsMissing));
			}

			if (fieldValues[14] != EldaNormVersion)
			{
				throw new InvalidDataException(RM.GetString(RID.InvalidEldaNormVersion));
			}

			this.fieldValues = new string[fieldInfos.Length];

			fieldValues.CopyTo(this.fieldValues, 0);
		}

		#endregion

		#region DataRecordV Members

		public const string RecordType = "V";
		/// <summary>
		/// Compared by exact string equality in both parsing constructors, so the version field
		/// must hold these four characters with no padding or spaces.
		/// </summary>
		public const string EldaNormVersion = "0196";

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
		/// Widths add up to 128: 1 for the type, 8 for the date, three texts of 30, eight
		/// one-character Satzfolge fields, 17 of Reserve and 4 for the version.
		/// </summary>
		private static readonly FieldInfo[] fieldInfos = new FieldInfo[] {
			new FieldInfo(1, "Satzartkennzeichen", FieldType.Alpha, 1, RecordType),
			new FieldInfo(2, "Erstellungsdatum", FieldType.Numeric, 8),
			new FieldInfo(3, "Informationstext", FieldType.Alpha, 30),
			new FieldInfo(4, "1.Mitteilung", FieldType.Alpha, 30),
			new FieldInfo(5, "2.Mitteilung", FieldType.Alpha, 30),
			new FieldInfo(6, "SatzfolgeA", FieldType.Numeric, 1),
			new FieldInfo(7, "SatzfolgeB", FieldType.Numeric, 1),
			new FieldInfo(8, "SatzfolgeD", FieldType.Numeric, 1),
			new FieldInfo(9, "SatzfolgeP", FieldType.Numeric, 1),
			new FieldInfo(10, "SatzfolgeR", FieldType.Numeric, 1),
			new FieldInfo(11, "SatzfolgeS", FieldType.Numeric, 1),
			new FieldInfo(12, "SatzfolgeT", FieldType.Numeric, 1),
			new FieldInfo(13, "SatzfolgeZ", FieldType.Alpha, 1),
			new FieldInfo(14, "Reserve", FieldType.Alpha, 17),
			new FieldInfo(15, "Versionskennung", FieldType.Alpha, 4, EldaNormVersion)
		};

		#endregion
	}
}
