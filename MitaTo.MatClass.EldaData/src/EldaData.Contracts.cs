/*
 * Defines the contracts for importing and exporting material data in several named data formats.
 * An IEldaData implementation owns a material database and a material list, shows import or export
 * dialogs, runs the operation, raises a completion event and produces an IEldaDataReport of counts
 * and items. Material properties are read and written by string name plus a DataFormat and
 * optional attributes, with the names and attribute strings collected in PropertyNames and
 * PropertyAttributes. ExportSettings is a persistent DevExpress XPO object that holds the options
 * for one export.
 */
namespace MitaTo.MatClass.EldaData {
    #region [using region]

    using System;
    using System.Collections.Generic;
    using MitaTo.MainServices;
    using DevExpress.Xpo;
    using System.Windows.Forms;

    #endregion

    /// <summary>
    /// For each direction the contract pairs a dialog that returns a DialogResult, a Do method and
    /// a completion event, and GetReport and ShowReport expose the outcome.
    /// </summary>
    public interface IEldaData {
        IEldaDataMaterialDatabase MaterialDatabase { get; set; }
        List<IEldaDataMaterial> MaterialList { get; set; }
        event OperationCompletedEventHandler ImportCompleted;
        event OperationCompletedEventHandler ExportCompleted;
        DialogResult ShowImportDialog();
        DialogResult ShowExportDialog();
        void DoImport();
        void DoExport();
        IEldaDataReport GetReport();
        void ShowReport();
    }

    public interface IEldaDataMaterialDatabase {
        string MaterialDatabaseID { get; set; }
        IEldaDataMaterial CreateMaterial();
        /// <summary>
        /// The lookup takes both the property name and the value as strings, so callers can pass
        /// keys such as those in PropertyNames.
        /// </summary>
        IEldaDataMaterial FindMaterial(string propertyName, string propertyValue);
        string GetFileDirectory(string materialID, string fileType);
    }

    public interface IEldaDataMaterial {
        string MaterialDatabaseID { get; set; }
        string MaterialID { get; set; }
        object GetPropertyValue(string propertyName, DataFormat dataFormat);
        /// <summary>
        /// The params array carries extra qualifiers, such as those in PropertyAttributes, which
        /// can tell apart several values stored under one property name.
        /// </summary>
        object GetPropertyValue(string propertyName, DataFormat dataFormat, params object[] attributes);
        void SetPropertyValue(string propertyName, object propertyValue, DataFormat dataFormat, params object[] attributes);
        void Save();
    }

    public interface IEldaDataReport {
        DateTime StartTime { get; }
        DateTime EndTime { get; }
        int MaterialCount { get; }
        int MaterialCreatedCount { get; }
        int MaterialUpdatedCount { get; }
        /// <summary>
        /// An untyped XPO XPCollection, so callers must cast its elements themselves.
        /// </summary>
        XPCollection ReportItems { get; }
    }

    public interface IEldaDataReportItem {
        ReportItemType ItemType { get; }
        string Description { get; }
        string Details { get; }
        DateTime Time { get; }
        IEldaDataMaterial Material { get; }
    }

    public enum ReportItemType {
        Info,
        Warning,
        Error
    }

    /// <summary>
    /// The members have no explicit values, so DataNorm40 is 0 and Eldatasoft is 10, and inserting
    /// or reordering members shifts the numbers of every later member.
    /// </summary>
    public enum DataFormat {
        DataNorm40,
        DataNorm50,
        EldaNorm0196,
        EldaNorm2000,
        CSV,
        ECL,
        EldaMaster,
        Eldaten2005,
        EldatenSelect,
        PIX,
        Eldatasoft
    }

    public enum FieldType {
        Alpha,
        Numeric
    }

    /// <summary>
    /// German strings used as property keys. Currency has the same text as
    /// PropertyAttributes.AttributeNameCurrency, so one string can serve as either a property name
    /// or an attribute name.
    /// </summary>
    public static class PropertyNames {
        public const string Currency = "Währung";
        public const string DimensionText = "Dimensionstext";
        public const string LongText = "Langtext";
        public const string FileLink = "Dateiquerverweis";
        public const string DataCreatorILN = "Datenersteller-ILN";
        public const string DataCreatorName = "Datenersteller-Name";
        public const string DataRecipientName = "Datenempfänger-Name";
        public const string DataRecipientILN = "Datenempfänger-ILN";
        public const string DataRecipientID = "Datenempfänger-Kundennummer";
        public const string EAN = "EAN";
        public const string ManufacturerMaterialNumber = "Hersteller-Artikelnummer";
        public const string WholesalerMaterialNumber = "Großhändler-Artikelnummer";
    }

    /// <summary>
    /// Constants prefixed AttributeName name an attribute, and those prefixed AttributeValue are
    /// values that such an attribute can take.
    /// </summary>
    public static class PropertyAttributes {
        public const string AttributeNameCurrency = "Währung";
        public const string AttributeNameFileContent = "Dateiinhalt";
        public const string AttributeNameFileContentCode = "Dateiinhalt-Code";
        public const string AttributeNameFileIndex = "Dateiindex";
        public const string AttributeNameFileDescription = "Dateikurzbeschreibung";
        public const string AttributeNameTextType = "Textart";
        public const string AttributeValueInvitationText = "Ausschreibungstext";
        public const string AttributeValueMarketingText = "Marketingtext";
        public const string AttributeValueImage = "Bild";
        public const string AttributeValueCADDrawing = "CAD-Zeichnung";
        public const string AttributeValueVideoData = "Video-Sequenz";
        public const string AttributeValueAudioData = "Audio-Sequenz";
        public const string AttributeValueUnspecified = "Unspezifiziert";
    }

    /// <summary>
    /// Every setter goes through XPO SetPropertyValue, which records the change for the Session and
    /// raises change notification. The object must therefore be created with a Session so that it
    /// can be saved.
    /// </summary>
    public class ExportSettings : XPObject {

        public ExportSettings(Session session)
            : base(session) {
        }

        private DataFormat dataFormat;
        private string fileName;
        private bool fileRollover;
        /// <summary>
        /// This default equals the smallest value the FileSizeLimit setter accepts.
        /// </summary>
        private int fileSizeLimit = 1000;
        private string dataCreatorShortName;
        private string dataCreatorLongName;
        private string dataCreatorPhone;
        private string dataCreatorILN;
        private string dataRecipientName;
        private string dataRecipientCustomerID;
        private string dataRecipientILN;
        private string copyright;
        /// <summary>
        /// Evaluated when the object is constructed, so a new object defaults to the moment it was
        /// created.
        /// </summary>
        private DateTime dataValidFrom = DateTime.Now;
        /// <summary>
        /// The MaterialNumberLength setter rejects 3 and below, so this default of 6 is valid and 4
        /// is the smallest value allowed.
        /// </summary>
        private int materialNumberLength = 6;
        private bool replaceSpaceCharacter;
        private char replacementCharacter;
        /// <summary>
        /// The discard drops the bool result of SetPropertyValue, which tells whether the value
        /// changed.
        /// </summary>
        public DataFormat DataFormat { get => dataFormat; set => _ = SetPropertyValue(nameof(DataFormat), ref dataFormat, value); }
        /// <summary>
        /// Unlimited size lets XPO map the column to large text instead of its default string
        /// length.
        /// </summary>
        [Size(SizeAttribute.Unlimited)]
        public string FileName { get => fileName ?? string.Empty; set => _ = SetPropertyValue(nameof(FileName), ref fileName, value); }
        public bool FileRollover { get => fileRollover; set => _ = SetPropertyValue(nameof(FileRollover), ref fileRollover, value); }
        public int FileSizeLimit {
            get => fileSizeLimit;
            set {
                // A value of 999 throws and 1000 is accepted. The throw comes before
                // SetPropertyValue, so a rejected value leaves the stored limit unchanged.
                if (value < 1000) {
                    throw new ArgumentOutOfRangeException(nameof(FileSizeLimit));
                }
                _ = SetPropertyValue(nameof(FileSizeLimit), ref fileSizeLimit, value);
            }
        }
        /// <summary>
        /// Like FileName, each of these string getters returns an empty string when the field is
        /// null.
        /// </summary>
        public string DataCreatorShortName { get => dataCreatorShortName ?? string.Empty; set => _ = SetPropertyValue(nameof(DataCreatorShortName), ref dataCreatorShortName, value); }
        public string DataCreatorLongName { get => dataCreatorLongName ?? string.Empty; set => _ = SetPropertyValue(nameof(DataCreatorLongName), ref dataCreatorLongName, value); }
        public string DataCreatorPhone { get => dataCreatorPhone ?? string.Empty; set => _ = SetPropertyValue(nameof(DataCreatorPhone), ref dataCreatorPhone, value); }
        public string DataCreatorILN { get => dataCreatorILN ?? string.Empty; set => _ = SetPropertyValue(nameof(DataCreatorILN), ref dataCreatorILN, value); }
        public string DataRecipientName { get => dataRecipientName ?? string.Empty; set => _ = SetPropertyValue(nameof(DataRecipientName), ref dataRecipientName, value); }
        public string DataRecipientCustomerID { get => dataRecipientCustomerID ?? string.Empty; set => _ = SetPropertyValue(nameof(DataRecipientCustomerID), ref dataRecipientCustomerID, value); }
        public string DataRecipientILN { get => dataRecipientILN ?? string.Empty; set => _ = SetPropertyValue(nameof(DataRecipientILN), ref dataRecipientILN, value); }
        public string Copyright { get => copyright ?? string.Empty; set => _ = SetPropertyValue(nameof(Copyright), ref copyright, value); }
        public DateTime DataValidFrom { get => dataValidFrom; set => _ = SetPropertyValue(nameof(DataValidFrom), ref dataValidFrom, value); }
        public int MaterialNumberLength {
            get => materialNumberLength;
            set {
                // A value of 3 throws and 4 is accepted, and a rejected value leaves the stored
                // length unchanged.
                if (value <= 3) {
                    throw new ArgumentOutOfRangeException(nameof(MaterialNumberLength));
                }
                _ = SetPropertyValue(nameof(MaterialNumberLength), ref materialNumberLength, value);
            }
        }
        public bool ReplaceSpaceCharacter { get => replaceSpaceCharacter; set => _ = SetPropertyValue(nameof(ReplaceSpaceCharacter), ref replaceSpaceCharacter, value); }
        /// <summary>
        /// The field is never initialized, so it starts as the char '\0' until a value is set.
        /// </summary>
        public char ReplacementCharacter { get => replacementCharacter; set => _ = SetPropertyValue(nameof(ReplacementCharacter), ref replacementCharacter, value); }
    }

    /// <summary>
    /// These delegates follow the standard sender plus event args pattern.
    /// OperationCompletedEventHandler is the type used by the ImportCompleted and ExportCompleted
    /// events.
    /// </summary>
    public delegate void ProcessingProgressEventHandler(object sender, ProcessingProgressEventArgs e);
    public delegate void OperationCompletedEventHandler(object sender, OperationCompletedEventArgs e);
}
