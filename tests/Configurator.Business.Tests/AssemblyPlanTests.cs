using System;
using System.Collections.Generic;
using System.IO;
using Configurator.Business.AssemblyPlan;
using Xunit;

namespace Configurator.Business.Tests
{
    /// <summary>
    /// Element pictures of the system's picture plug-in (part 014), automatic mounting through the
    /// positioner, and the drawing sheets of the assembly plan.
    /// </summary>
    public class AssemblyPlanTests : IDisposable
    {
        private readonly string folder;
        private readonly EngineeringProject project;
        private readonly EngineeringMainBusbar busbar;

        public AssemblyPlanTests()
        {
            EngineeringSystem system = SystemSetup.Load();
            folder = TestSetup.NewFolder();
            project = EngineeringFactory.CreateProject("Plan", folder, null);
            project.SystemName = SystemSetup.SystemName;
            EngineeringDistributionBoard board = (EngineeringDistributionBoard)EngineeringFactory.CreateEngineeringElement(project.Session, SystemSetup.SystemName, (SystemTemplate)system.TemplateList[0]);
            project.DistributionBoards.Add(board);
            busbar = (EngineeringMainBusbar)board.MainBusbars[0];
            // The view direction is static state shared by every test, so each test sets it back
            // to the front view before it runs.
            PictureViewContext.CurrentDirection = PictureViewDirection.Front;
        }

        public void Dispose()
        {
            // The session is closed before the folder the project was created in is deleted.
            project.Session.Disconnect();
            Directory.Delete(folder, true);
        }

        private EngineeringSection Section(int index)
        {
            // The index is the section's place in sorted order, not the order in which the
            // sections were added.
            return (EngineeringSection)busbar.Sections.GetSortedList()[index];
        }

        [Fact]
        public void ElementsGetThePicturesOfTheirUnitsAndModulesAreMounted()
        {
            Assert.True(EngineeringSystemsManager.IsPicturesAssemblyAvailable("Dallatia.privaRen"));
            Assert.Equal("privaRenXPFieldNew", Section(0).Picture.GetType().Name);
            Assert.Equal("privaRenXFField", Section(1).Picture.GetType().Name);
            Assert.Equal(800, Section(1).Picture.Bounds.Width);
            // The busbar has no picture of its own.
            Assert.Null(busbar.Picture);

            EngineeringModule fuseSwitch = (EngineeringModule)Section(1).Modules[0];
            // True means the module found a place in its section's picture; a placed module then
            // sits below the top edge, so its Y is above zero.
            Assert.True(fuseSwitch.MountToParentPicture());
            Assert.True(fuseSwitch.IsMounted);
            Assert.True(fuseSwitch.MountingPositionY > 0);
        }

        [Fact]
        public void DrawingSheetsGiveAPagePerSection()
        {
            // UpdateSheets refills the static Sheets list; its first entry is the sheet without a
            // picture.
            DrawingSheet.UpdateSheets(Section(0));
            Assert.Equal(new[] { "None", "MitaTo Standard" }, DrawingSheet.Sheets.ConvertAll(s => s.Name).ToArray());
            DrawingSheet sheet = DrawingSheet.Sheets[1];
            sheet.EngineeringProject = project;
            sheet.UpdatePageContents();
            Assert.Equal(3, sheet.PageContents.Count);

            sheet.SelectedPageContent = sheet.PageContents.Find(c => c.Name == "Section");
            // A page per section: the board has three sections, and page numbers start at 1, so
            // the third page is number 3.
            Assert.Equal(3, sheet.Pages.Count);
            Assert.Equal(3, sheet.Pages[2].PageNumber);
            Assert.Same(Section(2), sheet.Pages[2].EngineeringElements[0]);

            sheet.SelectedPageContent = sheet.PageContents.Find(c => c.Name == "DistributionBoard");
            // Choosing the whole board as the page content gives one page, however many sections
            // there are.
            Assert.Single(sheet.Pages);

            // The None sheet has no picture and so no page contents.
            DrawingSheet.Sheets[0].UpdatePageContents();
            Assert.Empty(DrawingSheet.Sheets[0].PageContents);
        }
    }
}
