/*
 * Describes a record of type "A" as 13 fixed-width fields and keeps their values as strings, one
 * slot per field in table order. A record starts either blank, with only the type letter and the
 * "N" in the second field preset, or from a caller's array of up to 13 values. FieldInfos gives
 * the base class the single static layout that all instances share.
 */
namespace MitaTo.MatClass.EldaData.DataNorm40
{
    using System;
    using System.Collections.Generic;

    #region Satzart A
    /// <summary>
    /// This is a base LvData record of type "A".
    /// </summary>
    public class DataRecordA : DataRecordBase
    {
        #region Data
        // Record type.
        public const string RecordType = "A";

        // Field layout for the record type header.
        private static readonly FieldInfo[] fieldInfos = new FieldInfo[]
        {
            new FieldInfo(1, "Satzartkennzeichen", FieldType.Alpha, 1, "A"),
            new FieldInfo(2, "Verarbeitungskennzeichen", FieldType.Alpha, 1),
            new FieldInfo(3, "Artikelnummer", FieldType.Alpha, 15),
            new FieldInfo(4, "Textkennzeichen", FieldType.Numeric, 2),
            new FieldInfo(5, "Kurztext 1", FieldType.Alpha, 40),
            new FieldInfo(6, "Kurztext 2", FieldType.Alpha, 40),
            new FieldInfo(7, "Preiskennzeichen", FieldType.Numeric, 1),
            new FieldInfo(8, "Preiseinheit", FieldType.Numeric, 1),
            new FieldInfo(9, "Mengeneinheit", FieldType.Alpha, 4),
            new FieldInfo(10, "Preis", FieldType.Numeric, 8, 2),
            new FieldInfo(11, "Rabattgruppe", FieldType.Alpha, 4),
            new FieldInfo(12, "Hauptwarengruppe", FieldType.Alpha, 3),
            new FieldInfo(13, "Langtextnummer", FieldType.Alpha, 8)
        };
        #endregion

        #region Constructors
        public DataRecordA()
        {
            // Slot i holds the field numbered i + 1 in the layout table, whose declared widths add
            // up to 128. Every slot after the first two starts as an empty string rather than
            // null.
            fieldValues = new string[fieldInfos.Length];

            fieldValues[0] = "A";
            fieldValues[1] = "N";
            fieldValues[2] = string.Empty;
            fieldValues[3] = string.Empty;
            fieldValues[4] = string.Empty;
            fieldValues[5] = string.Empty;
            fieldValues[6] = string.Empty;
            fieldValues[7] = string.Empty;
            fieldValues[8] = string.Empty;
            fieldValues[9] = string.Empty;
            fieldValues[10] = string.Empty;
            fieldValues[11] = string.Empty;
            fieldValues[12] = string.Empty;
        }

        public DataRecordA(string[] fieldValues)
        {
            if (fieldValues == null)
            {
                throw new ArgumentNullException("fieldValues");
            }

            // Fewer values than fields are accepted. With 5 values, slots 5 to 12 of the new array
            // stay null, unlike the empty strings the parameterless constructor sets.
            if (fieldValues.Length > fieldInfos.Length)
            {
                throw new ArgumentOutOfRangeException("fieldValues");
            }

            // Copying into a fresh array means later writes to the caller's array do not change
            // this record.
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
