namespace MatClass.Material {
    partial class DataConflictOptionsForm {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DataConflictOptionsForm));
            this.labelHeader = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.labelMessage = new DevExpress.XtraEditors.LabelControl();
            this.buttonContinue = new DevExpress.XtraEditors.SimpleButton();
            this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.checkEditSkip = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditCreate = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.checkEditOverwrite = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.editIdentReference = new DevExpress.XtraEditors.TextEdit();
            this.checkEditAssumeProcessForNextConflict = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSkip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCreate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOverwrite.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editIdentReference.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAssumeProcessForNextConflict.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelHeader
            // 
            this.labelHeader.Appearance.Font = new System.Drawing.Font("Calibri", 14F);
            this.labelHeader.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelHeader, "labelHeader");
            this.labelHeader.Name = "labelHeader";
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = global::MatClass.Material.Properties.Resources.Data_Conflict_32x32;
            resources.ApplyResources(this.pictureEdit1, "pictureEdit1");
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Properties.ReadOnly = true;
            // 
            // labelMessage
            // 
            this.labelMessage.AllowHtmlString = true;
            resources.ApplyResources(this.labelMessage, "labelMessage");
            this.labelMessage.Name = "labelMessage";
            // 
            // buttonContinue
            // 
            resources.ApplyResources(this.buttonContinue, "buttonContinue");
            this.buttonContinue.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonContinue.Name = "buttonContinue";
            // 
            // buttonCancel
            // 
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Name = "buttonCancel";
            // 
            // checkEditSkip
            // 
            resources.ApplyResources(this.checkEditSkip, "checkEditSkip");
            this.checkEditSkip.Name = "checkEditSkip";
            this.checkEditSkip.Properties.Caption = resources.GetString("checkEditSkip.Properties.Caption");
            this.checkEditSkip.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.checkEditSkip.Properties.RadioGroupIndex = 0;
            // 
            // checkEditCreate
            // 
            resources.ApplyResources(this.checkEditCreate, "checkEditCreate");
            this.checkEditCreate.Name = "checkEditCreate";
            this.checkEditCreate.Properties.Caption = resources.GetString("checkEditCreate.Properties.Caption");
            this.checkEditCreate.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.checkEditCreate.Properties.RadioGroupIndex = 0;
            this.checkEditCreate.TabStop = false;
            // 
            // groupControl1
            // 
            resources.ApplyResources(this.groupControl1, "groupControl1");
            this.groupControl1.Controls.Add(this.checkEditOverwrite);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.editIdentReference);
            this.groupControl1.Controls.Add(this.checkEditSkip);
            this.groupControl1.Controls.Add(this.checkEditCreate);
            this.groupControl1.Name = "groupControl1";
            // 
            // checkEditOverwrite
            // 
            resources.ApplyResources(this.checkEditOverwrite, "checkEditOverwrite");
            this.checkEditOverwrite.Name = "checkEditOverwrite";
            this.checkEditOverwrite.Properties.Caption = resources.GetString("checkEditOverwrite.Properties.Caption");
            this.checkEditOverwrite.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.checkEditOverwrite.Properties.RadioGroupIndex = 0;
            this.checkEditOverwrite.TabStop = false;
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // editIdentReference
            // 
            resources.ApplyResources(this.editIdentReference, "editIdentReference");
            this.editIdentReference.Name = "editIdentReference";
            this.editIdentReference.Validating += new System.ComponentModel.CancelEventHandler(this.editIdentReference_Validating);
            // 
            // checkEditAssumeProcessForNextConflict
            // 
            resources.ApplyResources(this.checkEditAssumeProcessForNextConflict, "checkEditAssumeProcessForNextConflict");
            this.checkEditAssumeProcessForNextConflict.Name = "checkEditAssumeProcessForNextConflict";
            this.checkEditAssumeProcessForNextConflict.Properties.Caption = resources.GetString("checkEditAssumeProcessForNextConflict.Properties.Caption");
            // 
            // DataConflictOptionsForm
            // 
            this.AcceptButton = this.buttonContinue;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ControlBox = false;
            this.Controls.Add(this.checkEditAssumeProcessForNextConflict);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.buttonContinue);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.labelMessage);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.labelHeader);
            this.Name = "DataConflictOptionsForm";
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSkip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCreate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOverwrite.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editIdentReference.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAssumeProcessForNextConflict.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.LabelControl labelHeader;
        private DevExpress.XtraEditors.LabelControl labelMessage;
        private DevExpress.XtraEditors.SimpleButton buttonContinue;
        private DevExpress.XtraEditors.SimpleButton buttonCancel;
        private DevExpress.XtraEditors.CheckEdit checkEditSkip;
        private DevExpress.XtraEditors.CheckEdit checkEditCreate;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit editIdentReference;
        private DevExpress.XtraEditors.CheckEdit checkEditOverwrite;
        private DevExpress.XtraEditors.CheckEdit checkEditAssumeProcessForNextConflict;
    }
}
