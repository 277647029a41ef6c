using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DevExpress.Xpo;
using MitaTo.MainServices;
using Xunit;

namespace MitaTo.MainServices.Tests
{
    public class TestOrder : XPObject
    {
        public TestOrder(Session session) : base(session) { }
        public string ID { get { return id; } set { SetPropertyValue("ID", ref id, value); } } string id;
        public string Name { get { return name; } set { SetPropertyValue("Name", ref name, value); } } string name;
        [Association("Order-Lines", typeof(TestOrderLine)), Aggregated]
        public XPCollection Lines { get { return GetCollection("Lines"); } }
    }

    public class TestOrderLine : XPObject
    {
        public TestOrderLine(Session session) : base(session) { }
        [Association("Order-Lines")]
        public TestOrder Order;
        public string Text { get { return text; } set { SetPropertyValue("Text", ref text, value); } } string text;
    }

    public class MainServicesTests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "MainServicesTests-" + Guid.NewGuid().ToString("N"));

        public MainServicesTests()
        {
            Directory.CreateDirectory(folder);
        }

        public void Dispose()
        {
            Directory.Delete(folder, true);
        }

        [Fact]
        public void MaterialDatabases_AreFoundInTheSettingsPathsAndOpened()
        {
            string defaultFolder = Path.Combine(folder, "Default");
            string otherFolder = Path.Combine(folder, "Other");
            Directory.CreateDirectory(defaultFolder);
            Directory.CreateDirectory(otherFolder);
            new SettingsManager().Settings.DatabasePathList = defaultFolder + ";" + otherFolder;
            SettingsManager.CreateSettings(Path.Combine(folder, "MatClass.Settings.xml"));

            // a database in the second folder, and one of the old "*.MatClass.mdb" kind in the first
            string steel = DatabaseServices.GetMaterialDatabaseFilename(otherFolder, "Steel");
            Session session = DatabaseServices.GetSession(steel);
            DatabaseServices.SetProjectInformation(session, "Author", "Test");
            session.Disconnect();
            Session old = DatabaseServices.GetSession(Path.Combine(defaultFolder, "Old.MatClass.mdb"));
            DatabaseServices.SetProjectInformation(old, "Author", "Old");
            old.Disconnect();

            List<FileInfo> files = DatabaseServices.GetMaterialDatabaseFiles();

            Assert.Equal(defaultFolder, DatabaseServices.DefaultDatabasePath);
            Assert.Equal(new[] { "Old.MatClass", "Steel.MatClass" }, files.Select(f => f.Name).ToArray());
            Session opened = DatabaseServices.GetSession(files[1].FullName, true);
            Assert.Equal("Test", DatabaseServices.GetProjectInformation(opened, "Author"));
            opened.Disconnect();
            Assert.Equal("Old", DatabaseServices.GetProjectInformation(files[0].FullName, "Author"));

            ApplicationServices.ProductName = "MatClass";
            Session material = DatabaseServices.CreateMaterialDatabase();
            Assert.EndsWith("MatClass Material.mdb;Mode=Share Deny None;", material.ConnectionString);
        }

        [Fact]
        public void ProjectInformation_IsUpdatedInPlaceAndGivesTheMajorVersion()
        {
            string file = Path.Combine(folder, "Project.matclass");
            Assert.Equal(-1, DatabaseServices.GetMajorVersion(file));

            DatabaseServices.SetProjectInformation(file, "ApplicationVersion", "2.0");
            DatabaseServices.SetProjectInformation(file, "ApplicationVersion", "3.1.2");

            Assert.Equal("3.1.2", DatabaseServices.GetProjectInformation(file, "applicationversion"));
            Assert.Equal(3, DatabaseServices.GetMajorVersion(file));
            Session session = DatabaseServices.GetSession(file);
            Assert.Equal(1, new XPCollection(session, typeof(ProjectInformation)).Count);
            session.Disconnect();
        }

        [Fact]
        public void Clone_CopiesValuesAndAggregatedLinesButNotTheID()
        {
            Session source = DatabaseServices.GetSession(Path.Combine(folder, "Source.MatClass"));
            TestOrder order = new TestOrder(source) { ID = "A-1", Name = "Order" };
            order.Lines.Add(new TestOrderLine(source) { Text = "first" });
            order.Lines.Add(new TestOrderLine(source) { Text = "second" });
            order.Save();
            string targetFile = Path.Combine(folder, "Target.MatClass");
            Session target = DatabaseServices.GetSession(targetFile);

            TestOrder copy = (TestOrder)DatabaseServices.Clone(order, target);
            copy.Save();
            target.Disconnect();

            Session reread = DatabaseServices.GetSession(targetFile);
            TestOrder read = new XPCollection<TestOrder>(reread).Single();
            Assert.Equal("Order", read.Name);
            Assert.Null(read.ID);
            Assert.Equal(new[] { "first", "second" }, read.Lines.Cast<TestOrderLine>().Select(l => l.Text).OrderBy(t => t).ToArray());
            Assert.Equal(2, order.Lines.Count);
            reread.Disconnect();
            source.Disconnect();
        }

        [Fact]
        public void Settings_AreSavedAndReadBack()
        {
            string file = Path.Combine(folder, "Settings.xml");
            new SettingsManager().Settings.DatabasePathList = folder;
            SettingsManager.CreateSettings(file);
            SettingsManager.ActiveSettings.PriceFactor = 2.5m;
            SettingsManager.ActiveSettings.RecentSupplier = "Supplier";
            SettingsManager.SaveActiveSettings();

            SettingsManager.ActiveSettings.PriceFactor = 1;
            SettingsManager.ActiveSettings.RecentSupplier = string.Empty;
            SettingsManager.CreateSettings(file);

            Assert.Equal(2.5m, SettingsManager.ActiveSettings.PriceFactor);
            Assert.Equal("Supplier", SettingsManager.ActiveSettings.RecentSupplier);
            Assert.Equal(folder, SettingsManager.ActiveSettings.DatabasePathList);
        }

        [Fact]
        public void Settings_AreReadBack_WhenTheFileHoldsASettingThatNoLongerExists()
        {
            string file = Path.Combine(folder, "Settings.xml");
            SettingsManager.CreateSettings(file);
            SettingsManager.ActiveSettings.PriceFactor = 2.5m;
            SettingsManager.SaveActiveSettings();
            var stream = new MemoryStream();
            new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter().Serialize(stream, "old value");
            string xml = File.ReadAllText(file);
            int end = xml.LastIndexOf("</", StringComparison.Ordinal);
            File.WriteAllText(file, xml.Substring(0, end) + "<OldSetting>" + Convert.ToBase64String(stream.ToArray()) + "</OldSetting>" + xml.Substring(end));

            SettingsManager.ActiveSettings.PriceFactor = 1;
            SettingsManager.CreateSettings(file);

            Assert.Equal(2.5m, SettingsManager.ActiveSettings.PriceFactor);
        }

        [Fact]
        public void Settings_AreRefused_WhenTheFileHoldsATypeThatNoSettingHas()
        {
            string file = Path.Combine(folder, "Settings.xml");
            SettingsManager.CreateSettings(file);
            var stream = new MemoryStream();
            new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter().Serialize(stream, new Version(1, 0));
            string xml = File.ReadAllText(file);
            int end = xml.LastIndexOf("</", StringComparison.Ordinal);
            File.WriteAllText(file, xml.Substring(0, end) + "<OldSetting>" + Convert.ToBase64String(stream.ToArray()) + "</OldSetting>" + xml.Substring(end));

            Assert.Throws<System.Runtime.Serialization.SerializationException>(() => SettingsManager.CreateSettings(file));
        }

        [Fact]
        public void Results_AreListedWithTheirTypeText()
        {
            ResultServices.ClearResultItemList();
            ResultServices.AddResult(ResultType.Warning, "Preis fehlt", "Preis", "");

            Assert.True(ResultServices.ShowRequired);
            Assert.Equal("Warnung", ResultServices.ResultItemList[0].ResultTypeText);
            Assert.Equal("Unbekannt", ResultItem.Factory((ResultType)42, "x").ResultTypeText);
            ResultServices.ClearResultItemList();
        }
    }
}
