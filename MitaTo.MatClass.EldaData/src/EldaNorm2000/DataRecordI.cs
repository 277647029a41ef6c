/*
 * Describes the EldaNorm 2.000 record of type "I" with five fields, and fills the inherited
 * fieldValues array either with defaults or from a copied caller array.
 */
using System;

using DevExpress.Xpo;


namespace MitaTo.MatClass.EldaData.EldaNorm2000
{
	/// <summary>
	/// Represents a data record based on EldaNorm 2.000.
	/// </summary>
	public class DataRecordI : DataRecordBase
	{
		#region Constructors

		/// <summary>
		/// Slot 1 gets ProcessingID ("S") and the loop sets the remaining three slots to empty
		/// strings, so no slot is null. The loop bound follows the table length if entries are
		/// added.
		/// </summary>
		public DataRecordI()
		{
			fieldValues = new string[fieldInfos.Length];

			fieldValues[0] = RecordType;
			fieldValues[1] = ProcessingID;

			for (int i = 2; i < fieldInfos.Length; i++)
			{
				fieldValues[i] = string.Empty;
			}
		}

		/// <summary>
		/// Up to five values are accepted. Two values leave slots 2–4 null, six throw, and neither
		/// the type letter nor the processing value is checked.
		/// </summary>
		public DataRecordI(string[] fieldValues)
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

		#region DataRecordI Members

		public const string RecordType = "I";
		public const string ProcessingID = "S";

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
		/// Entry n describes slot n−1, and the widths add up to 66 (1+1+14+35+15).
		/// </summary>
		private static readonly FieldInfo[] fieldInfos = new FieldInfo[] {
			new FieldInfo(1, "Satzartkennzeichen", FieldType.Alpha, 1, RecordType),
			new FieldInfo(2, "Verarbeitungskennzeichen", FieldType.Alpha, 1),
			new FieldInfo(3, "EAN", FieldType.Numeric, 14),
			new FieldInfo(4, "Hersteller-Artikelnummer", FieldType.Alpha, 35),
			new FieldInfo(5, "Großhändler-Artikelnummer", FieldType.Alpha, 15)
		};

		#endregion
	}
}
