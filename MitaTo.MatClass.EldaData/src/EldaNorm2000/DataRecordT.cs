/*
 * Describes the "T" record in the EldaNorm2000 namespace as five static field descriptors: the
 * type letter, two one-digit numeric switches, a file name of up to 245 characters and a
 * 35-character search term. The record is built blank with empty strings or from values that are
 * already split into fields.
 */
namespace MitaTo.MatClass.EldaData.EldaNorm2000
{
    // Daten zur Grafikanbindung
    public class DataRecordT : DataRecordBase
    {
        #region Constants

        public const string RecordType = "T";

        #endregion


        #region System Properties

        public override FieldInfo[] FieldInfos { get { return fieldInfos; } }

        #endregion


        #region Constructors

        public DataRecordT()
        {
            fieldValues = new string[fieldInfos.Length];
            fieldValues[0] = RecordType;
            // Every field after the type letter starts empty rather than null.
            for (int i = 1; i < fieldInfos.Length; i++) fieldValues[i] = string.Empty;
        }

        public DataRecordT(string[] fieldValues)
        {
            if (fieldValues == null)
                throw new System.ArgumentNullException("fieldValues");
            // A shorter array is accepted, and its missing tail stays null; for example, three
            // values leave fields 4 and 5 null, while six values throw.
            if (fieldValues.Length > fieldInfos.Length)
                throw new System.ArgumentOutOfRangeException("fieldValues");

            this.fieldValues = new string[fieldInfos.Length];
            fieldValues.CopyTo(this.fieldValues, 0);
        }

        #endregion


        #region Field Descriptors

        /// <summary>
        /// Field 1 carries the fixed value "T", the same as RecordType.
        /// </summary>
        static readonly FieldInfo[] fieldInfos = new FieldInfo[] {
            new FieldInfo( 1, "Satzartkennzeichen", FieldType.Alpha, 1, "T"),
            new FieldInfo( 2, "Text-Schalter", FieldType.Numeric, 1),
            new FieldInfo( 3, "Text-Dateiname", FieldType.Alpha, 245),
            new FieldInfo( 4, "Umbruch-Schalter", FieldType.Numeric, 1),
            new FieldInfo( 5, "Suchbegriff", FieldType.Alpha, 35)
        };

        #endregion
    }
}
