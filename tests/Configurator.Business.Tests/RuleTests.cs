using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.IO;
using Xunit;

namespace Configurator.Business.Tests
{
    /// <summary>
    /// Conditions that reach other elements of the switchboard, and the licence guard of the model classes.
    /// </summary>
    public class RuleTests : IDisposable
    {
        private readonly string folder;
        private readonly EngineeringProject project;
        private readonly EngineeringMainBusbar busbar;

        public RuleTests()
        {
            EngineeringSystem system = SystemSetup.Load();
            folder = TestSetup.NewFolder();
            project = EngineeringFactory.CreateProject("Rules", folder, null);
            project.SystemName = SystemSetup.SystemName;
            EngineeringDistributionBoard board = (EngineeringDistributionBoard)EngineeringFactory.CreateEngineeringElement(project.Session, SystemSetup.SystemName, (SystemTemplate)system.TemplateList[0]);
            project.DistributionBoards.Add(board);
            busbar = (EngineeringMainBusbar)board.MainBusbars[0];
        }

        public void Dispose()
        {
            System.ComponentModel.LicenseManager.CurrentContext = new DesigntimeLicenseContext();
            project.Session.Disconnect();
            Directory.Delete(folder, true);
        }

        private EngineeringSection Section(int index)
        {
            return (EngineeringSection)busbar.Sections.GetSortedList()[index];
        }

        [Fact]
        public void ConditionsReachTheParentAndTheNeighbours()
        {
            EngineeringModule breaker = (EngineeringModule)Section(0).Modules[0];
            Assert.True(ConditionManager.CheckCondition(breaker, "parent.SectionWidth = 800"));
            Assert.True(ConditionManager.CheckCondition(Section(1), "left.SwitchType = IZM2"));
            Assert.True(ConditionManager.CheckCondition(Section(1), "right.PlinthHeight = 100"));
            Assert.True(ConditionManager.CheckCondition(Section(0), "mainbusbar.BusbarConductorsCount = 4"));
            // The first section has no left neighbour: the condition does not hold.
            Assert.False(ConditionManager.CheckCondition(Section(0), "left.SwitchType = IZM2"));
            Assert.Equal("2200", ConditionManager.ToValue(Section(2), "hoehe", ConvertToValueType.PorpertyStringValue));
        }

        [Fact]
        public void FunctionOperandsReadTheirWholeArgument()
        {
            EngineeringModule breaker = (EngineeringModule)Section(0).Modules[0];
            Assert.True(ConditionManager.CheckCondition(busbar, "sum(\"XFSection.SectionWidth\") = 1600"));
            Assert.True(ConditionManager.CheckCondition(Section(1), "countno(\"XFSwitchDisconnectorModule\") = 0"));
            Assert.Equal("800", Value(breaker, "appartent(\"PowerSection\").SectionWidth"));
            Assert.Equal("Ok", Value(Section(0), "count(\"SwitchType.IZM2\")"));
            Assert.True(ConditionManager.CheckCondition(busbar, "count(\"XFSection\") = 2"));
            Assert.Equal("Ok", Value(Section(0), "counttypetext(\"SwitchType.IZM2\")"));

            EngineeringProperty rotation = new EngineeringProperty(project.Session, "rotation");
            rotation.StringValue = "90";
            Section(0).Properties.Add(rotation);
            Assert.True(ConditionManager.CheckCondition(breaker, "rotationy(\"PowerSection\") = 90"));
        }

        private static string Value(EngineeringElement element, string operand)
        {
            return ConditionManager.ToValue(element, operand, ConvertToValueType.PorpertyStringValue);
        }

        [Fact]
        public void GuardedClassesNeedALicenceAtRunTime()
        {
            System.ComponentModel.LicenseManager.CurrentContext = new LicenseContext();
            Assert.Throws<LicenseException>(() => EngineeringSection.Factory(project.Session));
            Assert.Throws<LicenseException>(() => new SurchargeService());

            System.ComponentModel.LicenseManager.CurrentContext = new DesigntimeLicenseContext();
            Assert.NotNull(EngineeringSection.Factory(project.Session));
        }
    }
}
