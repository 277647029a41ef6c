/*
 * Holds the string keys used to look up localized text, as in the
 * RM.GetString(RID.InvalidDataRecordLength, RecordType) calls of the EldaNorm 0.196 record
 * classes. Each key is an internal const, so only code in this assembly can name it, and the
 * lookup receives the quoted value, not the identifier.
 */
namespace MitaTo.MatClass.EldaData
{
	/// <summary>
	/// Sealed and with no instance members, the class serves only to group the key constants.
	/// </summary>
	internal sealed class RID
	{
		/// <summary>
		/// For most keys the value equals the identifier. Renaming an identifier leaves lookups
		/// intact, while editing the quoted text changes which resource entry is read.
		/// </summary>
		internal const string Information = "Information";
		internal const string MaterialID = "MaterialID";
		internal const string MaterialNumber = "MaterialNumber";
		internal const string DataRecordType = "DataRecordType";
		internal const string ProcessingType = "ProcessingType";
		internal const string ValidFrom = "ValidFrom";
		internal const string DataCreatorILN = "DataCreatorILN";
		internal const string DataCreatorPhone = "DataCreatorPhone";
		internal const string RowNumber = "RowNumber";
		/// <summary>
		/// From here to DatabaseID the values are German words that differ from their identifiers.
		/// A lookup with RID.Time asks for the entry named Uhrzeit, so the resource entry must
		/// carry the quoted value, not the identifier.
		/// </summary>
		internal const string Time = "Uhrzeit";
		internal const string Category = "Kategorie";
		internal const string Description = "Beschreibung";
		internal const string Details = "Details";
		internal const string DatabaseID = "Datenbank-ID";
		internal const string RowNumberRecordType = "RowNumberRecordType";
		internal const string InvalidFileNameOrPath = "InvalidFileNameOrPath";
		internal const string FileNotFound = "FileNotFound";
		internal const string OpenFile = "OpenFile";
		internal const string SaveFileAs = "SaveFileAs";
		internal const string ProfileNameIsMissing = "ProfileNameIsMissing";
		internal const string InvalidProfileName = "InvalidProfileName";
		internal const string ProfileNameAlreadyExists = "ProfileNameAlreadyExists";
		internal const string FileNameIsMissing = "FileNameIsMissing";
		internal const string InvalidDataCreatorShortName = "InvalidDataCreatorShortName";
		internal const string DataCreatorLongNameIsMissing = "DataCreatorLongNameIsMissing";
		internal const string InvalidDataCreatorLongName = "InvalidDataCreatorLongName";
		internal const string InvalidDataCreatorPhoneNumber = "InvalidDataCreatorPhoneNumber";
		internal const string InvalidDataCreatorILN = "InvalidDataCreatorILN";
		internal const string InvalidDataRecipientName = "InvalidDataRecipientName";
		internal const string InvalidDataRecipientCustomerID = "InvalidDataRecipientCustomerID";
		internal const string InvalidDataRecipientILN = "InvalidDataRecipientILN";
		internal const string InvalidCopyright = "InvalidCopyright";
		internal const string ReplacementCharacterIsMissing = "ReplacementCharacterIsMissing";
		internal const string InvalidReplacementCharacter = "InvalidReplacementCharacter";
		internal const string DefaultExportProfileName = "DefaultExportProfileName";
		internal const string DeleteExportProfileQuestion = "DeleteExportProfileQuestion";
		internal const string DeleteExportProfile = "DeleteExportProfile";
		internal const string MaterialDatabaseNotSpecified = "MaterialDatabaseNotSpecified";
		internal const string MaterialNotSpecified = "MaterialNotSpecified";
		internal const string ImportSettingsNotSet = "ImportSettingsNotSet";
		internal const string ExportSettingsNotSet = "ExportSettingsNotSet";
		internal const string UnsupportedDataFormat = "UnsupportedDataFormat";
		internal const string DataImportProgressTitle = "DataImportProgressTitle";
		internal const string DataImportProgressMessage = "DataImportProgressMessage";
		internal const string DataExportProgressTitle = "DataExportProgressTitle";
		internal const string DataExportProgressMessage = "DataExportProgressMessage";
		internal const string DataImportHasBeenStarted = "DataImportHasBeenStarted";
		internal const string DataExportHasBeenStarted = "DataExportHasBeenStarted";
		internal const string DataImportHasBeenFinished = "DataImportHasBeenFinished";
		internal const string DataExportHasBeenFinished = "DataExportHasBeenFinished";
		internal const string DataImportFailed = "DataImportFailed";
		internal const string DataExportFailed = "DataExportFailed";
		internal const string MaterialDataSuccessfullyImported = "MaterialDataSuccessfullyImported";
		internal const string MaterialDataSuccessfullyExported = "MaterialDataSuccessfullyExported";
		internal const string ErrorOccuredOnDataImport = "ErrorOccuredOnDataImport";
		internal const string ErrorOccuredOnDataExport = "ErrorOccuredOnDataExport";
		internal const string UnsupportedDataRecordType = "UnsupportedDataRecordType";
		internal const string DataRecordProcessingIsSkipped = "DataRecordProcessingIsSkipped";
		internal const string InvalidDataRecordType = "InvalidDataRecordType";
		/// <summary>
		/// DataRecordD and DataRecordV look this up together with their RecordType in two cases:
		/// when a raw line is not exactly 128 characters, and when a field array has the wrong
		/// element count. One message covers both.
		/// </summary>
		internal const string InvalidDataRecordLength = "InvalidDataRecordLength";
		/// <summary>
		/// DataRecordV uses this when the first field of a parsed line or of a given array is not
		/// "V"; the shown calls pass no extra arguments.
		/// </summary>
		internal const string VDataRecordIsMissing = "VDataRecordIsMissing";
		internal const string InvalidDataNormVersion = "InvalidDataNormVersion";
		/// <summary>
		/// DataRecordV uses this when slot 14 differs from "0196". It is a separate key from
		/// InvalidDataNormVersion above, and each looks up its own entry.
		/// </summary>
		internal const string InvalidEldaNormVersion = "InvalidEldaNormVersion";
		internal const string InvalidFieldSeparator = "InvalidFieldSeparator";
		internal const string MaterialNotFound = "MaterialNotFound";
		internal const string MaterialAlreadyExist = "MaterialAlreadyExist";
		internal const string MaterialUpdateNotSelected = "MaterialUpdateNotSelected";
		internal const string MaterialCreationNotSelected = "MaterialCreationNotSelected";
		internal const string MaterialNumberIsMissing = "MaterialNumberIsMissing";
		internal const string UnsupportedProcessingType = "UnsupportedProcessingType";
		internal const string MaterialExportFailed = "MaterialExportFailed";
		internal const string NewMaterialCreated = "NewMaterialCreated";
		internal const string MaterialUpdated = "MaterialUpdated";
		internal const string NRecordsHasBeenProcessed = "NRecordsHasBeenProcessed";
		internal const string InvalidDataFieldValue = "InvalidDataFieldValue";
		/// <summary>
		/// Every value in this class is distinct, so no two identifiers read the same resource
		/// entry; a new key needs a value not already used here.
		/// </summary>
		internal const string FileCopyFailed = "FileCopyFailed";
	}
}
