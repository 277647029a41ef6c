using System;
using System.Collections.Generic;

namespace MitaTo.MatClass.EldaData.EldaNorm2000
{
    /// <summary>
    /// Represents "P" (Price) data record in ELDANorm2000 format
    /// </summary>
    public class DataRecordP : DataRecordBase
    {
        #region Public Constants

        /// <summary>
        /// P (Price) data record type
        /// </summary>
        public const string RecordType = "P";

        #endregion

        #region Private static data fields

        /// <summary>
        /// Forms P (Price) data record
        /// </summary>
        private static readonly FieldInfo[] fieldInfos = new FieldInfo[] 
        {
            new FieldInfo(1, "Satzartkennzeichen", FieldType.Alpha, 1, "P"),
            new FieldInfo(2, "Preiskennzeichen", FieldType.Numeric, 1),
            new FieldInfo(3, "Preis", FieldType.Numeric, 10),
            new FieldInfo(4, "Währung", FieldType.Alpha, 3),
            new FieldInfo(5, "Gültig-Ab-Datum", FieldType.Numeric, 8),
            new FieldInfo(6, "Preiseinheit", FieldType.Numeric, 1),
            new FieldInfo(7, "Rabattsatz", FieldType.Numeric, 5),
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
        public DataRecordP()
        {
            // Only the type letter is preset. Price flag, price, currency, date, unit and discount
            // all start empty.
            fieldValues = new string[fieldInfos.Length];

            fieldValues[0] = "P";
            for (int i = 1; i < fieldInfos.Length; i++)
                fieldValues[i] = string.Empty;
        }

        /// <summary>
        /// Initialize new instance of the class
        /// </summary>
        public DataRecordP(string[] fieldValues)
        {
            if (fieldValues == null) throw new ArgumentNullException("fieldValues");
            // Up to seven values are allowed. A shorter array leaves the missing trailing fields
            // null.
            if (fieldValues.Length > fieldInfos.Length) throw new ArgumentOutOfRangeException("fieldValues");

            // The values are copied into a fresh array of the full length, so the record never
            // aliases the input.
            this.fieldValues = new string[fieldInfos.Length];
            fieldValues.CopyTo(this.fieldValues, 0);
        }
    }
}
