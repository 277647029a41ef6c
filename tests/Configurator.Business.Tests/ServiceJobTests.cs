using System;
using System.Collections;
using System.ComponentModel.Design;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using Xunit;

using SupportType = MitaTo.TranslateServices.SupportType;
using CompanyReplaceType = MitaTo.TranslateServices.CompanyReplaceType;
namespace Configurator.Business.Tests
{
    /// <summary>
    /// The jobs that need no engineering system: translation, company branding and colours, newsfeeds,
    /// print, project information and the recent-projects history.
    /// </summary>
    public class ServiceJobTests
    {
        public ServiceJobTests()
        {
            TestSetup.Begin();
        }

        [Fact]
        public void TranslatorReadsItsResourcesAndAppliesTheCompanyReplacements()
        {
            CompanyManager.AddReplace("translatortest", "description", "Switchboard", "Distribution board", string.Empty);
            LicenseManager.Instance.CompanyName = "TranslatorTest";
            try
            {
                Assert.Equal("The newsfeed could not be read: timeout", string.Format(Translator.Translate("20814"), "timeout"));
                Assert.Equal("Distribution board 2", Translator.Translate("Switchboard 2"));
                // A text that has no translation comes back as it is.
                Assert.Equal("Busbar 3", Translator.Translate("Busbar 3"));
                Assert.Null(Translator.Translate((string)null));

                // Registering one action key twice is refused with the numbered message.
                new Actions();
                Actions.RegisterAction("print", new TestAction());
                ApplicationException e = Assert.Throws<ApplicationException>(() => Actions.RegisterAction("print", new TestAction()));
                Assert.Equal("An action with the key 'print' is already registered.", e.Message);
            }
            finally
            {
                LicenseManager.Instance.CompanyName = string.Empty;
            }
        }

        [Fact]
        public void SetCultureSetsTheUiCultureAndKeepsTheFormatCultureForANeutralOne()
        {
            CultureInfo ui = Thread.CurrentThread.CurrentUICulture, format = Thread.CurrentThread.CurrentCulture;
            try
            {
                Assert.Equal("de-DE", Translator.SetCulture("de-DE").Name);
                Assert.Equal("de-DE", Thread.CurrentThread.CurrentCulture.Name);
                Translator.SetCulture("fr");
                Assert.Equal("fr", Thread.CurrentThread.CurrentUICulture.Name);
                Assert.Equal("de-DE", Thread.CurrentThread.CurrentCulture.Name);
                Assert.Equal(CultureInfo.InvariantCulture, Translator.SetCulture("Default"));
                Assert.Equal("DE", Translator.ConvertLanguageAlpha3CodeToTwoLetterISOLanguageName("deu"));
                Assert.Equal(string.Empty, Translator.ConvertLanguageAlpha3CodeToTwoLetterISOLanguageName("xyz"));
            }
            finally
            {
                Thread.CurrentThread.CurrentUICulture = ui;
                Thread.CurrentThread.CurrentCulture = format;
            }
        }

        [Fact]
        public void CompanyReplacementsSupportAndColours()
        {
            CompanyManager.AddReplace("BrandTest", "image", "logo", "brandlogo", string.Empty);
            CompanyManager.AddReplace("BrandTest", "description", "Cabinet", "Enclosure", string.Empty);
            CompanyManager.AddSupport("BrandTest", "Telephony", "+00 123", null);
            LicenseManager.Instance.CompanyName = "brandtest";
            try
            {
                Assert.Equal("brandlogo.png", CompanyManager.ReplaceImage("logo.png"));
                Assert.Equal("Enclosure 1", CompanyManager.ReplaceDescription("Cabinet 1"));
                Assert.Same(CompanyManager.GetCompany("BRANDTEST"), CompanyManager.GetCompany("brandtest"));
                Assert.Equal("+00 123", CompanyManager.GetSupport(SupportType.Phone).Description);
                Assert.Null(CompanyManager.GetSupport(SupportType.Mail));

                // The colours of a style apply only with the trial colour feature of a licence; no
                // licence is here, so every control keeps its own colour.
                ColorManager.AddColor("Blue", "PanelHeader.BackColor", "0,0,255");
                LicenseManager.Instance.ApplicationStyle = "blue";
                Assert.Equal(Color.Gray, ColorManager.GetColor("PanelHeader.BackColor", Color.Gray));
                using (System.Windows.Forms.Panel panel = new System.Windows.Forms.Panel())
                {
                    panel.Name = "panelHeader1";
                    panel.BackColor = Color.White;
                    ColorManager.SetColors(panel);
                    Assert.Equal(Color.White, panel.BackColor);
                }
            }
            finally
            {
                LicenseManager.Instance.CompanyName = string.Empty;
                LicenseManager.Instance.ApplicationStyle = string.Empty;
            }
        }

        [Fact]
        public void NewsfeedRetrievesTheCompanyFeedFromThisMachine()
        {
            int port = FreePort();
            string prefix = string.Format("http://127.0.0.1:{0}/", port);
            string feed = "<?xml version=\"1.0\"?><rss version=\"2.0\"><channel><title>Dallatia news</title>"
                + "<description>Product news</description><language>en</language>"
                + "<item><title>privaRen 2</title><guid>n1</guid><description>New sections</description></item>"
                + "<item><title>Price list</title><guid>n2</guid></item></channel></rss>";
            using (HttpListener listener = new HttpListener())
            {
                listener.Prefixes.Add(prefix);
                listener.Start();
                Thread server = new Thread(() =>
                {
                    try
                    {
                        while (listener.IsListening)
                        {
                            HttpListenerContext context = listener.GetContext();
                            byte[] body = Encoding.UTF8.GetBytes(feed);
                            context.Response.StatusCode = context.Request.Url.AbsolutePath == "/news.rss" ? 200 : 404;
                            if (context.Response.StatusCode == 200)
                                context.Response.OutputStream.Write(body, 0, body.Length);
                            context.Response.Close();
                        }
                    }
                    catch (HttpListenerException) { }
                    catch (ObjectDisposedException) { }
                });
                server.IsBackground = true;
                server.Start();

                string company = "newstest" + port;
                CompanyManager.AddNewsfeed(company, "News test", "en", "de", prefix + "news.rss");
                CompanyManager.AddNewsfeed(company, "News test", "de", "en", prefix + "nachrichten.rss");
                LicenseManager.Instance.CompanyName = company;
                Translator.CurrentCulture = new CultureInfo("en-GB");
                try
                {
                    Newsfeed newsfeed = CompanyManager.GetNewsfeed();
                    Assert.Equal("en", newsfeed.Language);
                    newsfeed.RetrieveData();
                    Assert.False(newsfeed.IsError);
                    Assert.Equal("Dallatia news", newsfeed.Reader.Feed.Title);
                    Assert.Equal(2, newsfeed.Reader.Feed.RssItems.Count);
                    Assert.False(newsfeed.Reader.IsAllRead());

                    // The German feed is not served: the reader reports the error instead of throwing
                    // (its own reader, since the newsfeed's would show the warning box).
                    Newsfeed german = CompanyManager.GetNewsfeed("DE");
                    Assert.Equal("en", german.AlternativeLanguage);
                    RssReader reader = RssReader.Factory(german.Name, german.Language, german.Url);
                    string message = null;
                    reader.Error += (sender, e) => message = e.Message;
                    reader.SilentMode = true;
                    reader.Retrieve();
                    Assert.True(reader.IsError);
                    Assert.Contains("404", message);
                }
                finally
                {
                    LicenseManager.Instance.CompanyName = string.Empty;
                    Translator.CurrentCulture = null;
                    listener.Stop();
                }
            }
        }

        [Fact]
        public void PrintManagerKeepsOneDialogWithItsSettings()
        {
            Assert.True(PrintManager.ShowPrintDialog);
            PrintManager.PrintDialog.AllowSomePages = true;
            Assert.True(PrintManager.PrintDialog.AllowSomePages);
            Assert.Same(PrintManager.PrintDialog, PrintManager.PrintDialog);
        }

        [Fact]
        public void ProjectInformationAndRecentProjectsHistory()
        {
            string folder = TestSetup.NewFolder();
            try
            {
                EngineeringProject first = EngineeringFactory.CreateProject("Hall A", folder, null);
                first.Name = "Hall A";
                first.Save();
                EngineeringProject second = EngineeringFactory.CreateProject("Hall B", folder, null);
                second.Name = "Hall B";
                second.Save();
                first.Session.Disconnect();
                second.Session.Disconnect();

                Assert.Equal(string.Empty, ConfiguratorDatabase.GetProjectInformation(first.Filename, "NoSuchInformation"));
                ConfiguratorDatabase.SetProjectInformation(first.Filename, "ConfiguratorVersion", "4.2.1");
                Assert.Equal(4, ConfiguratorDatabase.GetMajorVersion(first.Filename));
                Hashtable information = ConfiguratorDatabase.GetProjectInformation(first.Filename);
                Assert.Equal("4.2.1", information["ConfiguratorVersion"]);
                Assert.Equal("Hall A", information["Name"]);

                // The company's default path names the folder of the default database (as a
                // company node of a system description gives it).
                if (!LicenseManager.Instance.DefaultPathNameList.ContainsKey("historytest"))
                    LicenseManager.Instance.DefaultPathNameList.Add("historytest", "c013-historytest");
                LicenseManager.Instance.CompanyName = "HistoryTest";
                ConfiguratorDatabase.UpdateDefaultSession();
                ProjectHistory history = ProjectHistoryManager.History;
                history.UpdateHistoryItem(first);
                history.UpdateHistoryItem(second);
                first.Name = "Hall A1";
                history.UpdateHistoryItem(first);
                Assert.Equal("Hall A1", history.GetHistoryItem(first.Filename.ToUpper()).ProjectName);
                Assert.Equal(2, Listed(history, folder));
                history.DeleteHistoryItem(Path.Combine(folder, "unknown.amp"));
                history.DeleteHistoryItem(second);
                Assert.Equal(1, Listed(history, folder));
                history.DeleteHistoryItem(first);

                ProjectHistoryManager.SaveRecentSystemName("Dallatia.privaRen");
                ProjectHistoryManager.SaveRecentTemplateName("Standard");
                Assert.Equal("Dallatia.privaRen", ProjectHistoryManager.LoadRecentSystemName());
                Assert.Equal("Standard", ProjectHistoryManager.LoadRecentTemplateName());
            }
            finally
            {
                LicenseManager.Instance.CompanyName = string.Empty;
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void SettingsSavedAreLoadedAndATypeThatNoSettingHasIsRefused()
        {
            string file = Path.Combine(TestSetup.NewFolder(), "test.settings");
            Debug.SkipSaveSettings = false;
            SettingsManager manager = new SettingsManager(file);
            Debug.SkipSaveSettings = true;
            Assert.True(manager.LoadSettings());

            MemoryStream stream = new MemoryStream();
            new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter().Serialize(stream, new Version(1, 0));
            string xml = File.ReadAllText(file);
            int end = xml.LastIndexOf("</", StringComparison.Ordinal);
            File.WriteAllText(file, xml.Substring(0, end) + "<OldSetting>" + Convert.ToBase64String(stream.ToArray()) + "</OldSetting>" + xml.Substring(end));
            Assert.False(manager.LoadSettings());
            Directory.Delete(Path.GetDirectoryName(file), true);
        }

        private static int Listed(ProjectHistory history, string folder)
        {
            int count = 0;
            foreach (ProjectHistoryItem item in history.Items)
                if (item.Filename.StartsWith(folder)) count++;
            return count;
        }

        private static int FreePort()
        {
            System.Net.Sockets.TcpListener l = new System.Net.Sockets.TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        private class TestAction : Action
        {
            public TestAction() : base(null) { }
            public override bool Visible { get; set; }
            public override bool Enabled { get; set; }
        }
    }

    /// <summary>
    /// What every test of this part begins with: the design-time licence context, settings that are
    /// not written back, and the translations of this part.
    /// </summary>
    internal static class TestSetup
    {
        private static bool done;

        public static void Begin()
        {
            System.ComponentModel.LicenseManager.CurrentContext = new DesigntimeLicenseContext();
            if (done) return;
            done = true;
            Debug.SkipSaveSettings = true;
            SettingsManager.CreateSettings();
            Translator.MainAssembly = typeof(Translator).Assembly;
        }

        public static string NewFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "c013-" + Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            return folder;
        }
    }
}
