using System;
using System.Collections.Generic;

namespace MitaTo.MatClass.EldaData.DataNorm40
{
	/// <summary>
	/// Record of type E; reading and editing of inserted text blocks; example: DIN EN ISO 527-2.
	/// This record is optional.
	/// </summary>
	public class DataRecordE : DataRecordBase
	{
		public const string RecordType = "E";

		/// <summary>
		/// Widths 1+1+8+7+2+9+40+2+9+40 sum to 119 characters per E record.
		/// </summary>
		static readonly FieldInfo[] fieldInfos = new FieldInfo[10] 
		{
			// Satzartkennzeichen, mandatory, always "E"
			new FieldInfo(0+1, "Satzartkennzeichen", FieldType.Alpha, 1, DataRecordE.RecordType),
			// Verarbeitungskennzeichen, optional, always "N"
			new FieldInfo(1+1, "Verarbeitungskennzeichen", FieldType.Alpha, 1),
			// Einfügetextblock-Nummer, optional
			new FieldInfo(2+1, "Einfügetextblock-Nummer", FieldType.Alpha, 8),
			// Empty, optional
			new FieldInfo(3+1, "Ohne Inhalt", FieldType.Alpha, 7),
			// Zeilennummer 1 , optional
			new FieldInfo(4+1, "Zeilennummer 1 ", FieldType.Numeric, 2),
			// Empty, optional
			new FieldInfo(5+1, "Ohne Inhalt", FieldType.Alpha, 9),
			// Einfügetextzeile 1, optional
			new FieldInfo(6+1, "Einfügetextzeile 1", FieldType.Alpha, 40),
			// Zeilennummer 2, optional
			new FieldInfo(7+1, "Zeilennummer 2", FieldType.Numeric, 2),
			// Empty, optional
			new FieldInfo(8+1, "Ohne Inhalt", FieldType.Alpha, 9),
			// Einfügetextzeile 2, optional 	
			new FieldInfo(9+1, "Einfügetextzeile 2", FieldType.Alpha, 40)
		};

		public override FieldInfo[] FieldInfos
		{
			get
			{
				return fieldInfos;
			}
		}

		public DataRecordE()
		{
			fieldValues = new string[fieldInfos.Length];

			fieldValues[0] = DataRecordE.RecordType;
			// The processing flag is set to "N" by default; the other fields start empty.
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

		public DataRecordE(string[] fieldValues)
		{
			if (fieldValues == null)
			{
				throw new ArgumentNullException("fieldValues");
			}

			// Fewer values than fields are accepted; the missing trailing fields stay null after
			// the copy.
			if (fieldValues.Length > fieldInfos.Length)
			{
				throw new ArgumentOutOfRangeException("fieldValues");
			}

			this.fieldValues = new string[fieldInfos.Length];
			// The input is copied so the record owns its values independently of the caller's
			// array.
			fieldValues.CopyTo(this.fieldValues, 0);
		}
	}
}
