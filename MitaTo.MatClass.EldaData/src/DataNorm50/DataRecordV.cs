/*
 * Models the DataNorm V header record: 15 field descriptors plus constructors that either create a
 * header for a new file or validate one read from input. A new header gets the record type, the
 * version "050", the current date and the EUR currency in its first five fields. The parsing
 * constructor splits a semicolon-separated line. Both it and the array constructor refuse input
 * whose first field is not "V" or whose second is not the version constant, and they report errors
 * through messages looked up from RM.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Text;

namespace MitaTo.MatClass.EldaData.DataNorm50
{
    /// <summary>
    /// Represents "V" (Version) data record in DataNorm 5.0 format
    /// </summary>
    public class DataRecordV : DataRecordBase
    {
        #region Public Constants

        /// <summary>
        /// V (Version) data record type
        /// </summary>
        public const string RecordType = "V";

        /// <summary>
        /// DataNorm 5.0 version number
        /// </summary>
        public const string DataNormVersion = "050";

        /// <summary>
        /// Default currency
        /// </summary>
        public const string DefaultCurrency = "EUR";

        /// <summary>
        /// Number of fields which always have fixed length
        /// </summary>
        public const int FixedLengthFieldNumber = 5;

        #endregion

        #region Private static data fields

        /// <summary>
        /// Forms V (Version) data record
        /// </summary>
        private static readonly FieldInfo[] fieldInfos = new FieldInfo[]
        {
            new FieldInfo(1, "Satzartkennzeichen", FieldType.Alpha, 1, "V"),
            new FieldInfo(2, "Versionskennung", FieldType.Numeric, 3, "050"),
            new FieldInfo(3, "Datenkennzeichen", FieldType.Alpha, 1),
            new FieldInfo(4, "Erstellungsdatum", FieldType.Numeric, 8),
            new FieldInfo(5, "Währungskennzeichen", FieldType.Alpha, 3),
            new FieldInfo(6, "Dateninhaltsbeschreibung", FieldType.Alpha, 40),
            new FieldInfo(7, "Copyright-Mitteilung", FieldType.Alpha, 40),
            new FieldInfo(8, "Kürzel Datenersteller", FieldType.Alpha, 13),
            new FieldInfo(9, "Anschrift Datenersteller Zeile 1", FieldType.Alpha, 30),
            new FieldInfo(10, "Anschrift Datenersteller Zeile 2", FieldType.Alpha, 30),
            new FieldInfo(11, "Anschrift Datenersteller Zeile 3", FieldType.Alpha, 30),
            new FieldInfo(12, "Anschrift Datenersteller Straße", FieldType.Alpha, 30),
            new FieldInfo(13, "Anschrift Datenersteller Kurzzeichen Land", FieldType.Alpha, 3),
            new FieldInfo(14, "Anschrift Datenersteller PLZ", FieldType.Alpha, 9),
            new FieldInfo(15, "Anschrift Datenersteller Ort", FieldType.Alpha, 30)
        };

        #endregion

        /// <summary>
        /// Gets field infos for the data record
        /// </summary>
        public override FieldInfo[] FieldInfos
        {
            // Shared static layout; the value array is indexed the same way.
            get { return fieldInfos; }
        }

        /// <summary>
        /// Initialize new instance of the class
        /// </summary>
        public DataRecordV()
        {
            fieldValues = new string[fieldInfos.Length];

            fieldValues[0] = "V";
            fieldValues[1] = DataNormVersion;
            fieldValues[2] = "A";
            // Uses local time, and the yyyyMMdd pattern yields exactly the 8 digits the
            // Erstellungsdatum field allows.
            fieldValues[3] = DateTime.Now.ToString("yyyyMMdd");
            fieldValues[4] = DefaultCurrency;
            // Starts after the five preset fields, so FixedLengthFieldNumber must stay equal to
            // the count of assignments above.
            for (int i = FixedLengthFieldNumber; i < fieldInfos.Length; i++)
                fieldValues[i] = string.Empty;
        }

        /// <summary>
        /// Initialize new instance of the class
        /// </summary>
        public DataRecordV(string rawValue)
        {
            if (rawValue == null) throw new ArgumentNullException("rawValue");

            // Split keeps empty parts, so a line ending in ';' yields a final empty field, and
            // adjacent separators give empty fields in between.
            string[] fields = rawValue.Split(';');
            // Checked before reading fields[0] and fields[1], which guarantees both indices exist.
            if (fields.Length < FixedLengthFieldNumber)
                throw new InvalidDataException(RM.GetString("InvalidDataRecordLength", "V"));
            if (fields[0] != "V")
                throw new InvalidDataException(RM.GetString("VDataRecordIsMissing"));
            if (fields[1] != DataNormVersion)
                throw new InvalidDataException(RM.GetString("InvalidDataNormVersion"));

            // Clamps to the 15-field layout. A line with 20 parts keeps the first 15 and drops the
            // rest, while one with 7 parts fills indices 0 to 6 and leaves 7 to 14 null.
            int length = fields.Length <= fieldInfos.Length ? fields.Length : fieldInfos.Length;
            fieldValues = new string[fieldInfos.Length];
            for (int i = 0; i < length; i++)
                fieldValues[i] = fields[i];
        }

        /// <summary>
        /// Initialize new instance of the class
        /// </summary>
        public DataRecordV(string[] fieldValues)
        {
            if (fieldValues == null)
                throw new ArgumentNullException("fieldValues");
            // Unlike the parsing constructor, this one demands exactly 15 values, neither fewer
            // nor more.
            if (fieldValues.Length != fieldInfos.Length)
                throw new InvalidDataException(RM.GetString("InvalidDataRecordLength", "V"));
            if (fieldValues[0] != "V")
                throw new InvalidDataException(RM.GetString("VDataRecordIsMissing"));
            if (fieldValues[1] != DataNormVersion)
                throw new InvalidDataException(RM.GetString("InvalidDataNormVersion"));

            this.fieldValues = new string[fieldInfos.Length];
            // Copied into a new array so that replacing slots in the caller's array afterwards
            // does not alter this record.
            fieldValues.CopyTo(this.fieldValues, 0);
        }
    }
}
