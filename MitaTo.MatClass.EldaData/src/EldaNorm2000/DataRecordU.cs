/*
 * Describes the "U" record in the EldaNorm2000 namespace as six static field descriptors. Every
 * field after the type letter is numeric, with lengths of 3, 3, 2, 8 and 8. The record is built
 * blank with empty strings or from values that are already split into fields.
 */
namespace MitaTo.MatClass.EldaData.EldaNorm2000
{
    // Präferenzzuordnung
    public class DataRecordU : DataRecordBase
    {
        #region Constants

        public const string RecordType = "U";

        #endregion


        #region System Properties

        public override FieldInfo[] FieldInfos { get { return fieldInfos; } }

        #endregion


        #region Constructors

        public DataRecordU()
        {
            fieldValues = new string[fieldInfos.Length];
            fieldValues[0] = RecordType;
            // Fields 2 to 6 start as empty strings, not zeros, even though they are numeric.
            for (int i = 1; i < fieldInfos.Length; i++) fieldValues[i] = string.Empty;
        }

        public DataRecordU(string[] fieldValues)
        {
            if (fieldValues == null)
                throw new System.ArgumentNullException("fieldValues");
            // A shorter array is accepted, and its missing tail stays null; for example, two
            // values leave fields 3 to 6 null, while seven values throw.
            if (fieldValues.Length > fieldInfos.Length)
                throw new System.ArgumentOutOfRangeException("fieldValues");

            this.fieldValues = new string[fieldInfos.Length];
            fieldValues.CopyTo(this.fieldValues, 0);
        }

        #endregion


        #region Field Descriptors

        /// <summary>
        /// Field 1 carries the fixed value "U", the same as RecordType.
        /// </summary>
        static readonly FieldInfo[] fieldInfos = new FieldInfo[] {
            new FieldInfo( 1, "Satzartkennzeichen", FieldType.Alpha, 1, "U"),
            new FieldInfo( 2, "Präferenzcode", FieldType.Numeric, 3),
            new FieldInfo( 3, "Ursprungsland", FieldType.Numeric, 3),
            new FieldInfo( 4, "Ursprungsregion", FieldType.Numeric, 2),
            new FieldInfo( 5, "Zolltarifnummer", FieldType.Numeric, 8),
            new FieldInfo( 6, "Besondere Maßeinheit", FieldType.Numeric, 8)
        };

        #endregion
    }
}
