using System;
using System.Globalization;
using System.IO;
using System.Linq;
using DevExpress.Xpo;
using MatClass.ClassificationSystem;
using MitaTo.MainServices;
using Xunit;

namespace MatClass.ClassificationSystem.Tests
{
    public class ClassificationSystemTests : IDisposable
    {
        /// <summary>
        /// xUnit creates one instance per test, so each test gets its own folder, which Dispose
        /// deletes.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "ClassificationSystemTests-" + Guid.NewGuid().ToString("N"));

        public ClassificationSystemTests()
        {
            Directory.CreateDirectory(folder);
            // The registries of systems and links are static, so they are emptied to keep one
            // test's systems out of another's lookups.
            ClassificationSystem.ClassificationSystems.Clear();
            ClassificationSystem.ClassificationSystemLinks.Clear();
        }

        public void Dispose()
        {
            Directory.Delete(folder, true);
        }

        /// <summary>A system "ETIM" (language de) with group EC000001 and feature EF000001 (unit mm) in a new file.</summary>
        private ClassificationSystem CreateSystem(string file)
        {
            ClassificationSystem system = new ClassificationSystem(DatabaseServices.GetSession(file));
            system.Name = "ETIM";
            system.Language = "de";
            system.SystemType = ClassificationSystemType.ETIM;
            system.Save();
            ClassificationGroup group = ClassificationGroup.Factory(system);
            group.ID = "EC000001";
            group.Name = "Leitungsschutzschalter";
            group.Save();
            // The version date string is month first, as the read-back test expects.
            ClassificationSystemFeatureTemplate feature = system.FactoryFeatureTemplate("EF000001", "1", "01/15/2020", "2",
                "Bemessungsstrom", "Bemessungsstrom In", "", "", "", "", "NR2..3.1", "UN001", "A");
            // Without this mapping, group.GetFeatureTemplate would not find the feature.
            feature.SetMapping(group);
            return system;
        }

        [Fact]
        public void ClassificationSystem_IsCreatedSavedAndReadBack()
        {
            string file = Path.Combine(folder, "ETIM.MatClass");
            string id = CreateSystem(file).ID;
            // With the registry emptied, the read below must load from the file instead of
            // returning the instance just created.
            ClassificationSystem.ClassificationSystems.Clear();

            ClassificationSystem read = ClassificationSystem.GetClassificationSystemFromMaterialDatabase(file, id);

            Assert.Equal("ETIM", read.Name);
            // The version was never set, so "00" is what a new system gets.
            Assert.Equal("00", read.Version.Version);
            ClassificationGroup group = read.GetClassificationGroup("EC000001");
            Assert.Same(read, group.ClassificationSystem);
            ClassificationGroupFeatureTemplate groupFeature = group.GetFeatureTemplate("EF000001");
            Assert.Equal("Bemessungsstrom", groupFeature.FeatureTemplate.Name);
            Assert.Equal(FeatureDataType.dtNumeric, groupFeature.FeatureTemplate.FeatureDataType);
            Assert.Equal(3, groupFeature.FeatureTemplate.IntegerDigits);
            Assert.Equal("A", groupFeature.FeatureTemplate.UnitDescription);
            Assert.Equal(new DateTime(2020, 1, 15), groupFeature.FeatureTemplate.Version.VersionDate);
            // Reading from the file registers the system again under its ID.
            Assert.Same(read, ClassificationSystem.ClassificationSystems[id]);
            read.Session.Disconnect();
        }

        [Fact]
        public void Links_FindTheSystemByNameKeywordAndLanguage()
        {
            string file = Path.Combine(folder, "ETIM.MatClass");
            ClassificationSystem system = CreateSystem(file);
            system.Session.Disconnect();
            // The session is disconnected first, so the lookups below reach the system through
            // this link and its file.
            ClassificationSystem.ClassificationSystemLinks.Add(system.ID, new ClassificationSystemLink(system, file));

            // The name match ignores case, and the language "de" matches de-DE but not fr-FR.
            Assert.Equal(system.ID, ClassificationSystem.GetClassificationSystemByName("etim", new CultureInfo("de-DE")).ID);
            Assert.Null(ClassificationSystem.GetClassificationSystemByName("ETIM", new CultureInfo("fr-FR")));
            // The shorter "ETI" and the neutral culture "de" still find the system.
            Assert.Equal("Leitungsschutzschalter", ClassificationSystem.GetClassificationGroup("ETI", "EC000001", new CultureInfo("de")).Name);
            Assert.Null(ClassificationSystem.GetClassificationSystemByID("unknown"));
        }

        [Fact]
        public void GroupFeature_ValueRulesAndMappings()
        {
            ClassificationSystem system = CreateSystem(Path.Combine(folder, "ETIM.MatClass"));
            ClassificationGroupFeatureTemplate groupFeature = system.GetClassificationGroup("EC000001").GetFeatureTemplate("EF000001");
            // A group feature with no listed values accepts any value.
            Assert.True(groupFeature.IsValueAllowed("16"));

            FeatureValue value = system.FactoryFeatureValue();
            value.ID = "EV000016";
            value.Description = "16 A";
            value.Save();
            groupFeature.Values.Add(value);
            groupFeature.Save();
            // Once values are listed, only their descriptions are accepted, ignoring case.
            Assert.True(groupFeature.IsValueAllowed("16 a"));
            Assert.False(groupFeature.IsValueAllowed("20 A"));

            // The mapping with an empty source value is the fallback used when no value-specific
            // mapping matches.
            groupFeature.AddFeatureTemplateMapping("eCl@ss", "", "AAB001", "");
            groupFeature.AddFeatureTemplateMapping("eCl@ss", "16 A", "AAB002", "16");
            // Reloading makes the collection see the mappings just added.
            groupFeature.Mappings.Reload();
            // The system name matches ignoring case, and "16 A" picks its own mapping; "20 A"
            // falls back to the empty-value mapping.
            Assert.Equal("AAB002", groupFeature.GetFeatureTemplateMapping("ECL@SS", "16 A").DestinationFeatureID);
            Assert.Equal("AAB001", groupFeature.GetFeatureTemplateMapping("eCl@ss", "20 A").DestinationFeatureID);
            Assert.Null(groupFeature.GetFeatureTemplateMapping("Other", "16 A"));

            Assert.False(ClassificationGroupFeatureTemplate.IsSetOfData(groupFeature));
            groupFeature.FeatureTemplate.FeatureDataType = FeatureDataType.dtSetNumeric;
            Assert.True(ClassificationGroupFeatureTemplate.IsSetOfData(groupFeature));
            // A data type set on the group feature overrides the template's type.
            groupFeature.FeatureDataType = FeatureDataType.dtString;
            Assert.False(ClassificationGroupFeatureTemplate.IsSetOfData(groupFeature));
            system.Session.Disconnect();
        }

        [Fact]
        public void InheritedFeatureTemplates_LeaveTheParentsTemplatesWithTheParent()
        {
            ClassificationSystem system = CreateSystem(Path.Combine(folder, "ETIM.MatClass"));
            ClassificationGroup parent = system.GetClassificationGroup("EC000001");
            ClassificationGroup child = ClassificationGroup.Factory(system);
            child.ID = "EC000002";
            child.ParentClassificationGroup = parent;
            child.Save();

            // Inherited templates are returned without being copied into the child.
            XPCollection<ClassificationGroupFeatureTemplate> inherited = child.GetFeatureTemplatesInherited();

            Assert.Equal("EF000001", inherited.Single().FeatureTemplate.ID);
            Assert.Same(parent, inherited.Single().ClassificationGroup);
            Assert.Empty(child.FeatureTemplates);
            Assert.Single(parent.FeatureTemplates);
            system.Session.Disconnect();
        }

        [Fact]
        public void ADefinitionChangedInAUnitOfWork_IsStored()
        {
            string file = Path.Combine(folder, "ETIM.MatClass");
            Session session = CreateSystem(file).Session;
            // The unit of work shares the session's data layer, and its change reaches the file
            // only on CommitChanges.
            using (UnitOfWork unit = new UnitOfWork(session.DataLayer))
            {
                new XPCollection<ClassificationGroup>(unit).Single().Definition = "Schutzgerät";
                unit.CommitChanges();
            }
            session.Disconnect();

            // A fresh session reads the file, so the assertion sees stored data, not cached
            // objects.
            Session read = DatabaseServices.GetSession(file);
            Assert.Equal("Schutzgerät", new XPCollection<ClassificationGroup>(read).Single().Definition);
            read.Disconnect();
        }

        [Fact]
        public void CopyIntoNewDatabase_CopiesTheGroupsUnderANewID()
        {
            ClassificationSystem system = CreateSystem(Path.Combine(folder, "ETIM.MatClass"));
            string copyFile = Path.Combine(folder, "Copy.MatClass");

            ClassificationSystem copy = system.CopyIntoNewDatabase(copyFile, "Own", "Own system", "Copy of ETIM", null);
            copy.Session.Disconnect();

            ClassificationSystem read = ClassificationSystem.Open(copyFile);
            Assert.Equal("Own", read.Name);
            Assert.NotEqual(system.ID, read.ID);
            Assert.False(read.ReadOnly);
            Assert.Equal("EC000001", read.ClassificationGroups.Cast<ClassificationGroup>().Single().ID);
            read.Session.Disconnect();
            system.Session.Disconnect();
        }

        [Fact]
        public void FileColumns_ShiftFromVersion61()
        {
            ClassificationSystem system = new ClassificationSystem(new Session());
            Assert.Equal(5, system.GetFileColumnIndex(ClassificationElement.EClassFeatureName));
            system.Version.Version = "6.1";
            // From version 6.1 the feature-name column moves from index 5 to 6.
            Assert.Equal(6, system.GetFileColumnIndex(ClassificationElement.EClassFeatureName));
            Assert.Equal(3, system.GetFileColumnIndex(ClassificationElement.EClassSynonymGroupID));
        }
    }
}
