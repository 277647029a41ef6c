using System;
using System.Collections.Generic;

namespace MitaTo.MatClass.EldaData.DataNorm50
{
    /// <summary>
    /// Represents "E" (End) data record in DataNorm 5.0 format
    /// </summary>
    public class DataRecordE : DataRecordBase
    {
        #region Public Constants

        /// <summary>
        /// E (End) data record type
        /// </summary>
        public const string RecordType = "E";

        #endregion

        #region Private static data fields

        /// <summary>
        /// Forms E (End) data record
        /// </summary>
        private static readonly FieldInfo[] fieldInfos = new FieldInfo[] 
        {
            new FieldInfo(1, "Satzartkennzeichen", FieldType.Alpha, 1, "E"),
            new FieldInfo(2, "Zeilenanzahl", FieldType.Numeric, 8),
            new FieldInfo(3, "Bemerkung", FieldType.Alpha, 60)
        };

        #endregion

        /// <summary>
        /// Gets field infos for the data record
        /// </summary>
        public override FieldInfo[] FieldInfos
        {
            // The same shared static array is returned for every instance, so callers must not
            // modify it.
            get { return fieldInfos; }
        }

        /// <summary>
        /// Initialize new instance of the class
        /// </summary>
        public DataRecordE()
        {
            // One slot per field definition, so the array always holds exactly three values
            // whatever is passed in later.
            fieldValues = new string[fieldInfos.Length];

            // The record type letter comes first; the line count and remark start empty.
            fieldValues[0] = "E";
            fieldValues[1] = string.Empty;
            fieldValues[2] = string.Empty;
        }

        /// <summary>
        /// Initialize new instance of the class
        /// </summary>
        public DataRecordE(string[] fieldValues)
        {
            // Shorter arrays are accepted. Any trailing slots that are not supplied stay null
            // instead of empty.
            if (fieldValues == null) throw new ArgumentNullException("fieldValues");
            if (fieldValues.Length > fieldInfos.Length) throw new ArgumentOutOfRangeException("fieldValues");

            // The input is copied into a new array, so later changes to the caller's array do not
            // reach this record.
            this.fieldValues = new string[fieldInfos.Length];
            fieldValues.CopyTo(this.fieldValues, 0);
        }
    }
}
