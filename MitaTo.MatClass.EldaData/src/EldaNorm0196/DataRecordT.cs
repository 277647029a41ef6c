/*
 * Holds a record of type "T" as ten fixed-width string fields, laid out by a static table that all
 * instances share. A record can start as a blank template padded to each field's width, be cut
 * from one raw 128-character line, or be copied from an array of exactly ten values. The raw-line
 * and array constructors reject a wrong length with an InvalidDataException instead of keeping a
 * partial record.
 */
namespace MitaTo.MatClass.EldaData.EldaNorm0196
{
    using System;
    using System.IO;

    #region Satzart T
    /// <summary>
    /// A LvData subset record of type "T".
    /// This will be a Stammdatensatz for the DLL.
    /// </summary>
    public class DataRecordT : DataRecordBase
    {
        #region Data
        // Record type.
        public const string RecordType = "T";

        // Field layout for the record type header.
        private static readonly FieldInfo[] fieldInfos = new FieldInfo[]
        {
            new FieldInfo(1,  "Satzartkennzeichen", FieldType.Alpha, 1, "T"),
            new FieldInfo(2,  "Verarbeitungskennzeichen", FieldType.Numeric, 1),
            new FieldInfo(3,  "Reserve", FieldType.Numeric, 1),
            new FieldInfo(4,  "Langtextnummer-Dateiquerverweis", FieldType.Alpha, 11),
            new FieldInfo(5,  "Zeilennummer 1", FieldType.Numeric, 3),
            new FieldInfo(6,  "Textzeile 1", FieldType.Alpha, 40),
            new FieldInfo(7,  "Reserve", FieldType.Alpha, 13),
            new FieldInfo(8,  "Zeilennummer 2", FieldType.Numeric, 3),
            new FieldInfo(9,  "Textzeile 2", FieldType.Alpha, 40),
            new FieldInfo(10, "Reserve", FieldType.Alpha, 15)
        };
        #endregion

        #region Constructors
        public DataRecordT()
        {
            // The first three slots get "T", "1" and "0". The remaining slots are padded to their
            // field's MaxLength: the two line-number fields with zeros and the others with spaces,
            // so no slot is empty or null.
            fieldValues = new string[fieldInfos.Length];

            fieldValues[0] = "T";
            fieldValues[1] = "1";
            fieldValues[2] = "0";
            fieldValues[3] = new string(' ', fieldInfos[3].MaxLength);
            fieldValues[4] = new string('0', fieldInfos[4].MaxLength);
            fieldValues[5] = new string(' ', fieldInfos[5].MaxLength);
            fieldValues[6] = new string(' ', fieldInfos[6].MaxLength);
            fieldValues[7] = new string('0', fieldInfos[7].MaxLength);
            fieldValues[8] = new string(' ', fieldInfos[8].MaxLength);
            fieldValues[9] = new string(' ', fieldInfos[9].MaxLength);
        }

        public DataRecordT(string rawValue)
        {
            if (rawValue == null)
            {
                throw new ArgumentNullException("rawValue");
            }

            // The declared widths total 1+1+1+11+3+40+13+3+40+15 = 128, so a line of exactly this
            // length is sliced completely. Checking the length first keeps Substring from running
            // past the end.
            if (rawValue.Length != 128)
            {
                throw new InvalidDataException(
                    RM.GetString("InvalidDataRecordLength", "T"));
            }

            this.fieldValues = new string[DataRecordT.fieldInfos.Length];

            // Each field takes the next MaxLength characters, starting where the previous one
            // ended. The slices are not trimmed, so padding spaces and leading zeros stay in the
            // values.
            for (int i = 0, offset = 0; i < DataRecordT.fieldInfos.Length; i++)
            {
                this.fieldValues[i] =
                    rawValue.Substring(offset, DataRecordT.fieldInfos[i].MaxLength);
                offset += DataRecordT.fieldInfos[i].MaxLength;
            }
        }

        public DataRecordT(string[] fieldValues)
        {
            if (fieldValues == null)
            {
                throw new ArgumentNullException("fieldValues");
            }

            // Unlike the A and H records, the count must match exactly here, so a short array is
            // rejected rather than left partly null.
            if (fieldValues.Length != fieldInfos.Length)
            {
                throw new InvalidDataException(
                    RM.GetString("InvalidDataRecordLength", "T"));
            }

            this.fieldValues = new string[fieldInfos.Length];
            fieldValues.CopyTo(this.fieldValues, 0);
        }
        #endregion

        #region DataRecordBase overrides
        public override FieldInfo[] FieldInfos
        {
            get { return fieldInfos; }
        }
        #endregion
    }
    #endregion
}
