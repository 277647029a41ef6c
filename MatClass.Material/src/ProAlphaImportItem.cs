/*
 * Represents one imported record: SetValue fills its fields by column name, and the record then
 * becomes either a classification group or materials in a shared target. The static MaterialList
 * and ProAlphaClassificationSystemName are shared by every item and must be set before any
 * creation. The classification system they lead to is found or created once and then cached.
 * CreateClassificationGroup builds the group tree from ChildID and ParentID, so parent records
 * must come before their children. CreateMaterial maps each material to the group named by
 * ParentID, so groups must exist before the materials that use them.
 */
using System;

using MatClass.ClassificationSystem;

namespace MatClass.Material
{
    internal class ProAlphaImportItem
    {
        /// <summary>
        /// Serves as the Name filter when looking up the classification system, and as the name and
        /// description of a new one when none matches.
        /// </summary>
        private static string proAlphaClassificationSystemName;
        private static MaterialList materialList;
        private static ClassificationSystem.ClassificationSystem proAlphaClassificationSystem;

        /// <summary>
        /// String fields start empty, so a column missing from a record leaves an empty string
        /// rather than null.
        /// </summary>
        private string parentID = String.Empty;
        private string childID = String.Empty;
        private string artikel = String.Empty;
        private string bezeichnung1 = String.Empty;
        private string bezeichnung2 = String.Empty;
        private string bezeichnung3 = String.Empty;
        private string bezeichnung4 = String.Empty;
        private string herstellerName = String.Empty;
        private string variante = String.Empty;
        private Decimal preis;
        private string preisEinheit = String.Empty;
        private string kalkulationsGruppe = String.Empty;
        private string selektion = String.Empty;
        private int anzeigefolge;
        private int menge;

        /// <summary>
        /// Private so that instances are made only through Factory.
        /// </summary>
        private ProAlphaImportItem()
        {
        }

        public static ProAlphaImportItem Factory()
        {
            return new ProAlphaImportItem();
        }

        public static string ProAlphaClassificationSystemName
        {
            get { return ProAlphaImportItem.proAlphaClassificationSystemName; }
            set { ProAlphaImportItem.proAlphaClassificationSystemName = value; }
        }

        public static MaterialList MaterialList
        {
            get { return ProAlphaImportItem.materialList; }
            set { ProAlphaImportItem.materialList = value; proAlphaClassificationSystem = null; }
        }

        /// <summary>
        /// Lazily looked up or created on first access once MaterialList is set, then cached until
        /// MaterialList is set again. Changing ProAlphaClassificationSystemName later does not
        /// refresh the cache, and while MaterialList is null this returns null.
        /// </summary>
        public static ClassificationSystem.ClassificationSystem ProAlphaClassificationSystem
        {
            get 
            {
                if (proAlphaClassificationSystem == null && MaterialList != null)
                {
                    proAlphaClassificationSystem = GetProAlphaClassificationSystem(MaterialList.Session);
                }

                return proAlphaClassificationSystem; 
            }
        }

        /// <summary>
        /// Returns null without a session. Otherwise the first system whose Name matches is used.
        /// When none matches, a new one is created with feature inheritance and material-property
        /// mapping and saved at once, so the first read of ProAlphaClassificationSystem can write
        /// to the database.
        /// </summary>
        private static ClassificationSystem.ClassificationSystem GetProAlphaClassificationSystem(DevExpress.Xpo.Session session)
        {
            if (session == null)
            {
                return null;
            }

            DevExpress.Data.Filtering.CriteriaOperator criteria = DevExpress.Data.Filtering.CriteriaOperator.Parse(String.Format("Name = '{0}'", ProAlphaClassificationSystemName));
            DevExpress.Xpo.XPCollection<ClassificationSystem.ClassificationSystem> classificationSystemList = new DevExpress.Xpo.XPCollection<ClassificationSystem.ClassificationSystem>(session, criteria);
            if (classificationSystemList.Count > 0)
            {
                return classificationSystemList[0];
            }

            ClassificationSystem.ClassificationSystem newClassificationSystem = new ClassificationSystem.ClassificationSystem(session);
            newClassificationSystem.Name = ProAlphaClassificationSystemName;
            newClassificationSystem.Description = ProAlphaClassificationSystemName;
            newClassificationSystem.FeatureInheritance = true;
            newClassificationSystem.DefaultMaterialRangeClassificationGroupArea = true;
            newClassificationSystem.MappingType = ClassificationSystemMappingType.MaterialProperties;
            newClassificationSystem.Save();
            return newClassificationSystem;
        }

        public string ParentID 
        {   
            get { return parentID; } 
            set { parentID = value; }
        }

        public string ChildID
        {
            get { return childID; }
            set { childID = value; }
        }

        public string Artikel
        {
            get { return artikel; }
            set { artikel = value; }
        }

        public string Bezeichnung1
        {
            get { return bezeichnung1; }
            set { bezeichnung1 = value; }
        }

        public string Bezeichnung2
        {
            get { return bezeichnung2; }
            set { bezeichnung2 = value; }
        }

        public string Bezeichnung3
        {
            get { return bezeichnung3; }
            set { bezeichnung3 = value; }
        }

        public string Bezeichnung4
        {
            get { return bezeichnung4; }
            set { bezeichnung4 = value; }
        }

        public string HerstellerName
        {
            get { return herstellerName; }
            set { herstellerName = value; }
        }

        public string Variante
        {
            get { return variante; }
            set { variante = value; }
        }

        public Decimal Preis
        {
            get { return preis; }
            set { preis = value; }
        }

        public string PreisEinheit
        {
            get { return preisEinheit; }
            set { preisEinheit = value; }
        }

        public string KalkulationsGruppe
        {
            get { return kalkulationsGruppe; }
            set { kalkulationsGruppe = value; }
        }

        public string Selektion
        {
            get { return selektion; }
            set { selektion = value; }
        }

        public int Anzeigefolge
        {
            get { return anzeigefolge; }
            set { anzeigefolge = value; }
        }

        public int Menge
        {
            get { return menge; }
            set { menge = value; }
        }

        /// <summary>
        /// Field names match ignoring case, and unknown names are ignored. The checks are
        /// independent, but since the names differ, at most one of them applies per call.
        /// Anzeigefolge and Menge go through int.Parse, which throws on empty or non-numeric text,
        /// so one bad cell throws out of this call.
        /// </summary>
        public void SetValue(string fieldName, string fieldValue)
        {
            if (String.Compare(fieldName, "parent", true) == 0)
            {
                this.ParentID = fieldValue;
            } 

            if (String.Compare(fieldName, "child", true) == 0)
            {
                this.ChildID = fieldValue;
            }

            if (String.Compare(fieldName, "Artikel", true) == 0)
            {
                this.Artikel = fieldValue;
            }

            if (String.Compare(fieldName, "Bezeichnung1", true) == 0)
            {
                this.Bezeichnung1 = fieldValue;
            }

            if (String.Compare(fieldName, "Bezeichnung2", true) == 0)
            {
                this.Bezeichnung2 = fieldValue;
            }

            if (String.Compare(fieldName, "Bezeichnung3", true) == 0)
            {
                this.Bezeichnung3 = fieldValue;
            }

            if (String.Compare(fieldName, "Bezeichnung4", true) == 0)
            {
                this.Bezeichnung4 = fieldValue;
            }

            // Handling misspelled designation fields
            if (String.Compare(fieldName, "Bezeichung1", true) == 0)
            {
                this.Bezeichnung1 = fieldValue;
            }

            if (String.Compare(fieldName, "Bezeichung2", true) == 0)
            {
                this.Bezeichnung2 = fieldValue;
            }

            if (String.Compare(fieldName, "Bezeichung3", true) == 0)
            {
                this.Bezeichnung3 = fieldValue;
            }

            if (String.Compare(fieldName, "Bezeichung4", true) == 0)
            {
                this.Bezeichnung4 = fieldValue;
            }

            if (String.Compare(fieldName, "HerstellerName", true) == 0)
            {
                this.HerstellerName = fieldValue;
            }

            if (String.Compare(fieldName, "Variante", true) == 0)
            {
                this.Variante = fieldValue;
            }

            if (String.Compare(fieldName, "KalkulationsGruppe", true) == 0)
            {
                this.KalkulationsGruppe = fieldValue;
            }

            if (String.Compare(fieldName, "Selektion", true) == 0)
            {
                this.Selektion = fieldValue;
            }

            if (String.Compare(fieldName, "Anzeigefolge", true) == 0)
            {
                this.Anzeigefolge = int.Parse(fieldValue);
            }

            if (String.Compare(fieldName, "Menge", true) == 0)
            {
                this.Menge = int.Parse(fieldValue);
            }
        }

        /// <summary>
        /// Copies the record's descriptive columns onto a material; a null material is ignored.
        /// Option receives the whole Variante text here, which CreateMaterial(string) then replaces
        /// with the single variant.
        /// </summary>
        public void SetMaterialProperties(Material material)
        {
            if (material == null)
            {
                return;
            }

            material.OrderReference = Artikel;
            // The four designations are joined with single spaces, so empty ones leave extra
            // spaces: "Bolt", "", "M6", "" gives "Bolt  M6 ".
            material.ShortDescription = string.Format("{0} {1} {2} {3}", Bezeichnung1, Bezeichnung2, Bezeichnung3, Bezeichnung4);
            material.Manufacturer = HerstellerName;
            material.Option = Variante;
            material.TypeReference = Selektion;
            material.DiscountGroup = KalkulationsGruppe;
        }

        /// <summary>
        /// With no MaterialList nothing happens. An empty Variante makes a single material keyed by
        /// Artikel alone; otherwise each ';'-separated variant makes its own, so Artikel 4711 with
        /// Variante "A;B" gives 4711.A and 4711.B. A trailing ';' yields an empty variant and
        /// therefore also a material keyed by plain Artikel.
        /// </summary>
        public void CreateMaterial()
        {
            if (MaterialList == null)
            {
                return;
            }

            if (String.IsNullOrEmpty(Variante))
            {
                CreateMaterial(Variante);
            }
            else
            {
                // Varianten-Texte einzeln auswerten
                string[] varianten = Variante.Split(";".ToCharArray());
                foreach (string varianteText in varianten)
                {
                    CreateMaterial(varianteText);
                }
            }
        }

        /// <summary>
        /// Returns null when MaterialList is not set. The IdentReference key is Artikel, or
        /// Artikel.variant when a variant text is given.
        /// </summary>
        public Material CreateMaterial(string varianteText)
        {
            if (MaterialList == null)
            {
                return null;
            }

            string identReference = Artikel;
            if (!String.IsNullOrEmpty(varianteText))
            {
                identReference = String.Format("{0}.{1}", Artikel, varianteText);
            }

            // An existing material is reused without copying the record's properties onto it
            // again; only the mapping and save below apply to it.
            Material material = MaterialList.GetMaterial("IdentReference", identReference);
            if (material == null)
            {
                material = new Material(MaterialList.Session);
                material.Owner = MaterialList;
                material.IdentReference = identReference;
                SetMaterialProperties(material);
                // Must follow SetMaterialProperties, which has just set Option to the full
                // Variante string.
                material.Option = varianteText;
            }
            
            // The group is looked up by ParentID, so CreateClassificationGroup must already have
            // run for the record that defines it.
            ClassificationGroup classificationGroup = ProAlphaClassificationSystem.GetClassificationGroup(ParentID);
            material.MapTo(classificationGroup);

            material.Save();
            return material;
        }

        /// <summary>
        /// Returns an existing group with ChildID unchanged, without updating its name. A new group
        /// needs its parent to exist, except when ParentID is "-1", where the parent may be null
        /// and the group becomes a root; otherwise null is returned, so records must be processed
        /// parents first. MaterialList must be set beforehand, since ProAlphaClassificationSystem
        /// is used directly here.
        /// </summary>
        public ClassificationGroup CreateClassificationGroup()
        {
            ClassificationGroup classificationGroup = ProAlphaClassificationSystem.GetClassificationGroup(ChildID);
            if (classificationGroup != null)
            {
                return classificationGroup;
            }

            ClassificationGroup classificationGroupParent = ProAlphaClassificationSystem.GetClassificationGroup(ParentID);
            if (classificationGroupParent == null && String.Compare(ParentID, "-1", true) != 0)
            {
                return null;
            }

            ClassificationGroup newClassificationGroup = ProAlphaClassificationSystem.FactoryClassificationGroup();
            newClassificationGroup.ID = ChildID;
            // Bezeichnung1 alone supplies both the name and the description of the group.
            newClassificationGroup.Name = Bezeichnung1;
            newClassificationGroup.Description = Bezeichnung1;
            newClassificationGroup.ParentClassificationGroup = classificationGroupParent;
            newClassificationGroup.Save();
            return newClassificationGroup;
        }
    }

}
