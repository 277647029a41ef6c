using DevExpress.Xpo;
namespace MatClass.ClassificationSystem
{
    /// <summary>
    /// Textvorlage einer Klassifikationsgruppe.
    /// </summary>
    public class ClassificationGroupTextTemplate : XPObject
    {
        [DevExpress.Xpo.Association("ClassificationGroup-TextTemplates")]
        public ClassificationGroup ClassificationGroup;
        public ClassificationGroupTextTemplate() : base() { }
        public ClassificationGroupTextTemplate(Session session) : base(session) { }
        public override void AfterConstruction(){ base.AfterConstruction(); }
        public string Name { get { return name; } set { SetPropertyValue<string>("Name", ref name, value); } } string name;
        /// <summary>
        /// Size(-1) asks XPO for an unlimited-length column, so long texts are not cut to the
        /// default string size.
        /// </summary>
        [DevExpress.Xpo.Size(-1)]
        public string Text { get { return text; } set { SetPropertyValue<string>("Text", ref text, value); } } string text;
    }
}
