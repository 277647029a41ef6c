using System;
using System.IO;


namespace MitaTo.MatClass.EldaData.EldaNorm0196
{
	/// <summary>
	/// Article record: the three article numbers searched on import (EAN first, then the
	/// manufacturer's, then the wholesaler's number) and the article's names.
	/// </summary>
	public class DataRecordA : DataRecordBase
	{
		#region Constructors

		/// <summary>
		/// Numeric fields start as zeros and alpha fields as spaces, each at its full width, so
		/// the record is 128 characters long.
		/// </summary>
		public DataRecordA()
		{
			fieldValues = new string[fieldInfos.Length];

			fieldValues[0] = RecordType;
			// The processing flag is numeric and defaults to "1".
			fieldValues[1] = "1";
			fieldValues[2] = new string(' ', fieldInfos[2].MaxLength);
			fieldValues[3] = new string(' ', fieldInfos[3].MaxLength);
			fieldValues[4] = new string(' ', fieldInfos[4].MaxLength);
			fieldValues[5] = new string(' ', fieldInfos[5].MaxLength);
			fieldValues[6] = new string(' ', fieldInfos[6].MaxLength);
			fieldValues[7] = new string(' ', fieldInfos[7].MaxLength);
			fieldValues[8] = new string(' ', fieldInfos[8].MaxLength);
		}

		public DataRecordA(string rawValue)
		{
			if (rawValue == null)
			{
				throw new ArgumentNullException("rawValue");
			}

			// A wrong length is rejected before slicing, so Substring cannot run past the end.
			if (rawValue.Length != RecordLength)
			{
				throw new InvalidDataException(RM.GetString(RID.InvalidDataRecordLength, RecordType));
			}

			fieldValues = new string[fieldInfos.Length];

			// Each field starts where the previous one ended.
			for (int i = 0, index = 0; i < fieldInfos.Length; index += fieldInfos[i++].MaxLength)
			{
				fieldValues[i] = rawValue.Substring(index, fieldInfos[i].MaxLength);
			}
		}

		#endregion

		#region DataRecordA Members

		public const string RecordType = "A";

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
			new FieldInfo(2, "Verarbeitungskennzeichen", FieldType.Numeric, 1),
			new FieldInfo(3, "Hersteller-Artikelnummer", FieldType.Alpha, 15),
			new FieldInfo(4, "EAN", FieldType.Alpha, 13),
			new FieldInfo(5, "Großhändler-Artikelnummer", FieldType.Alpha, 15),
			new FieldInfo(6, "Bezeichnung 1", FieldType.Alpha, 35),
			new FieldInfo(7, "Bezeichnung 2", FieldType.Alpha, 35),
			new FieldInfo(8, "Herstellerkürzel", FieldType.Alpha, 6),
			new FieldInfo(9, "Warengruppe", FieldType.Alpha, 7)
		};

		#endregion
	}
}
