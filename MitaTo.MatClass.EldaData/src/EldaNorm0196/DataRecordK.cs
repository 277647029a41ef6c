/*
 * Models the fixed-width K record of ELDANorm 0196, whose seven fields are 128 characters wide in
 * total. A blank record pads numeric fields with zeros and text fields with spaces to their full
 * MaxLength. A raw line is cut into fields by walking cumulative offsets through the layout. A
 * value array is accepted only when it has exactly seven entries.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;

namespace MitaTo.MatClass.EldaData.EldaNorm0196
{
    /// <summary>
    /// Represents "K" (Key) data record in ELDANorm 0196 format
    /// </summary>
    public class DataRecordK : DataRecordBase
    {
        #region Public Constants

        /// <summary>
        /// K (Key) data record type
        /// </summary>
        public const string RecordType = "K";

        #endregion

        #region Private static data fields

        /// <summary>
        /// Forms K (Key) data record
        /// </summary>
        private static readonly FieldInfo[] fieldInfos = new FieldInfo[] 
        {
            new FieldInfo(1, "Satzartkennzeichen", FieldType.Alpha, 1, "K"),
            new FieldInfo(2, "Datenersteller-ILN", FieldType.Numeric, 13),
            new FieldInfo(3, "Datenersteller-Name", FieldType.Alpha, 30),
            new FieldInfo(4, "Datenempfänger-ILN", FieldType.Numeric, 13),
            new FieldInfo(5, "Datenempfänger-Name", FieldType.Alpha, 30),
            new FieldInfo(6, "Datenempfänger-Kundennummer", FieldType.Alpha, 12),
            new FieldInfo(7, "Reserve", FieldType.Alpha, 29),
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
        public DataRecordK()
        {
            fieldValues = new string[fieldInfos.Length];

            fieldValues[0] = "K";
            // Padding to MaxLength keeps each value at its exact column width, so the seven blank
            // values together span 1+13+30+13+30+12+29 = 128 characters.
            fieldValues[1] = new String('0', fieldInfos[1].MaxLength);
            fieldValues[2] = new String(' ', fieldInfos[2].MaxLength);
            fieldValues[3] = new String('0', fieldInfos[3].MaxLength);
            fieldValues[4] = new String(' ', fieldInfos[4].MaxLength);
            fieldValues[5] = new String(' ', fieldInfos[5].MaxLength);
            fieldValues[6] = new String(' ', fieldInfos[6].MaxLength);
        }

        /// <summary>
        /// Initialize new instance of the class
        /// </summary>
        public DataRecordK(string rawValue)
        {
            if (rawValue == null) throw new ArgumentNullException("rawValue");
            // 128 is the sum of the field widths; any other length would misalign the Substring
            // calls below or run past the end of the string.
            if (rawValue.Length != 128)
                throw new InvalidDataException(RM.GetString("InvalidDataRecordLength", "K"));

            fieldValues = new string[fieldInfos.Length];

            // The offset advances by each field's width after that field is read, giving start
            // positions 0, 1, 14, 44, 57, 87 and 99. No trimming is done, so padding spaces and
            // zeros remain in the values.
            for( int i = 0, offset = 0; i < fieldInfos.Length; offset += fieldInfos[i++].MaxLength )
                fieldValues[i] = rawValue.Substring(offset, fieldInfos[i].MaxLength);
        }

        /// <summary>
        /// Initialize new instance of the class
        /// </summary>
        public DataRecordK(string[] fieldValues)
        {
            if (fieldValues == null)
                throw new ArgumentNullException("fieldValues");
            // Exactly seven values are required; their individual widths are not checked here.
            if (fieldValues.Length != fieldInfos.Length)
                throw new InvalidDataException(RM.GetString("InvalidDataRecordLength", "K"));

            this.fieldValues = new string[fieldInfos.Length];
            fieldValues.CopyTo(this.fieldValues, 0);
        }
    }
}
