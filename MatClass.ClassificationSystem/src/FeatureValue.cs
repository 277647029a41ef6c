/*
 * Persistent XPO entity for a predefined feature value belonging to a classification system. It
 * stores an ID, version, name and description, both limited to 120 characters. Through
 * many-to-many associations it can be used by any number of feature templates and classification
 * group feature templates. DisplayDescription picks which text to show depending on the owning
 * system's type.
 */
using System;
using System.Xml.Serialization;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.ComponentModel;
using DevExpress.Xpo;
namespace MatClass.ClassificationSystem
{
    /// <summary>
    /// Merkmalswert (vordefinierter Wert, z.B. aus Klassifikationssystemen)
    /// </summary>
    public class FeatureValue : XPObject
    {
        /// <summary>
        /// Public field forming the child end of the "Classification-Values" association.
        /// </summary>
        [DevExpress.Xpo.AssociationAttribute("Classification-Values")]
        public ClassificationSystem Classification;
        public FeatureValue() : base() { }
        public FeatureValue(Session session) : base(session) { }
        public override void AfterConstruction(){ base.AfterConstruction(); } 
        public string ID { get { return id; } set { SetPropertyValue<string>("ID", ref id, value); }    } string id;
        public string Version { get { return version; } set { SetPropertyValue<string>("Version", ref version, value); } } string version;

        /// <summary>
        /// Card: 0-1
        /// </summary>
        [DevExpress.Xpo.Size(120)]
        public string Name { get { return name; } set { SetPropertyValue<string>("Name", ref name, value); } } string name;

        /// <summary>
        /// Card: 0-1
        /// </summary>
        [DevExpress.Xpo.Size(120)]
        public string Description { get { return description; } set { SetPropertyValue<string>("Description", ref description, value); } } string description;

        /// <summary>
        /// Shows Name for values of an eClass system and Description otherwise. A value without a
        /// Classification also shows Description, e.g. Name "red" and Description "Colour red"
        /// display "red" only under eClass.
        /// </summary>
        public string DisplayDescription
        {
            get
            {
                if (Classification == null)
                    return Description;
                else if (Classification.SystemType == ClassificationSystemType.eClass)
                    return Name;
                else
                    return Description;
            }
        }
        /// <summary>
        /// Other end of ClassificationSystemFeatureTemplate.Values; the shared association name
        /// makes the two a many-to-many pair.
        /// </summary>
        [DevExpress.Xpo.Association("FeatureTemplates-Values")]
        public XPCollection<ClassificationSystemFeatureTemplate> FeatureTemplates { get { return GetCollection<ClassificationSystemFeatureTemplate>("FeatureTemplates"); } }
        /// <summary>
        /// Many-to-many with ClassificationGroupFeatureTemplate through
        /// "ClassificationGroupFeatureTemplates-Values".
        /// </summary>
        [DevExpress.Xpo.Association("ClassificationGroupFeatureTemplates-Values")]
        public XPCollection<ClassificationGroupFeatureTemplate> ClassificationGroupFeatureTemplates { get { return GetCollection<ClassificationGroupFeatureTemplate>("ClassificationGroupFeatureTemplates"); } }
    }
}
