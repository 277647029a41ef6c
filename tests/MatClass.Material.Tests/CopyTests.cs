using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MitaTo.MainServices;
using Xunit;

namespace MatClass.Material.Tests
{
    public class CopyTests : TestFolder
    {
        [Fact]
        public void CopyIntoAListWithTheSameIdent_AsksAndCreatesItUnderTheOfferedIdent()
        {
            MaterialList source = NewList("Quelle");
            MaterialList destination = NewList("Ziel");
            Material original = source.Add("A-1");
            original.Manufacturer = "ACME";
            original.Save();
            Material existing = destination.Add("A-1");
            existing.Manufacturer = "Alt";
            existing.Save();

            Material copy;
            List<string> answered;
            DataConflictOptionsForm.LastResolutionMode = ResolutionMode.Unknown;
            using (DialogDriver driver = new DialogDriver(form =>
            {
                if (form is DataConflictOptionsForm)
                {
                    DialogDriver.Find<CheckEdit>(form, "checkEditCreate").Checked = true;
                    DialogDriver.Find<SimpleButton>(form, "buttonContinue").PerformClick();
                }
                else
                    form.Close();
            }))
            {
                copy = original.CopyTo(destination);
                answered = driver.Answered;
            }

            Assert.Equal(new[] { "DataConflictOptionsForm" }, answered);
            Assert.Equal(ResolutionMode.Create, DataConflictOptionsForm.LastResolutionMode);
            Assert.Equal("A-1 (2)", copy.IdentReference);
            Assert.Equal("ACME", copy.Manufacturer);
            Assert.Same(destination, copy.Owner);
            Assert.Equal(new[] { "A-1", "A-1 (2)" }, destination.Materials.Cast<Material>().Select(m => m.IdentReference).OrderBy(s => s));
            Assert.Equal("Alt", destination.GetMaterial("IdentReference", "A-1").Manufacturer);
            Assert.True(ApplicationServices.ShowDataConflictOptionsForm);
        }

        [Fact]
        public void UpdateWith_OnAListWhoseFileIsReadOnly_ReportsTheFailedSave_AndKeepsTheStoredValues()
        {
            MaterialList master = NewList("Quelle");
            Material source = master.Add("A-1");
            source.Manufacturer = "Neu";
            source.Save();
            MaterialList list = NewList("Ziel");
            list.Add("A-1").Save();
            string file = list.Filename;
            MaterialManager.CloseMaterialList(list);
            File.SetAttributes(file, FileAttributes.ReadOnly);
            Material material = MaterialManager.GetMaterialListByFilename(file).GetMaterial("IdentReference", "A-1");

            Assert.Throws<InvalidOperationException>(() => material.UpdateWith(source));
            Assert.Null(material.Manufacturer);
        }
    }
}
