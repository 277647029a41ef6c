/*
 * Modal dialog that shows a classification system name and group ID in labels and lets the user
 * edit a mappings string. Callers set the two labels and Mappings before showing it, then read
 * Mappings back once it closes. Enter and Escape trigger OK and Cancel.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using ProPlan.Services;

namespace MatClass.Material
{
	public class GroupMappingForm : XtraForm
	{
		private IContainer components = null;
		private LabelControl labelControl1;
		private DevExpress.XtraEditors.LabelControl labelClassificationSystemName;
		private DevExpress.XtraEditors.LabelControl labelClassificationGroupID;
		private LabelControl labelControl3;
		private LabelControl labelControl2;
		private TextEdit editMappings;
		private SimpleButton buttonCancel;
		private SimpleButton buttonOk;
		/// <summary>
		/// Closes the dialog with DialogResult.Ignore, a third outcome callers can test besides OK
		/// and Cancel.
		/// </summary>
		private SimpleButton simpleButton1;

		public GroupMappingForm()
		{
			InitializeComponent();
		}

		public string Mappings
		{
			get { return this.editMappings.Text; }
			set { this.editMappings.Text = value; }
		}

		public string ClassificationSystemName
		{
			set { this.labelClassificationSystemName.Text = value; }
		}

		public string ClassificationGroupID
		{
			set { this.labelClassificationGroupID.Text = value; }
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GroupMappingForm));
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.labelClassificationSystemName = new DevExpress.XtraEditors.LabelControl();
			this.labelClassificationGroupID = new DevExpress.XtraEditors.LabelControl();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.editMappings = new DevExpress.XtraEditors.TextEdit();
			this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
			this.buttonOk = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.editMappings.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// labelControl1
			// 
			this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Gray;
			this.labelControl1.Appearance.Options.UseForeColor = true;
			resources.ApplyResources(this.labelControl1, "labelControl1");
			this.labelControl1.Name = "labelControl1";
			// 
			// labelClassificationSystemName
			// 
			resources.ApplyResources(this.labelClassificationSystemName, "labelClassificationSystemName");
			this.labelClassificationSystemName.Name = "labelClassificationSystemName";
			// 
			// labelClassificationGroupID
			// 
			resources.ApplyResources(this.labelClassificationGroupID, "labelClassificationGroupID");
			this.labelClassificationGroupID.Name = "labelClassificationGroupID";
			// 
			// labelControl3
			// 
			this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Gray;
			this.labelControl3.Appearance.Options.UseForeColor = true;
			resources.ApplyResources(this.labelControl3, "labelControl3");
			this.labelControl3.Name = "labelControl3";
			// 
			// labelControl2
			// 
			this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Gray;
			this.labelControl2.Appearance.Options.UseForeColor = true;
			resources.ApplyResources(this.labelControl2, "labelControl2");
			this.labelControl2.Name = "labelControl2";
			// 
			// editMappings
			// 
			resources.ApplyResources(this.editMappings, "editMappings");
			this.editMappings.Name = "editMappings";
			// 
			// buttonCancel
			// 
			resources.ApplyResources(this.buttonCancel, "buttonCancel");
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Name = "buttonCancel";
			// 
			// buttonOk
			// 
			resources.ApplyResources(this.buttonOk, "buttonOk");
			this.buttonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOk.Name = "buttonOk";
			// 
			// simpleButton1
			// 
			resources.ApplyResources(this.simpleButton1, "simpleButton1");
			this.simpleButton1.DialogResult = System.Windows.Forms.DialogResult.Ignore;
			this.simpleButton1.Name = "simpleButton1";
			// 
			// GroupMappingForm
			// 
			this.AcceptButton = this.buttonOk;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.buttonCancel;
			this.ControlBox = false;
			this.Controls.Add(this.simpleButton1);
			this.Controls.Add(this.buttonOk);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.editMappings);
			this.Controls.Add(this.labelControl2);
			this.Controls.Add(this.labelClassificationGroupID);
			this.Controls.Add(this.labelControl3);
			this.Controls.Add(this.labelClassificationSystemName);
			this.Controls.Add(this.labelControl1);
			this.Name = "GroupMappingForm";
			((System.ComponentModel.ISupportInitialize)(this.editMappings.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
