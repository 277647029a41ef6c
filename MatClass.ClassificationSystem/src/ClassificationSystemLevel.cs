using DevExpress.Xpo;
namespace MatClass.ClassificationSystem
{
    /// <summary>
    /// Ebene der Gruppenhierarchie eines Klassifikationssystems.
    /// </summary>
    public class ClassificationSystemLevel : XPObject
    {
        /// <summary>
        /// XPO pairs both ends of an association by this name, so renaming it on one side only
        /// breaks the link.
        /// </summary>
        [DevExpress.Xpo.Association("Classification-Levels")]
        public ClassificationSystem Classification;
        public ClassificationSystemLevel() : base() { }
        public ClassificationSystemLevel(Session session) : base(session) { }
        public override void AfterConstruction(){ base.AfterConstruction(); }
        /// <summary>
        /// SetPropertyValue raises change notification, so the session sees the new value and saves
        /// it.
        /// </summary>
        public int Level { get { return level; } set { SetPropertyValue("Level", ref level, value); } } int level;
        public string Name { get { return name; } set { SetPropertyValue<string>("Name", ref name, value); } } string name;
        public string Description { get { return description; } set { SetPropertyValue<string>("Description", ref description, value); } } string description;
    }
}
