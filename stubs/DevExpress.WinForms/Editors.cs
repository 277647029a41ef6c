// Stand-in for the DevExpress WinForms controls (DevExpress.XtraEditors), written for this project.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form { }

    public class XtraUserControl : UserControl { }

    public class SimpleButton : Button { }

    public class PanelControl : Panel, ISupportInitialize
    {
        public PanelControl() { BorderStyle = BorderStyle.FixedSingle; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Label whose appearance settings apply to it; with AllowHtmlString its tags are dropped when drawn.</summary>
    public class LabelControl : Label
    {
        public LabelControl()
        {
            AutoSize = true;
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public bool AllowHtmlString { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (!AllowHtmlString) { base.OnPaint(e); return; }
            // This stub strips the tags and turns br into a line break, so bold, colour and
            // similar markup are lost; DevExpress draws that formatting.
            string text = Regex.Replace(Regex.Replace(Text ?? "", @"<br\s*/?>", "\n", RegexOptions.IgnoreCase), "<[^>]*>", "");
            TextRenderer.DrawText(e.Graphics, text, Font, ClientRectangle, ForeColor, TextFormatFlags.WordBreak);
        }
    }

    /// <summary>Single-line text editor; EditValue is its text, ErrorText shows an error mark beside it.</summary>
    public class TextEdit : TextBox
    {
        ErrorProvider errorProvider;
        string errorText = "";

        public TextEdit()
        {
            Properties = new RepositoryItemTextEdit();
            Properties.Changed += (s, e) => { ReadOnly = Properties.ReadOnly; };
        }

        public RepositoryItemTextEdit Properties { get; }

        public event EventHandler EditValueChanged;

        /// <summary>
        /// EditValue is always the text here, so a number set in comes back as a string; DevExpress
        /// TextEdit keeps the object that was assigned.
        /// </summary>
        public object EditValue { get => Text; set => Text = value?.ToString() ?? ""; }

        public string ErrorText
        {
            get => errorText;
            set
            {
                errorText = value ?? "";
                if (errorProvider == null && errorText.Length == 0) return;
                if (errorProvider == null) errorProvider = new ErrorProvider();
                errorProvider.SetError(this, errorText);
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) errorProvider?.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>Check box; with CheckStyle Radio it acts as a radio button among the siblings of the same RadioGroupIndex.</summary>
    public class CheckEdit : CheckBox
    {
        public CheckEdit()
        {
            Properties = new RepositoryItemCheckEdit();
            Properties.Changed += (s, e) =>
            {
                if (Properties.Caption != null) Text = Properties.Caption;
                AutoCheck = Properties.CheckStyle != CheckStyles.Radio;
            };
        }

        public RepositoryItemCheckEdit Properties { get; }

        protected override void OnClick(EventArgs e)
        {
            if (Properties.CheckStyle == CheckStyles.Radio) Checked = true;
            base.OnClick(e);
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            if (Checked && Properties.CheckStyle == CheckStyles.Radio && Parent != null)
            {
                foreach (Control sibling in Parent.Controls)
                {
                    if (sibling != this && sibling is CheckEdit other && other.Properties.CheckStyle == CheckStyles.Radio
                        && other.Properties.RadioGroupIndex == Properties.RadioGroupIndex)
                        other.Checked = false;
                }
            }
            base.OnCheckedChanged(e);
        }
    }

    /// <summary>Image viewer; EditValue holds the image.</summary>
    public class PictureEdit : PictureBox
    {
        public PictureEdit()
        {
            BorderStyle = BorderStyle.Fixed3D;
            Properties = new RepositoryItemPictureEdit();
            Properties.Changed += (s, e) =>
            {
                Properties.Appearance.ApplyTo(this);
                if (Properties.BorderStyle == BorderStyles.NoBorder) BorderStyle = BorderStyle.None;
            };
            Properties.Appearance.Changed += (s, e) => Properties.Appearance.ApplyTo(this);
        }

        public RepositoryItemPictureEdit Properties { get; }

        public object EditValue { get => Image; set => Image = value as Image; }
    }

    /// <summary>Group of radio buttons made from Properties.Items.</summary>
    public class RadioGroup : Panel
    {
        public RadioGroup()
        {
            Properties = new RepositoryItemRadioGroup();
            Properties.Items.Changed += (s, e) => Rebuild();
        }

        public RepositoryItemRadioGroup Properties { get; }

        void Rebuild()
        {
            Controls.Clear();
            int y = 2;
            foreach (RadioGroupItem item in Properties.Items)
            {
                RadioButton button = new RadioButton { Text = item.Description, Tag = item, Location = new Point(4, y), AutoSize = true };
                item.DescriptionChanged = () => button.Text = item.Description;
                Controls.Add(button);
                y += button.PreferredSize.Height + 2;
            }
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }

    public enum ButtonPredefines { Glyph, Close, Right, Left, Up, Down, OK, Plus, Minus, Redo, Undo, Delete, Ellipsis, DropDown, Combo, SpinUp, SpinDown, SpinLeft, SpinRight, Search, Clear }

    public enum CheckStyles { Standard, Radio }

    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }

    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);

    public class ChangingEventArgs : EventArgs
    {
        internal ChangingEventArgs(object newValue) { NewValue = newValue; }
        public object NewValue { get; }
    }

    /// <summary>Button of a button editor; the editors here draw their own drop-down and spin buttons.</summary>
    public class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        internal ButtonPredefines Kind { get; }
    }

    public class EditorButtonCollection : ItemCollection<EditorButton> { }

    public class ComboBoxItemCollection : ItemCollection<object> { }

    public class ImageComboBoxItem
    {
        public ImageComboBoxItem(string description, object value, int imageIndex)
        {
            Description = description;
            Value = value;
            ImageIndex = imageIndex;
        }

        public string Description { get; set; }
        internal object Value { get; }
        internal int ImageIndex { get; }
        public override string ToString() => Description;
    }

    public class ImageComboBoxItemCollection : ItemCollection<ImageComboBoxItem>
    {
        public void AddRange(object[] items)
        {
            foreach (object item in items) Add((ImageComboBoxItem)item);
        }
    }

    public class RadioGroupItem
    {
        string description;
        public RadioGroupItem(object value, string description) { Value = value; this.description = description; }
        internal object Value { get; }
        internal Action DescriptionChanged;
        public string Description { get => description; set { description = value; DescriptionChanged?.Invoke(); } }
    }

    public class RadioGroupItemCollection : ItemCollection<RadioGroupItem> { }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom }
}

namespace DevExpress.XtraEditors.Container
{
    using DevExpress.XtraEditors.Repository;

    public class ComponentEditorContainer : Component
    {
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
    }
}
