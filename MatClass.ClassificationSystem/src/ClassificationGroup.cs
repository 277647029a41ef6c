/*
 * Persistent classification group that sits in a tree of groups owned by one classification
 * system, carrying descriptive texts plus associated synonyms, media entries, feature templates,
 * text templates, mappings to other systems and default values. Its display captions depend on the
 * owning system's SystemType, and eClass names are split into two-character segments. Feature
 * template lookups can walk up the ParentClassificationGroup chain, so results for a child include
 * what its ancestors define. Factory, RemoveMapping, AddGroupMapping and DeleteChildGroups save
 * through the group's own Session at once, while FactoryTextTemplate leaves saving to the caller.
 */
using System;
using System.Collections.Generic;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using MitaTo.MainServices;

namespace MatClass.ClassificationSystem
{
  /// <summary>
  /// Each persistent field below is written through SetPropertyValue, so XPO tracks the change and
  /// raises a change notification for it.
  /// </summary>
  public class ClassificationGroup :
                          XPObject
  {
    private string id;
    private string codedName;
    private VersionDetails version;
    private string name;
    private string shortName;
    private string description;
    private string definition;
    private string sourceName;
    private string sourceURI;
    private string note;
    private string remark;
    private int order;

    public ClassificationGroup() { }
    public ClassificationGroup(Session session) : base(session) { }

    /// <summary>
    /// Reads classificationSystem.Session first, so the argument must not be null. The group is
    /// saved right away, and the system's ClassificationGroups collection is then reloaded so that
    /// it already contains the new group when this method returns.
    /// </summary>
    public static ClassificationGroup Factory(ClassificationSystem classificationSystem)
    {
      ClassificationGroup classificationGroup = new ClassificationGroup(classificationSystem.Session);
      classificationGroup.ClassificationSystem = classificationSystem;
      classificationGroup.Save();
      classificationSystem.ClassificationGroups.Reload();

      return classificationGroup;
    }

    public override void AfterConstruction()
    {
      base.AfterConstruction();
    }

    public override string ToString()
    {
      string text = string.Format("{0} ({1})", Name, Description);
      return text;
    }

    [Indexed]
    public string ID
    {
      get { return id; }
      set { SetPropertyValue("ID", ref id, value); }
    }

    public string CodedName
    {
      get { return codedName; }
      set { SetPropertyValue("CodedName", ref codedName, value); }
    }

    /// <summary>
    /// The getter creates a VersionDetails in the same Session on first read, so callers never get
    /// null from it.
    /// </summary>
    public VersionDetails Version
    {
      get
      {
        if (version == null)
        {
          version = new VersionDetails(Session);
        }
        return version;
      }
      set
      {
        if (version == value)
        {
          return;
        }

        VersionDetails oldVersion = version;
        version = value;

        // While XPO loads the object from storage, only the field is assigned: the back-reference
        // is not rewritten and no change notification is raised.
        if (IsLoading)
        {
          return;
        }

        // The old version is detached only if it still points at this group, so a version that has
        // already moved to another group is left as it is.
        if (oldVersion != null && oldVersion.ClassificationGroup == this)
        {
          oldVersion.ClassificationGroup = null;
        }

        if (version != null)
        {
          version.ClassificationGroup = this;
        }

        OnChanged("Version");
      }
    }

    public string Name
    {
      get { return name; }
      set { SetPropertyValue("Name", ref name, value); }
    }

    /// <summary>
    /// For eClass, Name is cut into two-character pairs joined by hyphens, for example "27142501"
    /// becomes "27-14-25-01". The loop runs Name.Length / 2 times, so an odd trailing character is
    /// dropped ("12345" becomes "12-34"). ClassificationSystem must be set, or reading SystemType
    /// throws.
    /// </summary>
    public string LabelNameCaption
    {
      get
      {
        switch (ClassificationSystem.SystemType)
        {
          case(ClassificationSystemType.ETIM):
            return ID;
          case (ClassificationSystemType.eClass):
            string newName = string.Empty;
            for (int i = 0; i < Name.Length / 2; i++)
            {
              if (i > 0) newName += "-";
              newName += Name.Substring(i * 2, 2);
            }
            return newName;
          default:
            return ID;
        }
      }
    }

    public string CompleteLabelCaption
    {
      get { return string.Format("{0} ({1})", Description, LabelNameCaption); }
    }

    public string ShortName
    {
      get { return shortName; }
      set { SetPropertyValue("ShortName", ref shortName, value); }
    }

    /// <summary>
    /// Without a system the caption is Name prefixed with "?". For eClass, Name must have at least
    /// eight characters or Substring throws ArgumentOutOfRangeException, and characters after the
    /// eighth are ignored. For ETIM and the other types, ID stands in when Name is null or empty.
    /// </summary>
    public string Caption
    {
      get
      {
        if (ClassificationSystem == null)
        {
          return "?" + Name;
        }

        switch (ClassificationSystem.SystemType)
        {
          case(ClassificationSystemType.ETIM):
            if (string.IsNullOrEmpty(Name))
            {
              return ID;
            }
            return Name;
          case(ClassificationSystemType.eClass):
            return string.Format("{0}-{1}-{2}-{3}",
                                 this.Name.Substring(0, 2),
                                 this.Name.Substring(2, 2),
                                 this.Name.Substring(4, 2),
                                 this.Name.Substring(6, 2));
          default:
            if (string.IsNullOrEmpty(Name))
            {
              return ID;
            }
            return Name;
        }
      }
    }
    
    /// <summary>
    /// Uses the same rules as Caption, case by case.
    /// </summary>
    public string DisplayName
    {
      get
      {
        if (ClassificationSystem == null)
        {
          return "?" + Name;
        }

        switch (ClassificationSystem.SystemType)
        {
          case (ClassificationSystemType.ETIM):
            if (string.IsNullOrEmpty(Name))
            {
              return ID;
            }
            return Name;
          case (ClassificationSystemType.eClass):
            return string.Format("{0}-{1}-{2}-{3}",
                                 this.Name.Substring(0, 2),
                                 this.Name.Substring(2, 2),
                                 this.Name.Substring(4, 2),
                                 this.Name.Substring(6, 2));
          default:
            if (string.IsNullOrEmpty(Name))
            {
              return ID;
            }
            return Name;
        }
      }
    }

    /// <summary>
    /// The Size attribute limits the stored column to 200 characters.
    /// </summary>
    [Size(200)]
    public string Description
    {
      get { return description; }
      set { SetPropertyValue("Description", ref description, value); }
    }

    [Size(SizeAttribute.Unlimited)]
    public string Definition
    {
      get { return definition; }
      // Sets the field through SetPropertyValue, so this change raises a change notification.
      set {
        SetPropertyValue("Definition", ref definition, value);
      }
    }

    public string SourceName
    {
      get { return sourceName; }
      set { SetPropertyValue("SourceName", ref sourceName, value); }
    }

    public string SourceURI
    {
      get { return sourceURI; }
      set { SetPropertyValue("SourceURI", ref sourceURI, value); }
    }

    [Size(SizeAttribute.Unlimited)]
    public string Note
    {
      get { return note; }
      set { SetPropertyValue("Note", ref note, value); }
    }

    [Size(SizeAttribute.Unlimited)]
    public string Remark
    {
      get { return remark; }
      set { SetPropertyValue("Remark", ref remark, value); }
    }

    public int Order
    {
      get { return order; }
      set { SetPropertyValue("Order", ref order, value); }
    }

    #region Associations

    [Association("Group-Synonyms")]
    public XPCollection<Synonym> Synonyms
    {
      get { return GetCollection<Synonym>("Synonyms"); }
    }

    [Association("Group-MimeInfos")]
    public XPCollection<MimeInfo> MimeInfos
    {
      get { return GetCollection<MimeInfo>("MimeInfos"); }
    }

    [Association("ClassificationGroup-FeatureGroups")]
    public XPCollection<FeatureGroup> FeatureGroups
    {
      get { return GetCollection<FeatureGroup>("FeatureGroups"); }
    }

    [Association("ClassificationGroup-FeatureTemplates")]
    public XPCollection<ClassificationGroupFeatureTemplate> FeatureTemplates
    {
      get { return GetCollection<ClassificationGroupFeatureTemplate>("FeatureTemplates"); }
    }

    /// <summary>
    /// Aggregated makes XPO treat text templates as owned parts, so they are deleted together with
    /// the group.
    /// </summary>
    [Association("ClassificationGroup-TextTemplates", typeof(ClassificationGroupTextTemplate))]
    [Aggregated]
    public XPCollection TextTemplates
    {
      get { return GetCollection("TextTemplates"); }
    }

    /// <summary>
    /// The template is created and linked to this group but not saved, so the caller must save it.
    /// </summary>
    public ClassificationGroupTextTemplate FactoryTextTemplate()
    {
      ClassificationGroupTextTemplate cgtt = new ClassificationGroupTextTemplate(Session);
      cgtt.ClassificationGroup = this;
      return cgtt;
    }

    /// <summary>
    /// This is the single-parent end of the self-association, and null marks a root group. The
    /// inherited lookups stop their recursion there.
    /// </summary>
    [Association("ClassificationGroup-ClassificationGroups")]
    public ClassificationGroup ParentClassificationGroup;

    [Association("ClassificationGroup-ClassificationGroups", typeof(ClassificationGroup))]
    [Aggregated]
    public XPCollection ClassificationGroups
    {
      get { return GetCollection("ClassificationGroups"); }
    }

    [Association("ClassificationGroup-ClassificationGroupMappings", typeof(ClassificationGroupMapping))]
    [Aggregated]
    public XPCollection ClassificationGroupMappings
    {
      get { return GetCollection("ClassificationGroupMappings"); }
    }

    /// <summary>
    /// This is the owning system, and its SystemType decides how the caption properties format
    /// Name.
    /// </summary>
    [Association("Classification-ClassificationGroups")]
    public ClassificationSystem ClassificationSystem;

    #endregion

    /// <summary>
    /// Matches by Oid, so any loaded instance of the same stored record qualifies. Only the first
    /// match is deleted, saved and followed by a reload of the collection. Returns false for null
    /// input or when no template matches.
    /// </summary>
    public bool RemoveMapping(ClassificationGroupFeatureTemplate featureTemplate)
    {
      if (featureTemplate == null)
      {
        return false;
      }

      foreach (ClassificationGroupFeatureTemplate cgft in FeatureTemplates)
      {
        if (cgft.Oid == featureTemplate.Oid)
        {
          cgft.Delete();
          cgft.Save();
          FeatureTemplates.Reload();
          return true;
        }
      }

      return false;
    }

    /// <summary>
    /// Appends the templates of every ancestor to a copy of this group's FeatureTemplates
    /// collection, so the group's association collection does not receive the parents' items.
    /// </summary>
    public XPCollection<ClassificationGroupFeatureTemplate> GetFeatureTemplatesInherited()
    {
      XPCollection<ClassificationGroupFeatureTemplate> featureTemplates = new XPCollection<ClassificationGroupFeatureTemplate>(FeatureTemplates, null);
      return AddParentFeatureTemplates(this, featureTemplates);
    }

    /// <summary>
    /// Walks up one level per call, so nearest ancestors come first. Templates are appended without
    /// any duplicate check, which means a feature defined on both a child and its parent appears
    /// twice.
    /// </summary>
    private XPCollection<ClassificationGroupFeatureTemplate> AddParentFeatureTemplates(ClassificationGroup classificationGroup, XPCollection<ClassificationGroupFeatureTemplate> featureTemplates)
    {
      if (classificationGroup.ParentClassificationGroup == null)
      {
        return featureTemplates;
      }

      featureTemplates.AddRange(classificationGroup.ParentClassificationGroup.FeatureTemplates);
      return AddParentFeatureTemplates(classificationGroup.ParentClassificationGroup, featureTemplates);
    }

    /// <summary>
    /// Filters this group's own FeatureTemplates on the related FeatureTemplate.ID and returns the
    /// first hit, or null. Parent groups are not consulted.
    /// </summary>
    public ClassificationGroupFeatureTemplate GetFeatureTemplate(string featureID)
    {
      CriteriaOperator criteria = CriteriaOperator.Parse("FeatureTemplate.ID = ?", featureID);
      XPCollection<ClassificationGroupFeatureTemplate> featureTemplateList = new XPCollection<ClassificationGroupFeatureTemplate>(FeatureTemplates, criteria);

      if (featureTemplateList.Count == 0)
      {
        return null;
      }
      return featureTemplateList[0];
    }

    /// <summary>
    /// If this group has no template for featureID, the search moves to the parent, so the nearest
    /// group that defines the feature wins. Returns null once a root group is reached without a
    /// match.
    /// </summary>
    public ClassificationGroupFeatureTemplate GetFeatureTemplateInherited(string featureID)
    {
      CriteriaOperator criteria = CriteriaOperator.Parse("FeatureTemplate.ID = ?", featureID);
      XPCollection<ClassificationGroupFeatureTemplate> featureTemplateList = new XPCollection<ClassificationGroupFeatureTemplate>(FeatureTemplates, criteria);

      if (featureTemplateList.Count == 0)
      {
        if (ParentClassificationGroup == null)
        {
          return null;
        }

        return ParentClassificationGroup.GetFeatureTemplateInherited(featureID);
      }
      return featureTemplateList[0];
    }

    #region Default Values

    [Association("ClassificationGroup-FeatureDefaultValues")]
    public XPCollection<ClassificationGroupFeatureDefaultValue> DefaultValues
    {
      get { return GetCollection<ClassificationGroupFeatureDefaultValue>("DefaultValues"); }
    }

    #endregion

    #region Synonyms

    /// <summary>
    /// System names are compared case-insensitively, and the returned IDs are lower-cased.
    /// Duplicates are kept in their collection order.
    /// </summary>
    public List<string> GetGroupMappingIDs(string systemName)
    {
      List<string> groupIDList = new List<string>();

      foreach (ClassificationGroupMapping cgm in ClassificationGroupMappings)
      {
        if (String.Compare(cgm.SystemName, systemName, true) == 0)
        {
          groupIDList.Add(cgm.GroupID.ToLower());
        }
      }

      return groupIDList;
    }

    #endregion

    /// <summary>
    /// The mapping is saved at once with no duplicate check, and ClassificationGroupMappings is not
    /// reloaded here.
    /// </summary>
    public void AddGroupMapping(string systemName, string groupID)
    {
      ClassificationGroupMapping cgm = new ClassificationGroupMapping(Session);
      cgm.SystemName = systemName;
      cgm.GroupID = groupID;
      cgm.ClassificationGroup = this;
      cgm.Save();
    }

    /// <summary>
    /// Children are copied into a list first because deleting them removes them from the
    /// association collection being enumerated. Each child clears its own descendants before it is
    /// deleted, giving a depth-first, bottom-up removal. The group itself is not deleted.
    /// </summary>
    public void DeleteChildGroups()
    {
      List<ClassificationGroup> classificationGroupList = new List<ClassificationGroup>();
      foreach (ClassificationGroup cg in ClassificationGroups)
      {
        classificationGroupList.Add(cg);
      }

      foreach (ClassificationGroup cg in classificationGroupList)
      {
        cg.DeleteChildGroups();
        cg.Delete();
        cg.Save();
      }

      // Reloads the collection so it no longer shows the deleted children.
      ClassificationGroups.Reload();

    }

    #region LockedClassificationGroups

    /// <summary>
    /// This static list is shared by every instance and session in the process. It is created on
    /// first access, and this class never adds or removes entries.
    /// </summary>
    private static List<ClassificationGroup> lockedClassificationGroups;

    public static List<ClassificationGroup> LockedClassificationGroups
    {
      get
      {
        if (lockedClassificationGroups == null)
        {
          lockedClassificationGroups = new List<ClassificationGroup>();
        }

        return lockedClassificationGroups;
      }
    }

    #endregion
  }
}
