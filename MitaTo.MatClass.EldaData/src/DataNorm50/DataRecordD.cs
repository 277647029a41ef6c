using System;
using System.Collections.Generic;

namespace MitaTo.MatClass.EldaData.DataNorm50
{
    /// <summary>
    /// Represents "D" (Dimension texts) data record in DataNorm 5.0 format
    /// </summary>
    public class DataRecordD : DataRecordBase
    {
        #region Public Constants

        /// <summary>
        /// D (Dimension texts) data record type
        /// </summary>
        public const string RecordType = "D";

        #endregion

        #region Private static data fields

        /// <summary>
        /// Forms D (Dimension texts) data record
        /// </summary>
        private static readonly FieldInfo[] fieldInfos = new FieldInfo[] 
		{
			new FieldInfo(1, "Satzartkennzeichen", FieldType.Alpha, 1, "D"),
			new FieldInfo(2, "Verarbeitungskennzeichen", FieldType.Alpha, 1),
			new FieldInfo(3, "Artikelnummer", FieldType.Alpha, 15),
			new FieldInfo(4, "Zeilennummer", FieldType.Numeric, 2),
			new FieldInfo(5, "Unterkennzeichen", FieldType.Numeric, 1),
			new FieldInfo(6, "Textzeile", FieldType.Alpha, 40),
			new FieldInfo(7, "Einfügetextbaustein-Nummer", FieldType.Alpha, 15)
        };

        #endregion

        /// <summary>
        /// Gets field infos for the data record
        /// </summary>
        public override FieldInfo[] FieldInfos
        {
            get { return fieldInfos; }
        }

        /// <summary>
        /// Initialize new instance of the class
        /// </summary>
        public DataRecordD()
        {
            // The record starts with type "D" and processing flag "N". All other fields start
            // empty.
            fieldValues = new string[fieldInfos.Length];

            fieldValues[0] = "D";
            fieldValues[1] = "N";
            // The loop starts at index 2, after the two preset fields.
            for (int i = 2; i < fieldInfos.Length; i++)
                fieldValues[i] = string.Empty;
        }

        /// <summary>
        /// Initialize new instance of the class
        /// </summary>
        public DataRecordD(string[] fieldValues)
        {
            // Arrays up to seven values are accepted. Slots that are not supplied stay null.
            if (fieldValues == null) throw new ArgumentNullException("fieldValues");
            if (fieldValues.Length > fieldInfos.Length) throw new ArgumentOutOfRangeException("fieldValues");

            // Always sized to the full field count and copied, so the caller's array is not shared
            // with this record.
            this.fieldValues = new string[fieldInfos.Length];
            fieldValues.CopyTo(this.fieldValues, 0);
        }
    }
}
