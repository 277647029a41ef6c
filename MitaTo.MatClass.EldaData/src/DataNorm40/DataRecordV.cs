/*
 * Represents the optional V header record: one fixed-width line of 128 characters holding a date,
 * three information texts, a version code and a currency. A record can be created with defaults,
 * cut from a raw line at fixed offsets, or built from a value array that has already been split.
 * Both loading constructors reject a record whose type is not "V" or whose version is not "04".
 * ToString joins the values back together.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;

namespace MitaTo.MatClass.EldaData.DataNorm40
{
	/// <summary>
	/// Record of type V; contains general information about the data like version, currency, etc. 
	/// This record is optional.
	/// </summary>
	public class DataRecordV : DataRecordBase
	{
		public const int RecordLength = 128;
		public const string RecordType = "V";
		public const string DataNormVersion = "04";
		public const string DefaultCurrency = "EUR";

		/// <summary>
		/// Each offset is the previous offset plus the previous field's width, giving 0, 1, 2, 8,
		/// 48, 88, 123 and 125. The three-character currency then ends at 128, the full record
		/// length.
		/// </summary>
		public const int RecordTypeFieldPosition = 0;
		public const int EmptyFieldPosition = 1;
		public const int DateFieldPosition = 2;
		public const int InfoText1FieldPosition = 2 + 6;
		public const int InfoText2FieldPosition = InfoText1FieldPosition + 40;
		public const int InfoText3FieldPosition = InfoText2FieldPosition + 40;
		public const int VersionFieldPosition = InfoText3FieldPosition + 35;
		public const int CurrencyFieldPosition = VersionFieldPosition + 2;

		/// <summary>
		/// These widths must stay in step with the offset constants above, because the raw-line
		/// constructor cuts each field at an offset from there with a width taken from here.
		/// </summary>
		static readonly FieldInfo[] fieldInfos = new FieldInfo[8] 
		{
			// Satzartkennzeichen, mandatory, always "V"
			new FieldInfo(0+1, "Satzartkennzeichen", FieldType.Alpha, 1, DataRecordV.RecordType),


			// Optional /Empty
			new FieldInfo(1+1, "Feldtrennzeichen", FieldType.Alpha, 1),

			// Datum, optional
			new FieldInfo(2+1, "Datum", FieldType.Alpha, 6),
			new FieldInfo(3+1, "Informationstext 1", FieldType.Alpha, 40),
			new FieldInfo(4+1, "Informationstext 2", FieldType.Alpha, 40),
			new FieldInfo(5+1, "Informationstext 3", FieldType.Alpha, 35),
			new FieldInfo(6+1, "Versionskennung", FieldType.Alpha, 2, DataRecordV.DataNormVersion),
			new FieldInfo(7+1, "Währungskennzeichen", FieldType.Alpha, 3),
		};

		public override FieldInfo[] FieldInfos
		{
			get
			{
				return fieldInfos;
			}
		}

		public DataRecordV()
		{
			fieldValues = new string[fieldInfos.Length];

			fieldValues[0] = DataRecordV.RecordType;
			fieldValues[1] = " ";
			// The ddMMyy pattern always gives six digits, which matches the width of the date
			// field.
			fieldValues[2] = DateTime.Now.ToString("ddMMyy");
			fieldValues[3] = string.Empty;
			fieldValues[4] = string.Empty;
			fieldValues[5] = string.Empty;
			fieldValues[6] = DataRecordV.DataNormVersion;
			fieldValues[7] = DataRecordV.DefaultCurrency;
		}

		public DataRecordV(string rawValue)
		{
			if (rawValue == null)
			{
				throw new ArgumentNullException("rawValue");
			}

			// The exact length is required because fields are sliced at fixed offsets; a shorter
			// line would make the last Substring calls run past its end.
			if (rawValue.Length != DataRecordV.RecordLength)
			{
				throw new InvalidDataException(RM.GetString("InvalidDataRecordLength", DataRecordV.RecordType));
			}

			fieldValues = new string[fieldInfos.Length];
			fieldValues[0] = rawValue.Substring(0, fieldInfos[0].MaxLength);
			fieldValues[1] = rawValue.Substring(1, fieldInfos[1].MaxLength);
			fieldValues[2] = rawValue.Substring(2, fieldInfos[2].MaxLength);
			fieldValues[3] = rawValue.Substring(InfoText1FieldPosition, fieldInfos[3].MaxLength);
			fieldValues[4] = rawValue.Substring(InfoText2FieldPosition, fieldInfos[4].MaxLength);
			fieldValues[5] = rawValue.Substring(InfoText3FieldPosition, fieldInfos[5].MaxLength);
			fieldValues[6] = rawValue.Substring(VersionFieldPosition, fieldInfos[6].MaxLength);
			fieldValues[7] = rawValue.Substring(CurrencyFieldPosition, fieldInfos[7].MaxLength);

			// The values are sliced first and checked afterwards, with no trimming, so a version
			// read as " 4" fails the comparison with "04".
			if (fieldValues[0] != RecordType)
			{
				throw new InvalidDataException(RM.GetString("VDataRecordIsMissing"));
			}

			if (fieldValues[6] != DataNormVersion)
			{
				throw new InvalidDataException(RM.GetString("InvalidDataNormVersion"));
			}
		}

		public DataRecordV(string[] fieldValues)
		{
			if (fieldValues == null)
			{
				throw new ArgumentNullException("fieldValues");
			}

			// Exactly eight values are required. The type and version are checked on the caller's
			// array before it is copied into a new one.
			if (fieldValues.Length != fieldInfos.Length)
			{
				throw new InvalidDataException(RM.GetString("InvalidDataRecordLength", DataRecordV.RecordType));
			}

			if (fieldValues[0] != RecordType)
			{
				throw new InvalidDataException(RM.GetString("VDataRecordIsMissing"));
			}


			if (fieldValues[6] != DataNormVersion)
			{
				throw new InvalidDataException(RM.GetString("InvalidDataNormVersion"));
			}

			this.fieldValues = new string[fieldInfos.Length];
			fieldValues.CopyTo(this.fieldValues, 0);
		}

		/// <summary>
		/// Values are appended with no separator, so the line is 128 characters plus the line break
		/// only when every value fills its full width.
		/// </summary>
		public override string ToString()
		{
			StringBuilder sb = new StringBuilder(DataRecordV.RecordLength);

			foreach(string fieldValue in FieldValues)
			{
				sb.Append(fieldValue);
			}

			sb.AppendLine();

			return sb.ToString();
		}
	}
}
