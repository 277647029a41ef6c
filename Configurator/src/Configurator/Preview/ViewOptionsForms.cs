using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using Configurator.Business;
using DevExpress.XtraEditors.Controls;

namespace Configurator.Preview
{
	/// <summary>
	/// Asks which views of the front view (the elements of the toolbar's view list) to export to
	/// Excel; the view direction is shown as chosen in the toolbar.
	/// </summary>
	public class ExportExcelOptionsForm : Form
	{
		protected Label labelDirection = new Label();
		protected CheckedListBox listViewElements = new CheckedListBox();
		protected FlowLayoutPanel panelButtons = new FlowLayoutPanel();
		protected Button buttonOK = new Button();
		protected Button buttonCancel = new Button();

		public ExportExcelOptionsForm()
		{
			Text = Translator.Translate("Export to MS Excel");
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterParent;
			MinimizeBox = false;
			MaximizeBox = false;
			ShowInTaskbar = false;
			ClientSize = new Size(320, 260);
			labelDirection.Dock = DockStyle.Top;
			labelDirection.Height = 24;
			listViewElements.Dock = DockStyle.Fill;
			listViewElements.CheckOnClick = true;
			buttonOK.Text = Translator.Translate("OK");
			buttonOK.DialogResult = DialogResult.OK;
			buttonCancel.Text = Translator.Translate("Cancel");
			buttonCancel.DialogResult = DialogResult.Cancel;
			panelButtons.Dock = DockStyle.Bottom;
			panelButtons.Height = 36;
			panelButtons.FlowDirection = FlowDirection.RightToLeft;
			panelButtons.Controls.Add(buttonCancel);
			panelButtons.Controls.Add(buttonOK);
			Controls.Add(listViewElements);
			Controls.Add(labelDirection);
			Controls.Add(panelButtons);
			AcceptButton = buttonOK;
			CancelButton = buttonCancel;
		}

		public string ViewDirection
		{
			get { return labelDirection.Text; }
			set { labelDirection.Text = value; }
		}

		/// <summary>
		/// Fills the list with the views in their toolbar order, none selected; the index of a
		/// view is its position in the toolbar list.
		/// </summary>
		public void UpdateViewElements(ImageComboBoxItemCollection items)
		{
			listViewElements.Items.Clear();
			foreach (ImageComboBoxItem item in items)
				listViewElements.Items.Add(item);
		}

		public void SetViewElementSelected(ImageComboBoxItem item, bool selected)
		{
			int index = listViewElements.Items.IndexOf(item);
			if (index >= 0)
				listViewElements.SetItemChecked(index, selected);
		}

		public ICollection GetSelectedIndices()
		{
			ArrayList indices = new ArrayList();
			foreach (int index in listViewElements.CheckedIndices)
				indices.Add(index);
			return indices;
		}

		public string GetOptionTextByIndex(int index)
		{
			if (index < 0 || index >= listViewElements.Items.Count)
				return string.Empty;
			return listViewElements.Items[index].ToString();
		}
	}

	/// <summary>
	/// Asks which views to print, and whether the print dialog is shown for every view or only
	/// for the first.
	/// </summary>
	public class PrintOptionsForm : ExportExcelOptionsForm
	{
		private CheckBox checkPrintDialog = new CheckBox();

		public PrintOptionsForm()
		{
			Text = Translator.Translate("Print");
			checkPrintDialog.Text = Translator.Translate("Show the print dialog for every view");
			checkPrintDialog.Dock = DockStyle.Bottom;
			checkPrintDialog.Height = 24;
			Controls.Add(checkPrintDialog);
			checkPrintDialog.BringToFront();
			listViewElements.BringToFront();
		}

		public bool ShowPrintDialog
		{
			get { return checkPrintDialog.Checked; }
			set { checkPrintDialog.Checked = value; }
		}
	}

	/// <summary>Edits the text of a text primitive, shown in the text editor's attributes.</summary>
	public class TextEditor : Form
	{
		private TextBox textBox = new TextBox();

		public TextEditor(Prim_Attrib pa)
		{
			Text = Translator.Translate("Text");
			StartPosition = FormStartPosition.CenterParent;
			ShowInTaskbar = false;
			ClientSize = new Size(360, 200);
			textBox.Multiline = true;
			textBox.AcceptsReturn = true;
			textBox.Dock = DockStyle.Fill;
			Button ok = new Button();
			ok.Text = Translator.Translate("OK");
			ok.DialogResult = DialogResult.OK;
			Button cancel = new Button();
			cancel.Text = Translator.Translate("Cancel");
			cancel.DialogResult = DialogResult.Cancel;
			FlowLayoutPanel buttons = new FlowLayoutPanel();
			buttons.Dock = DockStyle.Bottom;
			buttons.Height = 36;
			buttons.FlowDirection = FlowDirection.RightToLeft;
			buttons.Controls.Add(cancel);
			buttons.Controls.Add(ok);
			Controls.Add(textBox);
			Controls.Add(buttons);
			CancelButton = cancel;
		}

		public string text
		{
			get { return textBox.Text; }
			set { textBox.Text = value; }
		}
	}
}
