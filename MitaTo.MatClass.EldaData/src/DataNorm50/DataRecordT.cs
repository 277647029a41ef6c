using System;
using System.Collections.Generic;

namespace MitaTo.MatClass.EldaData.DataNorm50
{
    /// <summary>
    /// Represents "T" (Material Text) data record in DataNorm 5.0 format
    /// </summary>
    public class DataRecordT : DataRecordBase
    {
        #region Public Constants

        /// <summary>
        /// T (Material Text) data record type
        /// </summary>
        public const string RecordType = "T";

        #endregion

        #region Private static data fields

        /// <summary>
        /// Forms T (Material Text) data record
        /// </summary>
        private static readonly FieldInfo[] fieldInfos = new FieldInfo[] 
		{
			new FieldInfo(1, "Satzartkennzeichen", FieldType.Alpha, 1, "T"),
			new FieldInfo(2, "Verarbeitungskennzeichen", FieldType.Alpha, 1),
			new FieldInfo(3, "Textnummer", FieldType.Alpha, 15),
			new FieldInfo(4, "Verwendungsmerker", FieldType.Numeric, 1),
			new FieldInfo(5, "Zeilennummer", FieldType.Numeric, 2),
			new FieldInfo(6, "Textzeile", FieldType.Alpha, 70)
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
        public DataRecordT()
        {
            // The record starts with type "T" and processing flag "N". The text number, usage
            // marker, line number and text start empty.
            fieldValues = new string[fieldInfos.Length];

            fieldValues[0] = "T";
            fieldValues[1] = "N";
            // Indices 0 and 1 are already set, so filling starts at 2.
            for (int i = 2; i < fieldInfos.Length; i++)
                fieldValues[i] = string.Empty;
        }

        /// <summary>
        /// Initialize new instance of the class
        /// </summary>
        public DataRecordT(string[] fieldValues)
        {
            // A null array is rejected. Longer than six values is out of range, and shorter leaves
            // trailing nulls.
            if (fieldValues == null) throw new ArgumentNullException("fieldValues");
            if (fieldValues.Length > fieldInfos.Length) throw new ArgumentOutOfRangeException("fieldValues");

            // The record always holds six slots whatever the input length, because the copy goes
            // into a freshly sized array.
            this.fieldValues = new string[fieldInfos.Length];
            fieldValues.CopyTo(this.fieldValues, 0);
        }
    }
}
