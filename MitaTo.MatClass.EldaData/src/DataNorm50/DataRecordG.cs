/*
 * Describes the layout of the "G" record in the DataNorm50 namespace as eight static field
 * descriptors. Records are built either blank with defaults or from values that are already split
 * into fields. FieldInfos exposes the shared descriptor array, and fieldValues holds one string
 * per descriptor in the same order.
 */
namespace MitaTo.MatClass.EldaData.DataNorm50
{
    // Datei-Bezügesatz
    public class DataRecordG : DataRecordBase
    {
        #region Constants

        public const string RecordType = "G";

        #endregion


        #region System Properties

        public override FieldInfo[] FieldInfos { get { return fieldInfos; } }

        #endregion


        #region Constructors

        public DataRecordG()
        {
            fieldValues = new string[fieldInfos.Length];
            fieldValues[0] = RecordType;
            fieldValues[1] = "N"; // set default fo Verarbeitungskennzeichen
            // Fields 3 to 8 start as empty strings rather than null, so a newly built record
            // carries no null values.
            for (int i = 2; i < fieldInfos.Length; i++) fieldValues[i] = string.Empty;
        }

        public DataRecordG(string[] fieldValues)
        {
            if (fieldValues == null)
                throw new System.ArgumentNullException("fieldValues");
            // A shorter array is accepted and its missing tail stays null after the copy; for
            // example, five values fill fields 1 to 5 and leave fields 6 to 8 null, while nine
            // values throw.
            if (fieldValues.Length > fieldInfos.Length)
                throw new System.ArgumentOutOfRangeException("fieldValues");

            this.fieldValues = new string[fieldInfos.Length];
            // Values are copied into a full-length array of the record's own, and index 0 is taken
            // as given, so the record type letter is not checked or forced here.
            fieldValues.CopyTo(this.fieldValues, 0);
        }

        #endregion


        #region Field Descriptors

        /// <summary>
        /// Each descriptor gives number, name, type and maximum length; only field 1 carries a
        /// fixed value, the same "G" as RecordType.
        /// </summary>
        static readonly FieldInfo[] fieldInfos = new FieldInfo[] {
            new FieldInfo( 1, "Satzartkennzeichen", FieldType.Alpha, 1, "G"),
            new FieldInfo( 2, "Verarbeitungskennzeichen", FieldType.Alpha, 1),
            new FieldInfo( 3, "Grafikanbindnummer", FieldType.Alpha, 15),
            new FieldInfo( 4, "Zeilennummer", FieldType.Numeric, 2),
            new FieldInfo( 5, "Anbindeart", FieldType.Alpha, 2),
            new FieldInfo( 6, "Dateiname", FieldType.Alpha, 8),
            new FieldInfo( 7, "Dateinamenzusatz", FieldType.Alpha, 3),
            new FieldInfo( 8, "Dateikurzbeschreibung", FieldType.Alpha, 40)
        };

        #endregion
    }
}
