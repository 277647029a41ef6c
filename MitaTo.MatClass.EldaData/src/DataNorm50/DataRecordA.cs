/*
 * Describes the 29-field layout of the DataNorm A record and builds a per-instance array of field
 * values that lines up index by index with that layout. The layout is one static array that
 * FieldInfos hands to every instance. Each constructor allocates its own value array sized to that
 * layout: either a blank record with the type and processing fields preset, or a copy of values
 * the caller supplies.
 */
using System;
using System.Collections.Generic;

namespace MitaTo.MatClass.EldaData.DataNorm50
{
    /// <summary>
    /// Represents "A" (Folder) data record in DataNorm 5.0 format
    /// </summary>
    public class DataRecordA : DataRecordBase
    {
        #region Public Constants

        /// <summary>
        /// A (Folder) data record type
        /// </summary>
        public const string RecordType = "A";

        #endregion

        #region Private static data fields

        /// <summary>
        /// Forms A (Folder) data record
        /// </summary>
        private static readonly FieldInfo[] fieldInfos = new FieldInfo[] 
        {
            new FieldInfo(1, "Satzartkennzeichen", FieldType.Alpha, 1, "A"),
            new FieldInfo(2, "Verarbeitungskennzeichen", FieldType.Alpha, 1),
            new FieldInfo(3, "Artikelnummer", FieldType.Alpha, 15),
            new FieldInfo(4, "Kurztext 1", FieldType.Alpha, 40),
            new FieldInfo(5, "Kurztext 2", FieldType.Alpha, 40),
            new FieldInfo(6, "Mengeneinheit", FieldType.Alpha, 4),
            new FieldInfo(7, "Preiskennzeichen", FieldType.Numeric, 1),
            new FieldInfo(8, "Preiseinheit", FieldType.Numeric, 6),
            new FieldInfo(9, "Preis", FieldType.Numeric, 10, 2),
            new FieldInfo(10, "Rabattgruppe", FieldType.Alpha, 4),
            new FieldInfo(11, "Hauptwarengruppe", FieldType.Alpha, 3),
            new FieldInfo(12, "Warengruppe", FieldType.Alpha, 10),
            new FieldInfo(13, "Matchcode", FieldType.Alpha, 15),
            new FieldInfo(14, "Alternativ-Artikelnummer-Ersteller", FieldType.Alpha, 13),
            new FieldInfo(15, "Alternativ-Artikelnummer", FieldType.Alpha, 15),
            new FieldInfo(16, "Herstellernummer-Ersteller", FieldType.Alpha, 13),
            new FieldInfo(17, "Herstellernummer", FieldType.Alpha, 35),
            new FieldInfo(18, "Herstellertyp", FieldType.Alpha, 35),
            new FieldInfo(19, "EAN-Nummer", FieldType.Alpha, 18),
            new FieldInfo(20, "Anbindungsnummer", FieldType.Alpha, 15),
            new FieldInfo(21, "Mindestverpackungsmenge", FieldType.Numeric, 5),
            new FieldInfo(22, "Katalogseite", FieldType.Alpha, 15),
            new FieldInfo(23, "Textkennzeichen", FieldType.Numeric, 1),
            new FieldInfo(24, "Langtextnummer", FieldType.Alpha, 15),
            new FieldInfo(25, "Kostenart", FieldType.Numeric, 2),
            new FieldInfo(26, "Lagermerker", FieldType.Numeric, 1),
            new FieldInfo(27, "Referenznummmer-Ersteller", FieldType.Alpha, 13),
            new FieldInfo(28, "Referenznummmer", FieldType.Alpha, 17),
            new FieldInfo(29, "Mehrwertsteuermerker", FieldType.Numeric, 1)
        };

        #endregion

        /// <summary>
        /// Gets field infos for the data record
        /// </summary>
        public override FieldInfo[] FieldInfos
        {
            // Returns the shared static array itself, so every instance sees the same descriptors,
            // and index i of it describes index i of the value array.
            get { return fieldInfos; }
        }

        /// <summary>
        /// Initialize new instance of the class
        /// </summary>
        public DataRecordA()
        {
            // Sized from the layout, so adding or removing a FieldInfo entry changes the record
            // width without touching this code.
            fieldValues = new string[fieldInfos.Length];

            // Matches the default value given for field 1 in the layout.
            fieldValues[0] = "A";
            fieldValues[1] = "N";
            // Remaining fields start as empty strings rather than null.
            for (int i = 2; i < fieldInfos.Length; i++)
                fieldValues[i] = string.Empty;
        }

        /// <summary>
        /// Initialize new instance of the class
        /// </summary>
        public DataRecordA(string[] fieldValues)
        {
            if (fieldValues == null) throw new ArgumentNullException("fieldValues");
            // Arrays longer than the 29-field layout are rejected, but shorter ones are accepted.
            if (fieldValues.Length > fieldInfos.Length) throw new ArgumentOutOfRangeException("fieldValues");

            this.fieldValues = new string[fieldInfos.Length];
            // Copies into a fresh full-length array, so with 3 supplied values indices 3 to 28
            // stay null rather than empty. Later changes to the caller's array slots do not reach
            // this record.
            fieldValues.CopyTo(this.fieldValues, 0);
        }
    }
}
