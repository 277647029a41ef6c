using System.ComponentModel;
using System.ComponentModel.Design;
using System.IO;
using Xunit;

namespace Configurator.Business.Tests
{
    public class ProjectTests
    {
        public ProjectTests()
        {
            // Licence-guarded classes need the design-time context here.
            System.ComponentModel.LicenseManager.CurrentContext = new DesigntimeLicenseContext();
        }

        [Fact]
        public void CreateSaveAndOpenProject()
        {
            // The folder name is random and unique, and the finally block removes it even when an
            // assertion fails.
            string folder = Path.Combine(Path.GetTempPath(), "c013-" + Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            try
            {
                EngineeringProject project = EngineeringFactory.CreateProject("Board 1", folder, null);
                Assert.NotNull(project);
                // The file is the project name plus ".amp" in the given folder, with the space
                // kept.
                Assert.Equal(Path.Combine(folder, "Board 1.amp"), project.Filename);
                project.Name = "Board 1";
                project.Description = "Test board";
                // The Oid is taken before saving so the reopened list can be matched against it.
                int mainListOid = project.Materials.Oid;
                project.Save();
                // The session is disconnected so that GetProject reads the saved file through a
                // session of its own.
                project.Session.Disconnect();

                EngineeringProject opened = ConfiguratorDatabase.GetProject(project.Filename);
                Assert.Equal("Board 1", opened.Name);
                Assert.Equal("Test board", opened.Description);
                Assert.Equal(project.Filename, opened.Filename);
                Assert.NotNull(opened.FVProps);
                Assert.NotNull(opened.FVProps.Section_pa);
                // The project's main material list is found again, not made anew.
                Assert.Equal(mainListOid, opened.Materials.Oid);
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void MaterialListWithoutKeywordsInADatabaseIsLoaded()
        {
            string folder = Path.Combine(Path.GetTempPath(), "c013-" + Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            string file = Path.Combine(folder, "Catalogue.amj");
            // This list belongs to a default session, not to the catalogue file.
            MatClass.Material.MaterialList known = new MatClass.Material.MaterialList(new DevExpress.Xpo.Session());
            known.Keywords = "privaRen";
            try
            {
                DevExpress.Xpo.Session session = ConfiguratorDatabase.GetSession(file);
                MatClass.Material.MaterialList list = new MatClass.Material.MaterialList(session);
                list.Name = "Catalogue";
                // A list with null keywords must still load and must not be taken for the known
                // list.
                list.Keywords = null;
                list.Save();
                // The list is written and the session closed before GetMaterialLists reads the
                // file.
                session.Disconnect();

                // A list of another database is already known by its keyword.
                MaterialManager.MaterialLists.Add(known);
                System.Collections.ArrayList lists = MaterialManager.GetMaterialLists(new FileInfo(file));
                Assert.Single(lists);
                Assert.Equal("Catalogue", ((MatClass.Material.MaterialList)lists[0]).Name);
            }
            finally
            {
                // MaterialLists is static, so the known list is removed even if the test fails.
                MaterialManager.MaterialLists.Remove(known);
                Directory.Delete(folder, true);
            }
        }
    }
}
