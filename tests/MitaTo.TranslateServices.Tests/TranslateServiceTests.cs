using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraNavBar;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Rows;
using MitaTo.LicenseServices;
using MitaTo.TranslateServices;
using Xunit;

namespace MitaTo.TranslateServices.Tests
{
    public class TranslateServiceTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so these statics are set again before every
        /// test.
        /// </summary>
        public TranslateServiceTests()
        {
            // the translations of this assembly stand for those of the program
            TranslateService.ApplicationNamespace = "MitaTo.TranslateServices.Tests";
            TranslateService.MainAssembly = typeof(TranslateServiceTests).Assembly;
        }

        [Fact]
        public void Translate_Form_TranslatesTheCaptionsOfNestedControls()
        {
            // Disposing the form also disposes every control added to it, nested ones too.
            using (Form form = new Form())
            {
                Panel panel = new Panel();
                RadioGroup radioGroup = new RadioGroup();
                radioGroup.Properties.Items.Add(new RadioGroupItem(1, "Ja"));
                panel.Controls.Add(radioGroup);
                NavBarControl navBar = new NavBarControl();
                navBar.Groups.Add(new NavBarGroup("Material"));
                navBar.Items.Add(new NavBarItem("Nein"));
                VGridControl vGrid = new VGridControl();
                BaseRow row = new BaseRow();
                row.Properties.Caption = "Material";
                BaseRow childRow = new BaseRow();
                childRow.Properties.Caption = "Ja";
                row.ChildRows.Add(childRow);
                vGrid.Rows.Add(row);
                GridControl grid = new GridControl();
                RepositoryItemImageComboBox imageComboBox = new RepositoryItemImageComboBox();
                imageComboBox.Items.Add(new ImageComboBoxItem("Nein", 0, -1));
                grid.RepositoryItems.Add(imageComboBox);
                // The radio group sits inside the panel, so Translate must walk child controls to
                // reach it. The grids are reached through their rows and repository items, not
                // through Controls.
                form.Controls.AddRange(new Control[] { panel, navBar, vGrid, grid });

                TranslateService.Translate(form);

                Assert.Equal("Yes", radioGroup.Properties.Items[0].Description);
                // The same source "Material" is expected to give the same text in a nav bar group
                // and in a vertical grid row.
                Assert.Equal("Material item", navBar.Groups[0].Caption);
                Assert.Equal("No", navBar.Items[0].Caption);
                Assert.Equal("Material item", row.Properties.Caption);
                // Child rows are translated as well, not only the top-level rows.
                Assert.Equal("Yes", childRow.Properties.Caption);
                Assert.Equal("No", imageComboBox.Items[0].Description);
            }
        }

        [Fact]
        public void Translate_Text_BreaksLinesFallsBackAndAppliesTheCompanyReplacements()
        {
            // The translation's line break comes back as "\n".
            Assert.Equal("Line 1\nLine 2", TranslateService.Translate("Hinweis"));
            // A text with no translation comes back unchanged.
            Assert.Equal("Unbekannter Text", TranslateService.Translate("Unbekannter Text"));
            // The cast picks the string overload; a bare null literal would not bind unambiguously
            // between this and the form overload.
            Assert.Null(TranslateService.Translate((string)null));

            // no licence company yet: the Moeller entries apply, to the translated text
            CompanyManager.AddReplace(LicenseCompany.Moeller, "description", "Group", "Team");
            try
            {
                Assert.Equal("Team", TranslateService.Translate("Gruppe"));
                // Once a licence company is set, only its own entries apply, so Moeller's
                // replacement no longer does.
                CompanyManager.LicenseCompany = LicenseCompany.Schrack;
                Assert.Equal("Group", TranslateService.Translate("Gruppe"));
            }
            finally
            {
                // Company state is static. Resetting it here keeps the replacement out of the
                // other tests.
                CompanyManager.LicenseCompany = LicenseCompany.None;
                CompanyManager.CompanyList.Clear();
            }
        }

        [Fact]
        public void SetCulture_NolIsInvariantAndANeutralCultureOnlySetsTheUICulture()
        {
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            CultureInfo uiCulture = Thread.CurrentThread.CurrentUICulture;
            try
            {
                // "NOL" is matched in upper case here and gives the invariant culture.
                Assert.Equal(CultureInfo.InvariantCulture, TranslateService.SetCulture("NOL"));
                // A specific, non-default culture is set first so the test can show that
                // SetCulture leaves it alone.
                Thread.CurrentThread.CurrentCulture = new CultureInfo("fr-FR");

                TranslateService.SetCulture("de");

                Assert.Equal("de", Thread.CurrentThread.CurrentUICulture.Name);
                Assert.Equal("fr-FR", Thread.CurrentThread.CurrentCulture.Name);
            }
            finally
            {
                // The statics and thread cultures are restored, because a later test may run on
                // this same thread.
                TranslateService.CurrentCulture = null;
                Thread.CurrentThread.CurrentCulture = culture;
                Thread.CurrentThread.CurrentUICulture = uiCulture;
            }
        }
    }
}
