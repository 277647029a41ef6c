namespace MatClass.ClassificationSystem
{
  /// <summary>
  /// The values are stored as integers, so existing members must keep their numbers; new types go
  /// after Other.
  /// </summary>
  public enum ClassificationSystemType
  {
    unknown = 0,
    ETIM = 1,
    eClass = 2,
    Other = 3
  }

  /// <summary>
  /// Stored by number; single = 0 is the value of an unset field.
  /// </summary>
  public enum ClassificationSystemMappingType
  {
    single = 0,
    multiple = 1,
    /// <summary>
    /// One group per material and system; the name the material code uses for single.
    /// </summary>
    OnlyOneMapping = single,
    /// <summary>
    /// Groups carry the material's own properties as features.
    /// </summary>
    MaterialProperties = 2
  }

  /// <summary>
  /// Stored by number; leaf = 0 is the value of an unset field.
  /// </summary>
  public enum ClassificationSystemMappingLevel
  {
    leaf = 0,
    leaf_or_node = 1
  }
  
  /// <summary>
  /// Members have no explicit numbers, so reordering or inserting changes the values of every
  /// member after the change.
  /// </summary>
  public enum ClassificationElement
  {
    EClassGroupID,
    EClassGroupName,
    EClassGroupDescription,
    EClassGroupDefinition,
    EClassGroupNote,
    EClassGroupRemark,
    EClassSynonymID,
    EClassSynonymText,
    EClassSynonymGroupID,
    EClassValueID,
    EClassValueName,
    EClassValueDescription,
    EClassFeatureID,
    EClassFeatureVersion,
    EClassFeatureVersionDate,
    EClassFeatureRevision,
    EClassFeatureName,
    EClassFeatureDescription,
    EClassFeatureDefinition,
    EClassFeatureNote,
    EClassFeatureRemark,
    EClassUnitID,
    EClassUnitName,
    EClassFeatureCategory,
    EClassFeatureDataFormat,
    EClassFeatureGroupMappingGroupID,
    EClassFeatureGroupMappingFeatureID,
    EClassFeatureValueMappingFeatureID,
    /// <summary>
    /// The casing differs from the other members; renaming it breaks any code or text that refers
    /// to this name.
    /// </summary>
    ECLassFeatureValueMappingValueID
  }

  /// <summary>
  /// Stored by number; insert new purposes before others only if the stored numbers are also
  /// migrated.
  /// </summary>
  public enum MimePurpose
  {
    datasheet = 0,
    detail = 1,
    icon = 2,
    logo = 3,
    normal = 4,
    safetydatasheet = 5,
    thumbnail = 6,
    others = 7
  }

  public enum MimeType
  {
    pdf = 0,
    xml = 1,
    gif = 2,
    jpeg = 3,
    html = 4,
    plain = 5,
    url = 6
  }

  /// <summary>
  /// Stored by number; unknown = 0 is what an unset or unrecognised type reads as.
  /// </summary>
  public enum FeatureDataType
  {
    unknown = 0,
    dtString = 1,       // string
    dtBoolean = 2,      // true/false
    dtCount = 3,
    dtCurrency = 4,     // numeric, 2 - 4 digits after decimal point
    dtDate = 5,         // date only
    dtDateTime = 6,     // date; starting HH:MM
    dtTime = 7,         // time; starting HH:MM
    dtInteger = 8,      // integer
    dtNumber = 9,       // up to 4 digits after decimal point
    dtNumeric = 10,      // up to 12 digits after decimal point
    dtRangeInteger = 11,// range of values in the form of X-Y; both integers
    dtRangeNumeric = 12,// range of values in the form of X-Y; both numeric
    dtSetString = 13,   // string class; Large amount of data is recommended 
                        // to be put in the note and making this a universal set string (MIME for example).
                        // If not, the dtString data type can be used.
    dtSetInteger = 14,  // integer class
    dtSetNumeric = 15,  // numeric class
    dtRichText = 16,    // rich text
    ValueUnit = 17,     // numeric value with a unit
    Range = 18,         // numeric range
  }

  /// <summary>
  /// Stored by number; unknown = 0 is the value of an unset field.
  /// </summary>
  public enum FeatureValency
  {
    unknown = 0,
    multivalent = 1,
    univalent = 2
  }

}
