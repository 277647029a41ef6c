using DevExpress.Xpo;
namespace MatClass.ClassificationSystem
{
    /// <summary>
    /// Mime-Information (data sheet, picture, link) of a group or a feature template.
    /// </summary>
    public class MimeInfo : XPObject
    {
        /// <summary>
        /// A MimeInfo may point at a group, a feature template or both; nothing here requires
        /// exactly one.
        /// </summary>
        [DevExpress.Xpo.Association("Group-MimeInfos")]
        public ClassificationGroup ClassificationGroup;
        [DevExpress.Xpo.Association("FeatureTemplate-MimeInfos")]
        public ClassificationSystemFeatureTemplate FeatureTemplate;
        public MimeInfo() : base() { }
        public MimeInfo(Session session) : base(session) { }
        public override void AfterConstruction(){ base.AfterConstruction(); }
        public MimePurpose Purpose { get { return purpose; } set { SetPropertyValue("Purpose", ref purpose, value); } } MimePurpose purpose;
        public MimeType MimeType { get { return mimeType; } set { SetPropertyValue("MimeType", ref mimeType, value); } } MimeType mimeType;
        /// <summary>
        /// Size(-1) is unlimited, so Source can hold long links or inline text. The other strings
        /// use the default column size.
        /// </summary>
        [DevExpress.Xpo.Size(-1)]
        public string Source { get { return source; } set { SetPropertyValue<string>("Source", ref source, value); } } string source;
        public string Description { get { return description; } set { SetPropertyValue<string>("Description", ref description, value); } } string description;
    }
}
