using System;
using System.IO;


namespace MitaTo.MatClass.EldaData.EldaNorm2000
{
	/// <summary>
	/// Header record of an EldaNorm 2000 file. The character after "V" is the file's field
	/// separator; fields 8 to 12 name the data creator and the data recipient.
	/// </summary>
	public class DataRecordV : DataRecordBase
	{
		#region Constructors

		public DataRecordV()
		{
			fieldValues = new string[fieldInfos.Length];

			fieldValues[0] = RecordType;
			fieldValues[1] = EldaNormVersion;
			// The creation date is the current local date as year, month, day.
			fieldValues[2] = DateTime.Now.ToString("yyyyMMdd");
			for (int i = 3; i < fieldInfos.Length; i++)
			{
				fieldValues[i] = string.Empty;
			}
		}

		public DataRecordV(string[] fieldValues)
		{
			if (fieldValues == null)
			{
				throw new ArgumentNullException("fieldValues");
			}

			// Longer arrays are rejected. Shorter ones leave the remaining fields null.
			if (fieldValues.Length > fieldInfos.Length)
			{
				throw new InvalidDataException(RM.GetString(RID.InvalidDataRecordLength, RecordType));
			}

			if (fieldValues[0] != RecordType)
			{
				throw new InvalidDataException(RM.GetString(RID.VDataRecordIsMissing));
			}

			this.fieldValues = new string[fieldInfos.Length];
			fieldValues.CopyTo(this.fieldValues, 0);
		}

		#endregion

		#region DataRecordV Members

		public const string RecordType = "V";
		public const string EldaNormVersion = "2000";

		#endregion

		#region DataRecord Members

		public override FieldInfo[] FieldInfos
		{
			get
			{
				return fieldInfos;
			}
		}

		private static readonly FieldInfo[] fieldInfos = new FieldInfo[] {
			new FieldInfo(1, "Satzartkennzeichen", FieldType.Alpha, 1, RecordType),
			new FieldInfo(2, "Versionskennung", FieldType.Alpha, 4, EldaNormVersion),
			new FieldInfo(3, "Erstellungsdatum", FieldType.Numeric, 8),
			new FieldInfo(4, "Enthaltene Satzarten", FieldType.Alpha, 10),
			new FieldInfo(5, "Informationstext", FieldType.Alpha, 120),
			new FieldInfo(6, "Datenkennzeichen", FieldType.Alpha, 1),
			new FieldInfo(7, "Reserve", FieldType.Alpha, 35),
			new FieldInfo(8, "Datenersteller-Name", FieldType.Alpha, 35),
			new FieldInfo(9, "Datenersteller-ILN", FieldType.Numeric, 13),
			new FieldInfo(10, "Datenempfänger-Name", FieldType.Alpha, 35),
			new FieldInfo(11, "Datenempfänger-ILN", FieldType.Numeric, 13),
			new FieldInfo(12, "Datenempfänger-Kundennummer", FieldType.Alpha, 17)
		};

		#endregion
	}
}
