// Stand-in for the DevExpress WinForms controls (DevExpress.XtraEditors.Repository), written for this project.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>
    /// Editor settings shared by editors, bar edit items and grids. For a bar edit item it makes the
    /// Windows Forms control that edits the value (CreateEditor/GetValue/SetValue/HookChanged).
    /// </summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        internal event EventHandler Changed;
        bool readOnly;
        BorderStyles borderStyle;

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public bool AutoHeight { get; set; } = true;
        public BorderStyles BorderStyle { get => borderStyle; set { borderStyle = value; OnChanged(); } }
        public string Name { get; set; }
        public bool ReadOnly { get => readOnly; set { readOnly = value; OnChanged(); } }

        public void BeginInit() { }
        public void EndInit() { OnChanged(); }

        protected void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }

        /// <summary>
        /// Only this text box honours ReadOnly; the combo, spin and check editors ignore it, unlike
        /// DevExpress editors. MaskData and NullText are never applied either.
        /// </summary>
        internal virtual Control CreateEditor() => new TextBox { ReadOnly = ReadOnly };
        internal virtual object GetValue(Control editor) => editor.Text;
        internal virtual void SetValue(Control editor, object value) { editor.Text = value?.ToString() ?? ""; }
        internal virtual void HookChanged(Control editor, Action changed) { editor.TextChanged += (s, e) => changed(); }
        internal virtual void RaiseChanging(object newValue) { }
    }

    public class RepositoryItemCollection : ItemCollection<RepositoryItem> { }

    public class MaskProperties
    {
        public bool BeepOnError { get; set; }
        public string Blank { get; set; } = "_";
        public string EditMask { get; set; } = "";
        public bool IgnoreMaskBlank { get; set; } = true;
        public MaskType MaskType { get; set; }
        public bool SaveLiteral { get; set; } = true;
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        public MaskProperties MaskData { get; } = new MaskProperties();
        public string NullText { get; set; } = "";
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public BorderStyles ButtonsStyle { get; set; }
        public TextEditStyles TextEditStyle { get; set; }
    }

    /// <summary>Drop-down list of plain items; the value is the chosen item (or the typed text).</summary>
    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();

        internal virtual System.Collections.IEnumerable ListItems => Items;

        internal override Control CreateEditor()
        {
            ComboBox box = new ComboBox { DropDownStyle = TextEditStyle == TextEditStyles.Standard && !(this is RepositoryItemImageComboBox) ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList };
            Fill(box);
            box.DropDown += (s, e) => { object value = GetValue(box); Fill(box); SetValue(box, value); };
            return box;
        }

        void Fill(ComboBox box)
        {
            box.Items.Clear();
            foreach (object item in ListItems) box.Items.Add(item);
        }

        internal override object GetValue(Control editor)
        {
            ComboBox box = (ComboBox)editor;
            return box.SelectedItem ?? (box.DropDownStyle == ComboBoxStyle.DropDown ? box.Text : null);
        }

        internal override void SetValue(Control editor, object value)
        {
            ComboBox box = (ComboBox)editor;
            if (value != null && !box.Items.Contains(value)) Fill(box);
            if (value != null && box.Items.Contains(value)) box.SelectedItem = value;
            else if (box.DropDownStyle == ComboBoxStyle.DropDown) box.Text = value?.ToString() ?? "";
            else box.SelectedIndex = -1;
        }

        internal override void HookChanged(Control editor, Action changed)
        {
            ComboBox box = (ComboBox)editor;
            box.SelectedIndexChanged += (s, e) => changed();
            if (box.DropDownStyle == ComboBoxStyle.DropDown) box.TextChanged += (s, e) => changed();
        }
    }

    /// <summary>Drop-down list of described items; the value is the chosen item's value.</summary>
    public class RepositoryItemImageComboBox : RepositoryItemComboBox
    {
        public new ImageComboBoxItemCollection Items { get; } = new ImageComboBoxItemCollection();

        internal override System.Collections.IEnumerable ListItems => Items;

        internal override object GetValue(Control editor) => (((ComboBox)editor).SelectedItem as ImageComboBoxItem)?.Value;

        internal override void SetValue(Control editor, object value)
        {
            ComboBox box = (ComboBox)editor;
            for (int i = 0; i < box.Items.Count; i++)
            {
                if (Equals(((ImageComboBoxItem)box.Items[i]).Value, value)) { box.SelectedIndex = i; return; }
            }
            box.SelectedIndex = -1;
        }
    }

    /// <summary>Numeric editor; EditValueChanging tells the new value before it is taken.</summary>
    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        public bool IsFloatValue { get; set; } = true;
        public decimal MaxValue { get; set; }
        public decimal MinValue { get; set; }
        public bool UseCtrlIncrement { get; set; }
        public event ChangingEventHandler EditValueChanging;

        internal override Control CreateEditor()
        {
            NumericUpDown spin = new NumericUpDown { AutoSize = false, DecimalPlaces = IsFloatValue ? 2 : 0 };
            // Equal limits mean "no limit".
            spin.Minimum = MinValue < MaxValue ? MinValue : decimal.MinValue;
            spin.Maximum = MinValue < MaxValue ? MaxValue : decimal.MaxValue;
            return spin;
        }

        internal override object GetValue(Control editor) => ((NumericUpDown)editor).Value;

        internal override void SetValue(Control editor, object value)
        {
            NumericUpDown spin = (NumericUpDown)editor;
            decimal number;
            if (value == null || !decimal.TryParse(Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture), System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out number)) number = spin.Minimum;
            spin.Value = Math.Max(spin.Minimum, Math.Min(spin.Maximum, number));
        }

        internal override void HookChanged(Control editor, Action changed) { ((NumericUpDown)editor).ValueChanged += (s, e) => changed(); }
        internal override void RaiseChanging(object newValue) { EditValueChanging?.Invoke(this, new ChangingEventArgs(newValue)); }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        string caption;
        CheckStyles checkStyle;
        int radioGroupIndex = -1;

        public string Caption { get => caption; set { caption = value; OnChanged(); } }
        public CheckStyles CheckStyle { get => checkStyle; set { checkStyle = value; OnChanged(); } }
        public string NullText { get; set; } = "";
        /// <summary>
        /// RadioGroupIndex is stored, but check editors that share it do not act as a radio group,
        /// as they do in DevExpress.
        /// </summary>
        public int RadioGroupIndex { get => radioGroupIndex; set { radioGroupIndex = value; OnChanged(); } }

        internal override Control CreateEditor() => new CheckBox { Text = Caption };
        internal override object GetValue(Control editor) => ((CheckBox)editor).Checked;
        internal override void SetValue(Control editor, object value) { ((CheckBox)editor).Checked = value is bool b ? b : value != null && Convert.ToBoolean(value); }
        internal override void HookChanged(Control editor, Action changed) { ((CheckBox)editor).CheckedChanged += (s, e) => changed(); }
    }

    /// <summary>
    /// Picture and radio-group items fall back to the base text box, not a picture or radio
    /// buttons.
    /// </summary>
    public class RepositoryItemPictureEdit : RepositoryItem { }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
    }
}
