using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MatClass.Material;
using MitaTo.MainServices;
using MitaTo.TranslateServices;

namespace MitaTo.MatClass
{
    /// <summary>
    /// Material view of one material list (IMaterialForm): a grid of its materials, the focused
    /// material's properties to edit, and its classification property values (system, feature, value).
    /// </summary>
    public class MaterialListForm : Form, IMaterialForm
    {
        /// <summary>
        /// Each name must be a public property of the material's runtime type. FillRow reads it by
        /// reflection, and the array order is the column order. The names also serve as column
        /// names and as translation keys for the headers.
        /// </summary>
        private static readonly string[] columns = { "IdentReference", "ShortDescription", "Manufacturer", "OrderReference", "TypeReference", "ListPrice" };

        private readonly MaterialList materialList;
        private readonly DataGridView materialGrid = new DataGridView();
        private readonly PropertyGrid propertyGrid = new PropertyGrid();
        private readonly DataGridView propertyValueGrid = new DataGridView();

        public MaterialListForm(MaterialList materialList)
        {
            this.materialList = materialList;
            Text = String.IsNullOrEmpty(materialList.Name) ? materialList.Filename : materialList.Name;
            ClientSize = new System.Drawing.Size(860, 520);

            materialGrid.Name = "materialGrid";
            materialGrid.Dock = DockStyle.Fill;
            materialGrid.ReadOnly = true;
            materialGrid.AllowUserToAddRows = false;
            materialGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            materialGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            foreach (string column in columns)
                materialGrid.Columns.Add(column, TranslateService.Translate(column));
            // Row changes can still raise SelectionChanged while the form is being disposed. The
            // panes are left alone then.
            materialGrid.SelectionChanged += delegate { if (!Disposing) ShowFocusedMaterial(); };

            propertyGrid.Dock = DockStyle.Fill;
            // Every property edit is saved at once, and the material's grid row is rewritten so it
            // shows the new values.
            propertyGrid.PropertyValueChanged += delegate { SaveFocusedMaterial(); };

            propertyValueGrid.Dock = DockStyle.Bottom;
            propertyValueGrid.Height = 180;
            propertyValueGrid.Columns.Add("System", TranslateService.Translate("Klassifizierung"));
            propertyValueGrid.Columns.Add("Feature", TranslateService.Translate("Merkmal"));
            propertyValueGrid.Columns.Add("Value", TranslateService.Translate("Wert"));
            propertyValueGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            // The edit is applied only after the cell is left. Rows without a system or a feature
            // are ignored in SetPropertyValue.
            propertyValueGrid.CellEndEdit += delegate (object sender, DataGridViewCellEventArgs e) { SetPropertyValue(e.RowIndex); };

            SplitContainer split = new SplitContainer();
            // The container gets its size first because SplitterDistance 540 must fit inside its
            // width. At the default size it would be out of range.
            split.Size = ClientSize;
            split.Dock = DockStyle.Fill;
            split.SplitterDistance = 540;
            split.Panel1.Controls.Add(materialGrid);
            split.Panel2.Controls.Add(propertyGrid);
            split.Panel2.Controls.Add(propertyValueGrid);
            Controls.Add(split);

            // Nothing is focused yet, so this only fills the grid and clears the panes.
            RefreshView();
        }

        public MaterialList MaterialList
        {
            get { return materialList; }
        }

        public Material FocusedMaterial
        {
            // Tag holds the Material that RefreshView attached to the row.
            get { return materialGrid.CurrentRow == null ? null : materialGrid.CurrentRow.Tag as Material; }
        }

        public List<Material> GetSelectedMaterials()
        {
            List<Material> materials = new List<Material>();
            foreach (DataGridViewRow row in materialGrid.SelectedRows)
                materials.Add((Material)row.Tag);
            // With no rows selected, the focused material stands in. The list is empty when
            // nothing is focused either.
            if (materials.Count == 0 && FocusedMaterial != null)
                materials.Add(FocusedMaterial);
            return materials;
        }

        #region IMaterialForm

        public string FocusedDatabaseID
        {
            get { return materialList.ID; }
        }

        public string FocusedMaterialID
        {
            get { return FocusedMaterial == null ? String.Empty : FocusedMaterial.ID; }
            set
            {
                // Every matching row becomes current in turn, so with duplicate IDs the last match
                // keeps the focus. An ID with no match leaves the focus unchanged.
                foreach (DataGridViewRow row in materialGrid.Rows)
                    if (((Material)row.Tag).ID == value)
                        materialGrid.CurrentCell = row.Cells[0];
            }
        }

        public List<string> GetSelectedMaterialIDList()
        {
            List<string> idList = new List<string>();
            foreach (Material material in GetSelectedMaterials())
                idList.Add(material.ID);
            return idList;
        }

        public string SelectedMaterialListID
        {
            get { return materialList.ID; }
        }

        public string ISOCurrencySymbol
        {
            get { return materialList.ISOCurrencySymbol; }
        }

        /// <summary>
        /// Fills the grid again from the list's materials, keeping the focused material.
        /// </summary>
        public void RefreshView()
        {
            // The ID is read before Rows.Clear, because clearing drops the current row and
            // FocusedMaterialID would then be empty.
            string focusedID = FocusedMaterialID;
            materialGrid.Rows.Clear();
            // Reload comes before enumeration so the grid shows the stored materials.
            materialList.Materials.Reload();
            foreach (Material material in materialList.Materials)
            {
                int index = materialGrid.Rows.Add();
                materialGrid.Rows[index].Tag = material;
                FillRow(materialGrid.Rows[index]);
            }
            if (!String.IsNullOrEmpty(focusedID))
                FocusedMaterialID = focusedID;
            // Called directly so the panes match the restored focus, or are cleared when the list
            // is empty.
            ShowFocusedMaterial();
        }

        #endregion

        private static void FillRow(DataGridViewRow row)
        {
            Material material = (Material)row.Tag;
            for (int i = 0; i < columns.Length; i++)
                row.Cells[i].Value = material.GetType().GetProperty(columns[i]).GetValue(material, null);
        }

        private void ShowFocusedMaterial()
        {
            Material material = FocusedMaterial;
            propertyGrid.SelectedObject = material;
            propertyValueGrid.Rows.Clear();
            // A disabled grid accepts no edits, so SetPropertyValue is not reached from here
            // without a material.
            propertyValueGrid.Enabled = material != null;
            if (material == null)
                return;
            // One row per value. A feature with several values gives several rows with the same
            // system and feature.
            foreach (KeyValuePair<string, Dictionary<string, List<MaterialPropertyValue>>> system in material.PropertyValuesList)
                foreach (KeyValuePair<string, List<MaterialPropertyValue>> feature in system.Value)
                    foreach (MaterialPropertyValue value in feature.Value)
                        propertyValueGrid.Rows.Add(system.Key, feature.Key, value.ValueText);
        }

        private void SaveFocusedMaterial()
        {
            if (FocusedMaterial == null)
                return;
            FocusedMaterial.Save();
            // CurrentRow is the focused material's row, so only that row is refreshed.
            FillRow(materialGrid.CurrentRow);
        }

        /// <summary>
        /// A row of the property value grid, edited or added, sets that property value of the focused material.
        /// </summary>
        private void SetPropertyValue(int rowIndex)
        {
            DataGridViewRow row = propertyValueGrid.Rows[rowIndex];
            string systemName = Convert.ToString(row.Cells[0].Value);
            string featureID = Convert.ToString(row.Cells[1].Value);
            // Convert.ToString turns a null cell into an empty string, so an empty value is passed
            // on, but an empty system or feature is not.
            if (FocusedMaterial == null || String.IsNullOrEmpty(systemName) || String.IsNullOrEmpty(featureID))
                return;
            FocusedMaterial.SetPropertyValue(systemName, featureID, Convert.ToString(row.Cells[2].Value));
            FocusedMaterial.Save();
        }
    }
}
