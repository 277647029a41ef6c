using System;


namespace MitaTo.MatClass.EldaData.DataNorm40
{
	/// <summary>
	/// Dimension-text record carrying two numbered text parts of one article. A part is literal
	/// text ("F"), a T text block ("T") or an E template filled with '$'-separated values ("E").
	/// </summary>
	public class DataRecordD : DataRecordBase
	{
		#region Constructors

		public DataRecordD()
		{
			fieldValues = new string[fieldInfos.Length];

			fieldValues[0] = RecordType;
			// New records default to processing flag "N".
			fieldValues[1] = "N";
			for (int i = 2; i < fieldInfos.Length; i++)
			{
				fieldValues[i] = string.Empty;
			}
		}

		public DataRecordD(string[] fieldValues)
		{
			if (fieldValues == null)
			{
				throw new ArgumentNullException("fieldValues");
			}

			// A shorter array is allowed. Positions it does not reach stay null in the copy.
			if (fieldValues.Length > fieldInfos.Length)
			{
				throw new ArgumentOutOfRangeException("fieldValues");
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

		private static readonly FieldInfo[] fieldInfos = new FieldInfo[] {
			new FieldInfo(1, "Satzartkennzeichen", FieldType.Alpha, 1, RecordType),
			new FieldInfo(2, "Verarbeitungskennzeichen", FieldType.Alpha, 1),
			new FieldInfo(3, "Artikelnummer", FieldType.Alpha, 15),
			new FieldInfo(4, "Zeilennummer 1", FieldType.Numeric, 2),
			new FieldInfo(5, "Textkennzeichen 1", FieldType.Alpha, 1),
			new FieldInfo(6, "Textblocknummer 1", FieldType.Alpha, 8),
			new FieldInfo(7, "Dimensionstextzeile 1", FieldType.Alpha, 40),
			new FieldInfo(8, "Zeilennummer 2", FieldType.Numeric, 2),
			new FieldInfo(9, "Textkennzeichen 2", FieldType.Alpha, 1),
			new FieldInfo(10, "Textblocknummer 2", FieldType.Alpha, 8),
			new FieldInfo(11, "Dimensionstextzeile 2", FieldType.Alpha, 40)
		};

		#endregion
	}
}
