/*
 * Describes the "S" record in the EldaNorm2000 namespace: a record type letter followed by one
 * 35-character alpha field. The record is built either blank or from values that are already split
 * into fields.
 */
namespace MitaTo.MatClass.EldaData.EldaNorm2000
{
    // Suchbegriffzeile
    public class DataRecordS : DataRecordBase
    {
        #region Constants

        public const string RecordType = "S";

        #endregion


        #region System Properties

        public override FieldInfo[] FieldInfos { get { return fieldInfos; } }

        #endregion


        #region Constructors

        public DataRecordS()
        {
            fieldValues = new string[fieldInfos.Length];
            fieldValues[0] = RecordType;
            // With only two fields, the blank record sets field 2 directly instead of looping as
            // the larger records do.
            fieldValues[1] = string.Empty;
        }

        public DataRecordS(string[] fieldValues)
        {
            if (fieldValues == null)
                throw new System.ArgumentNullException("fieldValues");
            // A shorter array is accepted, and its missing fields stay null; for example, a
            // one-element array leaves Suchbegriff null, while three values throw.
            if (fieldValues.Length > fieldInfos.Length)
                throw new System.ArgumentOutOfRangeException("fieldValues");

            this.fieldValues = new string[fieldInfos.Length];
            fieldValues.CopyTo(this.fieldValues, 0);
        }

        #endregion


        #region Field Descriptors

        /// <summary>
        /// Field 1 carries the fixed value "S", the same as RecordType.
        /// </summary>
        static readonly FieldInfo[] fieldInfos = new FieldInfo[] {
            new FieldInfo( 1, "Satzartkennzeichen", FieldType.Alpha, 1, "S"),
            new FieldInfo( 2, "Suchbegriff", FieldType.Alpha, 35)
        };

        #endregion
    }
}
