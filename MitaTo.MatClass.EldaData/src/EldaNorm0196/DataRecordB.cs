using System;
using System.IO;


namespace MitaTo.MatClass.EldaData.EldaNorm0196
{
	/// <summary>
	/// Article master data of the article named in field 4 (its kind in field 3: 1 EAN, 2
	/// manufacturer's, 3 wholesaler's number): packing, units, weights, origin, dates and three
	/// multiplier/surcharge values whose decimal places follow their code (2: four places, else
	/// three).
	/// </summary>
	public class DataRecordB : DataRecordBase
	{
		#region Constructors

		/// <summary>
		/// Numeric fields start as zeros and alpha fields and the date (field 23) as spaces, each
		/// at its full width, so the record is 128 characters long.
		/// </summary>
		public DataRecordB()
		{
			// Index i holds field number i + 1. The handler reads the number kind from
			// fieldValues[2] and the number from fieldValues[3].
			fieldValues = new string[fieldInfos.Length];

			fieldValues[0] = RecordType;
			// The processing flag is numeric and defaults to "1".
			fieldValues[1] = "1";
			// A kind of 0 matches none of the codes GetCurrentMaterial knows. GenerateRecordB
			// always sets it.
			fieldValues[2] = new string('0', fieldInfos[2].MaxLength);
			fieldValues[3] = new string(' ', fieldInfos[3].MaxLength);
			fieldValues[4] = new string(' ', fieldInfos[4].MaxLength);
			fieldValues[5] = new string('0', fieldInfos[5].MaxLength);
			fieldValues[6] = new string('0', fieldInfos[6].MaxLength);
			fieldValues[7] = new string('0', fieldInfos[7].MaxLength);
			fieldValues[8] = new string(' ', fieldInfos[8].MaxLength);
			fieldValues[9] = new string(' ', fieldInfos[9].MaxLength);
			fieldValues[10] = new string(' ', fieldInfos[10].MaxLength);
			fieldValues[11] = new string('0', fieldInfos[11].MaxLength);
			fieldValues[12] = new string('0', fieldInfos[12].MaxLength);
			fieldValues[13] = new string('0', fieldInfos[13].MaxLength);
			fieldValues[14] = new string('0', fieldInfos[14].MaxLength);
			fieldValues[15] = new string('0', fieldInfos[15].MaxLength);
			fieldValues[16] = new string('0', fieldInfos[16].MaxLength);
			fieldValues[17] = new string('0', fieldInfos[17].MaxLength);
			fieldValues[18] = new string('0', fieldInfos[18].MaxLength);
			fieldValues[19] = new string('0', fieldInfos[19].MaxLength);
			fieldValues[20] = new string('0', fieldInfos[20].MaxLength);
			fieldValues[21] = new string(' ', fieldInfos[21].MaxLength);
			// The expiry date is numeric but starts blank rather than as zeros. ProcessRecordB
			// skips a blank date, whereas an all-zero date would fail ParseExact and be logged.
			fieldValues[22] = new string(' ', fieldInfos[22].MaxLength);
			fieldValues[23] = new string(' ', fieldInfos[23].MaxLength);
			fieldValues[24] = new string(' ', fieldInfos[24].MaxLength);
			fieldValues[25] = new string('0', fieldInfos[25].MaxLength);
			fieldValues[26] = new string('0', fieldInfos[26].MaxLength);
			fieldValues[27] = new string('0', fieldInfos[27].MaxLength);
			fieldValues[28] = new string('0', fieldInfos[28].MaxLength);
			fieldValues[29] = new string('0', fieldInfos[29].MaxLength);
			fieldValues[30] = new string('0', fieldInfos[30].MaxLength);
			fieldValues[31] = new string('0', fieldInfos[31].MaxLength);
			fieldValues[32] = new string('0', fieldInfos[32].MaxLength);
			fieldValues[33] = new string(' ', fieldInfos[33].MaxLength);
		}

		public DataRecordB(string rawValue)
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
				// The offsets follow from the widths. The article number starts at 3, Gewicht at
				// 65 and the first multiplier value at 109.
				fieldValues[i] = rawValue.Substring(index, fieldInfos[i].MaxLength);
			}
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
		/// The widths add up to 128, so changing one moves every later field. The fifth argument
		/// gives implied decimal places: Gewicht "001250" with 3 places reads as 1,250, and
		/// Rabattsatz "1250" with 2 places reads as 12,50. The three multiplier values have none
		/// here because their places come from the code field just before each of them.
		/// </summary>
		private static readonly FieldInfo[] fieldInfos = new FieldInfo[] {
			new FieldInfo(1, "Satzartkennzeichen", FieldType.Alpha, 1, RecordType),
			new FieldInfo(2, "Verarbeitungskennzeichen", FieldType.Numeric, 1),
			new FieldInfo(3, "Artikelnummer-Schalter", FieldType.Numeric, 1),
			new FieldInfo(4, "Artikelnummer", FieldType.Alpha, 15),
			new FieldInfo(5, "Matchcode", FieldType.Alpha, 6),
			new FieldInfo(6, "Verpackungsmenge", FieldType.Numeric, 5),
			new FieldInfo(7, "Mengeneinheit 1", FieldType.Numeric, 2),
			new FieldInfo(8, "Mengeneinheit-Umrechnungsschalter", FieldType.Numeric, 1),
			new FieldInfo(9, "Rabattgruppe Hersteller", FieldType.Alpha, 4),
			new FieldInfo(10, "Rabattgruppe Großhändler", FieldType.Alpha, 4),
			new FieldInfo(11, "Preisgruppe", FieldType.Alpha, 4),
			new FieldInfo(12, "Mengeneinheit-Umrechnungsfaktor", FieldType.Numeric, 6),
			new FieldInfo(13, "Mengeneinheit 2", FieldType.Numeric, 2),
			new FieldInfo(14, "Verpackungsart", FieldType.Numeric, 2),
			new FieldInfo(15, "Präferenzcode", FieldType.Numeric, 3),
			new FieldInfo(16, "Zolltarifnummer", FieldType.Numeric, 8),
			new FieldInfo(17, "Gewicht", FieldType.Numeric, 6, 3),
			new FieldInfo(18, "Ursprungsland", FieldType.Numeric, 3),
			new FieldInfo(19, "Ursprungsregion", FieldType.Numeric, 2),
			new FieldInfo(20, "Kupfer-Kennzahl", FieldType.Numeric, 3),
			new FieldInfo(21, "Kupfer-Gewicht", FieldType.Numeric, 6, 2),
			new FieldInfo(22, "Ursprung", FieldType.Alpha, 3),
			new FieldInfo(23, "Auslaufdatum", FieldType.Numeric, 8),
			new FieldInfo(24, "Katalogseite", FieldType.Alpha, 4),
			new FieldInfo(25, "Rabattgruppe", FieldType.Alpha, 4),
			new FieldInfo(26, "Rabattsatz", FieldType.Numeric, 4, 2),
			new FieldInfo(27, "Kennziffer Rabatt-Multiplikator-Teuerungszuschlag 1", FieldType.Numeric, 1),
			new FieldInfo(28, "Rabatt-Multiplikator-Teuerungszuschlag 1", FieldType.Numeric, 5),
			new FieldInfo(29, "Kennziffer Rabatt-Multiplikator-Teuerungszuschlag 2", FieldType.Numeric, 1),
			new FieldInfo(30, "Rabatt-Multiplikator-Teuerungszuschlag 2", FieldType.Numeric, 5),
			new FieldInfo(31, "Kennziffer Rabatt-Multiplikator-Teuerungszuschlag 3", FieldType.Numeric, 1),
			new FieldInfo(32, "Rabatt-Multiplikator-Teuerungszuschlag 3", FieldType.Numeric, 5),
			new FieldInfo(33, "Kennung Rohstoffzuschlag", FieldType.Numeric, 1),
			new FieldInfo(34, "Reserve", FieldType.Alpha, 1)
		};

		#endregion
	}
}
