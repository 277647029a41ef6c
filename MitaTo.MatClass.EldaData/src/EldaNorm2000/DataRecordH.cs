/*
 * Describes a record of type "H" as 18 fixed-width fields and keeps their values as strings in
 * table order. The parameterless constructor sets the type letter and empty strings. The array
 * constructor takes up to 18 values from a caller. FieldInfos returns the one static layout that
 * all instances share.
 */
namespace MitaTo.MatClass.EldaData.EldaNorm2000
{
    using System;
    using System.Collections.Generic;

    #region Satzart H
    /// <summary>
    /// A LvData subset record of type "H".
    /// This will be a Stammdatensatz for the DLL.
    /// </summary>
    public class DataRecordH : DataRecordBase
    {
        #region Data
        // Record type.
        public const string RecordType = "H";

        // Field layout for the record type header.
        private static readonly FieldInfo[] fieldInfos = new FieldInfo[]
        {
            new FieldInfo(1, "Satzartkennzeichen", FieldType.Alpha, 1, "H"),
            new FieldInfo(2, "Bezeichnung 1", FieldType.Alpha, 35),
            new FieldInfo(3, "Bezeichnung 2", FieldType.Alpha, 35),
            new FieldInfo(4, "Typenbezeichnung", FieldType.Alpha, 35),
            new FieldInfo(5, "Herstellername", FieldType.Alpha, 35),
            new FieldInfo(6, "Herstellerkürzel", FieldType.Alpha, 6),
            new FieldInfo(7, "Verpackungsmenge", FieldType.Numeric, 7),
            new FieldInfo(8, "Mengeneinheit", FieldType.Numeric, 2),
            new FieldInfo(9, "Auslaufdatum", FieldType.Numeric, 8),
            new FieldInfo(10, "Mengeneinheit-Umrechnungsschalter", FieldType.Numeric, 1),
            new FieldInfo(11, "Mengeneinheit-Umrechnungsfaktor", FieldType.Numeric, 6),
            new FieldInfo(12, "Mengeneinheit 2", FieldType.Numeric, 2),
            new FieldInfo(13, "Gewicht", FieldType.Numeric, 6),
            new FieldInfo(14, "Rabattgruppe Hersteller", FieldType.Alpha, 4),
            new FieldInfo(15, "Rabattgruppe Großhändler", FieldType.Alpha, 4),
            new FieldInfo(16, "Preisgruppe", FieldType.Alpha, 4),
            new FieldInfo(17, "Warengruppe", FieldType.Alpha, 8),
            new FieldInfo(18, "Verpackungsart", FieldType.Numeric, 2)
        };
        #endregion

        #region Constructors
        public DataRecordH()
        {
            // Slot i holds the field numbered i + 1 in the layout, whose declared widths total
            // 201.
            fieldValues = new string[fieldInfos.Length];

            fieldValues[0] = "H";
            // Starting at 1 keeps the "H" in slot 0 and leaves no slot null.
            for (int i = 1; i < fieldInfos.Length; i++)
            {
                fieldValues[i] = string.Empty;
            }
        }

        public DataRecordH(string[] fieldValues)
        {
            if (fieldValues == null)
            {
                throw new ArgumentNullException("fieldValues");
            }

            // A shorter array is allowed: 10 values fill slots 0 to 9 and leave slots 10 to 17
            // null. Only null or a longer array is rejected.
            if (fieldValues.Length > fieldInfos.Length)
            {
                throw new ArgumentOutOfRangeException("fieldValues");
            }

            // The record owns its own array, so the caller can reuse theirs afterwards without
            // affecting it.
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
