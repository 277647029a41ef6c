using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MatClass.ClassificationSystem;
using MitaTo.MainServices;
using Xunit;
using CSystem = MatClass.ClassificationSystem.ClassificationSystem;

namespace MatClass.Material.Tests
{
    public class MappingTests : TestFolder
    {
        /// <summary>
        /// This group is kept because the tests check the mappings that get stored on the ETIM
        /// group.
        /// </summary>
        ClassificationGroup etimGroup;

        /// <summary>ETIM (group EC000001, feature EF000001) and ECLASS (group AAA001, feature AAB002), each in its own file, both linked.</summary>
        void CreateSystems()
        {
            etimGroup = CreateSystem("ETIM", "EC000001", "EF000001");
            CreateSystem("ECLASS", "AAA001", "AAB002");
        }

        /// <summary>
        /// Creates a system in its own file with one group and one feature template mapped to it.
        /// The system and its link are registered in the static dictionaries that TestFolder
        /// clears.
        /// </summary>
        ClassificationGroup CreateSystem(string name, string groupID, string featureID)
        {
            string file = PathOf(name + ".MatClass");
            CSystem system = new CSystem(DatabaseServices.GetSession(file));
            system.Name = name;
            system.Language = "de";
            system.SystemType = ClassificationSystemType.Other;
            system.Save();
            ClassificationGroup group = ClassificationGroup.Factory(system);
            group.ID = groupID;
            group.Name = name + " Gruppe";
            group.Save();
            ClassificationSystemFeatureTemplate feature = system.FactoryFeatureTemplate(featureID, "1", "01/15/2020", "2",
                "Bemessungsstrom", "Bemessungsstrom In", "", "", "", "", "NR2..3.1", "UN001", "A");
            feature.SetMapping(group);
            CSystem.ClassificationSystems[system.ID] = system;
            CSystem.ClassificationSystemLinks.Add(system.ID, new ClassificationSystemLink(system, file));
            return group;
        }

        Material EtimMaterial(MaterialList list)
        {
            Material material = list.Add("M-1");
            material.SetGroupMapping("ETIM", "EC000001");
            material.SetPropertyValue("ETIM", "EF000001", "16");
            material.Save();
            return material;
        }

        [Fact]
        public void StoredMappings_MoveGroupAndFeatureValueToTheOtherSystem()
        {
            CreateSystems();
            // The mapping names the system in lower case while it is called ECLASS, so system
            // names must match without regard to case.
            etimGroup.AddGroupMapping("eclass", "AAA001");
            // The reload lets the group's mapping collection include the mapping just added before
            // the transfer reads it.
            etimGroup.ClassificationGroupMappings.Reload();
            etimGroup.GetFeatureTemplate("EF000001").AddFeatureTemplateMapping("eclass", "16", "AAB002", "16");
            Material material = EtimMaterial(NewList("Mapping"));

            material.TransferFeatureValues("ETIM", "ECLASS");

            Assert.True(material.IsMapped("ECLASS", "AAA001"));
            Assert.Equal("16", material.GetPropertyValue("eclass", "AAB002"));
            // The transfer adds the ECLASS mapping and keeps the ETIM one.
            Assert.True(material.IsMapped("ETIM", "EC000001"));
        }

        [Fact]
        public void MissingMappings_AreAskedFor_AndStoredForTheNextMaterial()
        {
            CreateSystems();
            Material material = EtimMaterial(NewList("Mapping"));

            List<string> answered;
            // No mappings are stored yet, so the transfer asks for the group first and then for
            // the feature. The driver fills in and confirms both dialogs.
            using (DialogDriver driver = new DialogDriver(form =>
            {
                if (form is GroupMappingForm)
                {
                    DialogDriver.Find<TextEdit>(form, "editMappings").Text = "AAA001";
                    DialogDriver.Find<SimpleButton>(form, "buttonOk").PerformClick();
                }
                else if (form is FeatureMappingForm)
                {
                    DialogDriver.Find<TextEdit>(form, "editDestinationFeatureID").Text = "AAB002";
                    DialogDriver.Find<TextEdit>(form, "editDestinationValueID").Text = "16";
                    DialogDriver.Find<SimpleButton>(form, "buttonOk").PerformClick();
                }
                else
                    form.Close();
            }))
            {
                material.TransferFeatureValues("ETIM", "ECLASS");
                answered = driver.Answered;
            }

            Assert.Equal(new[] { "GroupMappingForm", "FeatureMappingForm" }, answered);
            Assert.True(material.IsMapped("ECLASS", "AAA001"));
            Assert.Equal("16", material.GetPropertyValue("eclass", "AAB002"));
            // The answered group mapping is stored in lower case on the ETIM group, so the next
            // material needs no question.
            Assert.Equal(new[] { "aaa001" }, etimGroup.GetGroupMappingIDs("ECLASS"));
            Assert.Equal("AAB002", etimGroup.GetFeatureTemplate("EF000001").GetFeatureTemplateMapping("eclass", "16").DestinationFeatureID);
        }
    }
}
