using System;
using System.Collections;
using System.IO;
using DevExpress.Xpo;
using Xunit;

namespace Configurator.Business.Tests
{
    /// <summary>
    /// The jobs on the shipped system: load it, build a switchboard from its units and templates.
    /// </summary>
    public class SystemJobTests
    {
        private readonly EngineeringSystem system;

        public SystemJobTests()
        {
            system = SystemSetup.Load();
        }

        [Fact]
        public void LoadAllReadsTheShippedSystem()
        {
            Assert.NotNull(system);
            // Identification has the two-part form, while GetSystem takes the short SystemName.
            Assert.Equal("Dallatia.privaRen", system.Identification);
            Assert.Contains(system, System.Linq.Enumerable.Cast<EngineeringSystem>(EngineeringSystemsManager.Systems.Values));
            SystemUnit section = EngineeringSystemsManager.GetSystemUnit(SystemSetup.SystemName, "PowerSection");
            Assert.Equal(SystemUnitKindOfType.Section, section.KindOfType);
            Assert.Equal(SystemUnitKindOfType.Module, EngineeringSystemsManager.GetSystemUnit(SystemSetup.SystemName, "PowerModule").KindOfType);
            // Unknown units and systems give null rather than throwing.
            Assert.Null(EngineeringSystemsManager.GetSystemUnit(SystemSetup.SystemName, "NoSuchUnit"));
            Assert.Null(EngineeringSystemsManager.GetSystem("NoSuchSystem"));
        }

        [Fact]
        public void AMissingSystemsLocationIsSkipped()
        {
            // A random name under the temp folder that does not exist; loading from it must not
            // throw.
            EngineeringSystemsManager.LoadAll(Path.Combine(Path.GetTempPath(), "c013-" + Path.GetRandomFileName()));
            Assert.False(EngineeringSystemsManager.IsAdvancedSystem);
            // The skipped location leaves the system loaded earlier registered, as the same
            // instance.
            Assert.Same(system, EngineeringSystemsManager.GetSystem(SystemSetup.SystemName));
        }

        [Fact]
        public void TemplateBuildsTheSwitchboard()
        {
            Session session = new Session();
            SystemTemplate template = (SystemTemplate)system.TemplateList[0];
            Assert.Equal("Standard", template.Name);
            // A bare session without a project is enough for a template to build a board.
            EngineeringElement board = EngineeringFactory.CreateEngineeringElement(session, SystemSetup.SystemName, template);
            Assert.IsType<EngineeringDistributionBoard>(board);
            Assert.Null(EngineeringFactory.CreateEngineeringElement(session, SystemSetup.SystemName, "NoSuchUnit", null));
        }
    }
}
