namespace MatClass.ClassificationSystem
{
    /// <summary>
    /// Link to a classification system found in a material database, kept without holding the
    /// system open (ClassificationSystem.ClassificationSystemLinks).
    /// </summary>
    public class ClassificationSystemLink
    {
        string id = string.Empty;
        string name = string.Empty;
        string language = string.Empty;
        string filename = string.Empty;

        public ClassificationSystemLink(ClassificationSystem classificationSystem, string filename)
        {
            this.id = classificationSystem.ID;
            this.name = classificationSystem.Name;
            this.language = classificationSystem.Language;
            this.filename = filename;
        }

        public string ID { get { return id; } }
        public string Name { get { return name; } }
        public string Language { get { return language; } }
        public string Filename { get { return filename; } }

        /// <summary>
        /// The system already opened under this ID, else the one opened from the link's file;
        /// null when the file no longer holds it.
        /// </summary>
        public ClassificationSystem GetClassificationSystem()
        {
            ClassificationSystem classificationSystem;
            if (ClassificationSystem.ClassificationSystems.TryGetValue(id, out classificationSystem))
                return classificationSystem;
            return ClassificationSystem.GetClassificationSystemFromMaterialDatabase(filename, id);
        }
    }
}
