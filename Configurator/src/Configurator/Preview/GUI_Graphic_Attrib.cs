/*
 * Edits a Prim_Attrib through a dialog: color, fill, pen width, font, text alignment, text
 * direction and layer. The constructor builds a default attribute, and Update_TB copies the held
 * attribute into the controls. Control events write the user's changes back into that same object.
 * Assigning pa stores what Clone returns, so the dialog edits that result rather than the assigned
 * instance. OK and Cancel only set DialogResult and close; neither one undoes edits.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;
using Configurator.Business;
using DevExpress.Xpo;

namespace Configurator.Preview
{
	public class GUI_Graphic_Attrib : System.Windows.Forms.Form
	{
		/// <summary>
		/// The attribute being edited. It holds the constructor's defaults until pa is assigned.
		/// </summary>
		private Prim_Attrib _pa;

		#region Designer
		private System.Windows.Forms.Button button_Color;
		private System.Windows.Forms.PictureBox pictureBox_Color;
		private System.Windows.Forms.CheckBox checkBox_Fill;
		private System.Windows.Forms.Label label_PenWidth;
		private System.Windows.Forms.ComboBox comboBox_PenWidth;
		private System.Windows.Forms.Button button_OK;
		private System.Windows.Forms.Button button_Cancel;
		private System.Windows.Forms.Button button_Font;
		private System.Windows.Forms.TextBox textBox_Font;
		private System.Windows.Forms.Label label_Allign;
		private System.Windows.Forms.ComboBox comboBox_Allign;
		private System.Windows.Forms.Label label_TextDir;
		private System.Windows.Forms.ComboBox comboBox_TextDir;
		private LabelGradient.LabelGradient labelGradient1;
		private System.Windows.Forms.Label label_layer;
		private System.Windows.Forms.ComboBox comboBox_layer;
		private System.Windows.Forms.Panel panel1;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		#endregion

		public GUI_Graphic_Attrib()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// These defaults are used when no caller assigns pa. Update_TB must run after
			// InitializeComponent because it touches the controls.
			_pa = new Prim_Attrib(Session.DefaultSession);
			_pa.color=Color.Black;
			_pa.fill=false;
			_pa.pen_width=0.3f;
			_pa.font = new Font("Lucida Sans Typewriter",12);
			_pa.align = Text_Align.al_left_bottom;
			_pa.text_dir = Text_Dir.td_horizontal;
			Update_TB();
		}

		/// <summary>
		/// The getter returns the held instance itself, so the caller sees every edit made in the
		/// dialog.
		/// </summary>
		public Prim_Attrib pa 
		{
			get {return _pa;}
			set 
			{
				// A null value throws here. Update_TB then redraws every control from the new
				// object.
				_pa = value.Clone();
				Update_TB();
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();

				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(GUI_Graphic_Attrib));
			this.button_Color = new System.Windows.Forms.Button();
			this.pictureBox_Color = new System.Windows.Forms.PictureBox();
			this.checkBox_Fill = new System.Windows.Forms.CheckBox();
			this.label_PenWidth = new System.Windows.Forms.Label();
			this.comboBox_PenWidth = new System.Windows.Forms.ComboBox();
			this.button_OK = new System.Windows.Forms.Button();
			this.button_Cancel = new System.Windows.Forms.Button();
			this.button_Font = new System.Windows.Forms.Button();
			this.textBox_Font = new System.Windows.Forms.TextBox();
			this.label_Allign = new System.Windows.Forms.Label();
			this.comboBox_Allign = new System.Windows.Forms.ComboBox();
			this.label_TextDir = new System.Windows.Forms.Label();
			this.comboBox_TextDir = new System.Windows.Forms.ComboBox();
			this.label_layer = new System.Windows.Forms.Label();
			this.comboBox_layer = new System.Windows.Forms.ComboBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.labelGradient1 = new LabelGradient.LabelGradient();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// button_Color
			// 
			this.button_Color.AccessibleDescription = resources.GetString("button_Color.AccessibleDescription");
			this.button_Color.AccessibleName = resources.GetString("button_Color.AccessibleName");
			this.button_Color.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("button_Color.Anchor")));
			this.button_Color.BackColor = System.Drawing.Color.White;
			this.button_Color.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button_Color.BackgroundImage")));
			this.button_Color.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("button_Color.Dock")));
			this.button_Color.Enabled = ((bool)(resources.GetObject("button_Color.Enabled")));
			this.button_Color.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("button_Color.FlatStyle")));
			this.button_Color.Font = ((System.Drawing.Font)(resources.GetObject("button_Color.Font")));
			this.button_Color.Image = ((System.Drawing.Image)(resources.GetObject("button_Color.Image")));
			this.button_Color.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button_Color.ImageAlign")));
			this.button_Color.ImageIndex = ((int)(resources.GetObject("button_Color.ImageIndex")));
			this.button_Color.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("button_Color.ImeMode")));
			this.button_Color.Location = ((System.Drawing.Point)(resources.GetObject("button_Color.Location")));
			this.button_Color.Name = "button_Color";
			this.button_Color.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("button_Color.RightToLeft")));
			this.button_Color.Size = ((System.Drawing.Size)(resources.GetObject("button_Color.Size")));
			this.button_Color.TabIndex = ((int)(resources.GetObject("button_Color.TabIndex")));
			this.button_Color.Text = resources.GetString("button_Color.Text");
			this.button_Color.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button_Color.TextAlign")));
			this.button_Color.Visible = ((bool)(resources.GetObject("button_Color.Visible")));
			this.button_Color.Click += new System.EventHandler(this.button_Color_Click);
			// 
			// pictureBox_Color
			// 
			this.pictureBox_Color.AccessibleDescription = resources.GetString("pictureBox_Color.AccessibleDescription");
			this.pictureBox_Color.AccessibleName = resources.GetString("pictureBox_Color.AccessibleName");
			this.pictureBox_Color.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("pictureBox_Color.Anchor")));
			this.pictureBox_Color.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox_Color.BackgroundImage")));
			this.pictureBox_Color.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("pictureBox_Color.Dock")));
			this.pictureBox_Color.Enabled = ((bool)(resources.GetObject("pictureBox_Color.Enabled")));
			this.pictureBox_Color.Font = ((System.Drawing.Font)(resources.GetObject("pictureBox_Color.Font")));
			this.pictureBox_Color.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_Color.Image")));
			this.pictureBox_Color.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("pictureBox_Color.ImeMode")));
			this.pictureBox_Color.Location = ((System.Drawing.Point)(resources.GetObject("pictureBox_Color.Location")));
			this.pictureBox_Color.Name = "pictureBox_Color";
			this.pictureBox_Color.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("pictureBox_Color.RightToLeft")));
			this.pictureBox_Color.Size = ((System.Drawing.Size)(resources.GetObject("pictureBox_Color.Size")));
			this.pictureBox_Color.SizeMode = ((System.Windows.Forms.PictureBoxSizeMode)(resources.GetObject("pictureBox_Color.SizeMode")));
			this.pictureBox_Color.TabIndex = ((int)(resources.GetObject("pictureBox_Color.TabIndex")));
			this.pictureBox_Color.TabStop = false;
			this.pictureBox_Color.Text = resources.GetString("pictureBox_Color.Text");
			this.pictureBox_Color.Visible = ((bool)(resources.GetObject("pictureBox_Color.Visible")));
			this.pictureBox_Color.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox_Color_Paint);
			// 
			// checkBox_Fill
			// 
			this.checkBox_Fill.AccessibleDescription = resources.GetString("checkBox_Fill.AccessibleDescription");
			this.checkBox_Fill.AccessibleName = resources.GetString("checkBox_Fill.AccessibleName");
			this.checkBox_Fill.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("checkBox_Fill.Anchor")));
			this.checkBox_Fill.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("checkBox_Fill.Appearance")));
			this.checkBox_Fill.BackColor = System.Drawing.Color.Transparent;
			this.checkBox_Fill.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("checkBox_Fill.BackgroundImage")));
			this.checkBox_Fill.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBox_Fill.CheckAlign")));
			this.checkBox_Fill.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("checkBox_Fill.Dock")));
			this.checkBox_Fill.Enabled = ((bool)(resources.GetObject("checkBox_Fill.Enabled")));
			this.checkBox_Fill.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("checkBox_Fill.FlatStyle")));
			this.checkBox_Fill.Font = ((System.Drawing.Font)(resources.GetObject("checkBox_Fill.Font")));
			this.checkBox_Fill.Image = ((System.Drawing.Image)(resources.GetObject("checkBox_Fill.Image")));
			this.checkBox_Fill.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBox_Fill.ImageAlign")));
			this.checkBox_Fill.ImageIndex = ((int)(resources.GetObject("checkBox_Fill.ImageIndex")));
			this.checkBox_Fill.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("checkBox_Fill.ImeMode")));
			this.checkBox_Fill.Location = ((System.Drawing.Point)(resources.GetObject("checkBox_Fill.Location")));
			this.checkBox_Fill.Name = "checkBox_Fill";
			this.checkBox_Fill.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("checkBox_Fill.RightToLeft")));
			this.checkBox_Fill.Size = ((System.Drawing.Size)(resources.GetObject("checkBox_Fill.Size")));
			this.checkBox_Fill.TabIndex = ((int)(resources.GetObject("checkBox_Fill.TabIndex")));
			this.checkBox_Fill.Text = resources.GetString("checkBox_Fill.Text");
			this.checkBox_Fill.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBox_Fill.TextAlign")));
			this.checkBox_Fill.Visible = ((bool)(resources.GetObject("checkBox_Fill.Visible")));
			this.checkBox_Fill.CheckedChanged += new System.EventHandler(this.checkBox_Fill_CheckedChanged);
			// 
			// label_PenWidth
			// 
			this.label_PenWidth.AccessibleDescription = resources.GetString("label_PenWidth.AccessibleDescription");
			this.label_PenWidth.AccessibleName = resources.GetString("label_PenWidth.AccessibleName");
			this.label_PenWidth.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label_PenWidth.Anchor")));
			this.label_PenWidth.AutoSize = ((bool)(resources.GetObject("label_PenWidth.AutoSize")));
			this.label_PenWidth.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label_PenWidth.Dock")));
			this.label_PenWidth.Enabled = ((bool)(resources.GetObject("label_PenWidth.Enabled")));
			this.label_PenWidth.Font = ((System.Drawing.Font)(resources.GetObject("label_PenWidth.Font")));
			this.label_PenWidth.Image = ((System.Drawing.Image)(resources.GetObject("label_PenWidth.Image")));
			this.label_PenWidth.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label_PenWidth.ImageAlign")));
			this.label_PenWidth.ImageIndex = ((int)(resources.GetObject("label_PenWidth.ImageIndex")));
			this.label_PenWidth.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label_PenWidth.ImeMode")));
			this.label_PenWidth.Location = ((System.Drawing.Point)(resources.GetObject("label_PenWidth.Location")));
			this.label_PenWidth.Name = "label_PenWidth";
			this.label_PenWidth.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label_PenWidth.RightToLeft")));
			this.label_PenWidth.Size = ((System.Drawing.Size)(resources.GetObject("label_PenWidth.Size")));
			this.label_PenWidth.TabIndex = ((int)(resources.GetObject("label_PenWidth.TabIndex")));
			this.label_PenWidth.Text = resources.GetString("label_PenWidth.Text");
			this.label_PenWidth.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label_PenWidth.TextAlign")));
			this.label_PenWidth.Visible = ((bool)(resources.GetObject("label_PenWidth.Visible")));
			// 
			// comboBox_PenWidth
			// 
			this.comboBox_PenWidth.AccessibleDescription = resources.GetString("comboBox_PenWidth.AccessibleDescription");
			this.comboBox_PenWidth.AccessibleName = resources.GetString("comboBox_PenWidth.AccessibleName");
			this.comboBox_PenWidth.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("comboBox_PenWidth.Anchor")));
			this.comboBox_PenWidth.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("comboBox_PenWidth.BackgroundImage")));
			this.comboBox_PenWidth.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("comboBox_PenWidth.Dock")));
			this.comboBox_PenWidth.Enabled = ((bool)(resources.GetObject("comboBox_PenWidth.Enabled")));
			this.comboBox_PenWidth.Font = ((System.Drawing.Font)(resources.GetObject("comboBox_PenWidth.Font")));
			this.comboBox_PenWidth.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("comboBox_PenWidth.ImeMode")));
			this.comboBox_PenWidth.IntegralHeight = ((bool)(resources.GetObject("comboBox_PenWidth.IntegralHeight")));
			this.comboBox_PenWidth.ItemHeight = ((int)(resources.GetObject("comboBox_PenWidth.ItemHeight")));
			this.comboBox_PenWidth.Items.AddRange(new object[] {
																   resources.GetString("comboBox_PenWidth.Items"),
																   resources.GetString("comboBox_PenWidth.Items1"),
																   resources.GetString("comboBox_PenWidth.Items2"),
																   resources.GetString("comboBox_PenWidth.Items3"),
																   resources.GetString("comboBox_PenWidth.Items4"),
																   resources.GetString("comboBox_PenWidth.Items5"),
																   resources.GetString("comboBox_PenWidth.Items6"),
																   resources.GetString("comboBox_PenWidth.Items7"),
																   resources.GetString("comboBox_PenWidth.Items8"),
																   resources.GetString("comboBox_PenWidth.Items9"),
																   resources.GetString("comboBox_PenWidth.Items10")});
			this.comboBox_PenWidth.Location = ((System.Drawing.Point)(resources.GetObject("comboBox_PenWidth.Location")));
			this.comboBox_PenWidth.MaxDropDownItems = ((int)(resources.GetObject("comboBox_PenWidth.MaxDropDownItems")));
			this.comboBox_PenWidth.MaxLength = ((int)(resources.GetObject("comboBox_PenWidth.MaxLength")));
			this.comboBox_PenWidth.Name = "comboBox_PenWidth";
			this.comboBox_PenWidth.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("comboBox_PenWidth.RightToLeft")));
			this.comboBox_PenWidth.Size = ((System.Drawing.Size)(resources.GetObject("comboBox_PenWidth.Size")));
			this.comboBox_PenWidth.TabIndex = ((int)(resources.GetObject("comboBox_PenWidth.TabIndex")));
			this.comboBox_PenWidth.Text = resources.GetString("comboBox_PenWidth.Text");
			this.comboBox_PenWidth.Visible = ((bool)(resources.GetObject("comboBox_PenWidth.Visible")));
			this.comboBox_PenWidth.Validating += new System.ComponentModel.CancelEventHandler(this.comboBox_PenWidth_Validating);
			// 
			// button_OK
			// 
			this.button_OK.AccessibleDescription = resources.GetString("button_OK.AccessibleDescription");
			this.button_OK.AccessibleName = resources.GetString("button_OK.AccessibleName");
			this.button_OK.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("button_OK.Anchor")));
			this.button_OK.BackColor = System.Drawing.Color.White;
			this.button_OK.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button_OK.BackgroundImage")));
			this.button_OK.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("button_OK.Dock")));
			this.button_OK.Enabled = ((bool)(resources.GetObject("button_OK.Enabled")));
			this.button_OK.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("button_OK.FlatStyle")));
			this.button_OK.Font = ((System.Drawing.Font)(resources.GetObject("button_OK.Font")));
			this.button_OK.Image = ((System.Drawing.Image)(resources.GetObject("button_OK.Image")));
			this.button_OK.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button_OK.ImageAlign")));
			this.button_OK.ImageIndex = ((int)(resources.GetObject("button_OK.ImageIndex")));
			this.button_OK.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("button_OK.ImeMode")));
			this.button_OK.Location = ((System.Drawing.Point)(resources.GetObject("button_OK.Location")));
			this.button_OK.Name = "button_OK";
			this.button_OK.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("button_OK.RightToLeft")));
			this.button_OK.Size = ((System.Drawing.Size)(resources.GetObject("button_OK.Size")));
			this.button_OK.TabIndex = ((int)(resources.GetObject("button_OK.TabIndex")));
			this.button_OK.Text = resources.GetString("button_OK.Text");
			this.button_OK.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button_OK.TextAlign")));
			this.button_OK.Visible = ((bool)(resources.GetObject("button_OK.Visible")));
			this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
			// 
			// button_Cancel
			// 
			this.button_Cancel.AccessibleDescription = resources.GetString("button_Cancel.AccessibleDescription");
			this.button_Cancel.AccessibleName = resources.GetString("button_Cancel.AccessibleName");
			this.button_Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("button_Cancel.Anchor")));
			this.button_Cancel.BackColor = System.Drawing.Color.White;
			this.button_Cancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button_Cancel.BackgroundImage")));
			this.button_Cancel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("button_Cancel.Dock")));
			this.button_Cancel.Enabled = ((bool)(resources.GetObject("button_Cancel.Enabled")));
			this.button_Cancel.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("button_Cancel.FlatStyle")));
			this.button_Cancel.Font = ((System.Drawing.Font)(resources.GetObject("button_Cancel.Font")));
			this.button_Cancel.Image = ((System.Drawing.Image)(resources.GetObject("button_Cancel.Image")));
			this.button_Cancel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button_Cancel.ImageAlign")));
			this.button_Cancel.ImageIndex = ((int)(resources.GetObject("button_Cancel.ImageIndex")));
			this.button_Cancel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("button_Cancel.ImeMode")));
			this.button_Cancel.Location = ((System.Drawing.Point)(resources.GetObject("button_Cancel.Location")));
			this.button_Cancel.Name = "button_Cancel";
			this.button_Cancel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("button_Cancel.RightToLeft")));
			this.button_Cancel.Size = ((System.Drawing.Size)(resources.GetObject("button_Cancel.Size")));
			this.button_Cancel.TabIndex = ((int)(resources.GetObject("button_Cancel.TabIndex")));
			this.button_Cancel.Text = resources.GetString("button_Cancel.Text");
			this.button_Cancel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button_Cancel.TextAlign")));
			this.button_Cancel.Visible = ((bool)(resources.GetObject("button_Cancel.Visible")));
			this.button_Cancel.Click += new System.EventHandler(this.button_Cancel_Click);
			// 
			// button_Font
			// 
			this.button_Font.AccessibleDescription = resources.GetString("button_Font.AccessibleDescription");
			this.button_Font.AccessibleName = resources.GetString("button_Font.AccessibleName");
			this.button_Font.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("button_Font.Anchor")));
			this.button_Font.BackColor = System.Drawing.Color.White;
			this.button_Font.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button_Font.BackgroundImage")));
			this.button_Font.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("button_Font.Dock")));
			this.button_Font.Enabled = ((bool)(resources.GetObject("button_Font.Enabled")));
			this.button_Font.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("button_Font.FlatStyle")));
			this.button_Font.Font = ((System.Drawing.Font)(resources.GetObject("button_Font.Font")));
			this.button_Font.Image = ((System.Drawing.Image)(resources.GetObject("button_Font.Image")));
			this.button_Font.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button_Font.ImageAlign")));
			this.button_Font.ImageIndex = ((int)(resources.GetObject("button_Font.ImageIndex")));
			this.button_Font.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("button_Font.ImeMode")));
			this.button_Font.Location = ((System.Drawing.Point)(resources.GetObject("button_Font.Location")));
			this.button_Font.Name = "button_Font";
			this.button_Font.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("button_Font.RightToLeft")));
			this.button_Font.Size = ((System.Drawing.Size)(resources.GetObject("button_Font.Size")));
			this.button_Font.TabIndex = ((int)(resources.GetObject("button_Font.TabIndex")));
			this.button_Font.Text = resources.GetString("button_Font.Text");
			this.button_Font.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button_Font.TextAlign")));
			this.button_Font.Visible = ((bool)(resources.GetObject("button_Font.Visible")));
			this.button_Font.Click += new System.EventHandler(this.button_Font_Click);
			// 
			// textBox_Font
			// 
			this.textBox_Font.AccessibleDescription = resources.GetString("textBox_Font.AccessibleDescription");
			this.textBox_Font.AccessibleName = resources.GetString("textBox_Font.AccessibleName");
			this.textBox_Font.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textBox_Font.Anchor")));
			this.textBox_Font.AutoSize = ((bool)(resources.GetObject("textBox_Font.AutoSize")));
			this.textBox_Font.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textBox_Font.BackgroundImage")));
			this.textBox_Font.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textBox_Font.Dock")));
			this.textBox_Font.Enabled = ((bool)(resources.GetObject("textBox_Font.Enabled")));
			this.textBox_Font.Font = ((System.Drawing.Font)(resources.GetObject("textBox_Font.Font")));
			this.textBox_Font.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textBox_Font.ImeMode")));
			this.textBox_Font.Location = ((System.Drawing.Point)(resources.GetObject("textBox_Font.Location")));
			this.textBox_Font.MaxLength = ((int)(resources.GetObject("textBox_Font.MaxLength")));
			this.textBox_Font.Multiline = ((bool)(resources.GetObject("textBox_Font.Multiline")));
			this.textBox_Font.Name = "textBox_Font";
			this.textBox_Font.PasswordChar = ((char)(resources.GetObject("textBox_Font.PasswordChar")));
			this.textBox_Font.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textBox_Font.RightToLeft")));
			this.textBox_Font.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textBox_Font.ScrollBars")));
			this.textBox_Font.Size = ((System.Drawing.Size)(resources.GetObject("textBox_Font.Size")));
			this.textBox_Font.TabIndex = ((int)(resources.GetObject("textBox_Font.TabIndex")));
			this.textBox_Font.Text = resources.GetString("textBox_Font.Text");
			this.textBox_Font.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textBox_Font.TextAlign")));
			this.textBox_Font.Visible = ((bool)(resources.GetObject("textBox_Font.Visible")));
			this.textBox_Font.WordWrap = ((bool)(resources.GetObject("textBox_Font.WordWrap")));
			// 
			// label_Allign
			// 
			this.label_Allign.AccessibleDescription = resources.GetString("label_Allign.AccessibleDescription");
			this.label_Allign.AccessibleName = resources.GetString("label_Allign.AccessibleName");
			this.label_Allign.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label_Allign.Anchor")));
			this.label_Allign.AutoSize = ((bool)(resources.GetObject("label_Allign.AutoSize")));
			this.label_Allign.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label_Allign.Dock")));
			this.label_Allign.Enabled = ((bool)(resources.GetObject("label_Allign.Enabled")));
			this.label_Allign.Font = ((System.Drawing.Font)(resources.GetObject("label_Allign.Font")));
			this.label_Allign.Image = ((System.Drawing.Image)(resources.GetObject("label_Allign.Image")));
			this.label_Allign.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label_Allign.ImageAlign")));
			this.label_Allign.ImageIndex = ((int)(resources.GetObject("label_Allign.ImageIndex")));
			this.label_Allign.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label_Allign.ImeMode")));
			this.label_Allign.Location = ((System.Drawing.Point)(resources.GetObject("label_Allign.Location")));
			this.label_Allign.Name = "label_Allign";
			this.label_Allign.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label_Allign.RightToLeft")));
			this.label_Allign.Size = ((System.Drawing.Size)(resources.GetObject("label_Allign.Size")));
			this.label_Allign.TabIndex = ((int)(resources.GetObject("label_Allign.TabIndex")));
			this.label_Allign.Text = resources.GetString("label_Allign.Text");
			this.label_Allign.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label_Allign.TextAlign")));
			this.label_Allign.Visible = ((bool)(resources.GetObject("label_Allign.Visible")));
			// 
			// comboBox_Allign
			// 
			this.comboBox_Allign.AccessibleDescription = resources.GetString("comboBox_Allign.AccessibleDescription");
			this.comboBox_Allign.AccessibleName = resources.GetString("comboBox_Allign.AccessibleName");
			this.comboBox_Allign.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("comboBox_Allign.Anchor")));
			this.comboBox_Allign.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("comboBox_Allign.BackgroundImage")));
			this.comboBox_Allign.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("comboBox_Allign.Dock")));
			this.comboBox_Allign.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_Allign.Enabled = ((bool)(resources.GetObject("comboBox_Allign.Enabled")));
			this.comboBox_Allign.Font = ((System.Drawing.Font)(resources.GetObject("comboBox_Allign.Font")));
			this.comboBox_Allign.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("comboBox_Allign.ImeMode")));
			this.comboBox_Allign.IntegralHeight = ((bool)(resources.GetObject("comboBox_Allign.IntegralHeight")));
			this.comboBox_Allign.ItemHeight = ((int)(resources.GetObject("comboBox_Allign.ItemHeight")));
			this.comboBox_Allign.Items.AddRange(new object[] {
																 resources.GetString("comboBox_Allign.Items"),
																 resources.GetString("comboBox_Allign.Items1"),
																 resources.GetString("comboBox_Allign.Items2"),
																 resources.GetString("comboBox_Allign.Items3"),
																 resources.GetString("comboBox_Allign.Items4"),
																 resources.GetString("comboBox_Allign.Items5"),
																 resources.GetString("comboBox_Allign.Items6"),
																 resources.GetString("comboBox_Allign.Items7"),
																 resources.GetString("comboBox_Allign.Items8")});
			this.comboBox_Allign.Location = ((System.Drawing.Point)(resources.GetObject("comboBox_Allign.Location")));
			this.comboBox_Allign.MaxDropDownItems = ((int)(resources.GetObject("comboBox_Allign.MaxDropDownItems")));
			this.comboBox_Allign.MaxLength = ((int)(resources.GetObject("comboBox_Allign.MaxLength")));
			this.comboBox_Allign.Name = "comboBox_Allign";
			this.comboBox_Allign.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("comboBox_Allign.RightToLeft")));
			this.comboBox_Allign.Size = ((System.Drawing.Size)(resources.GetObject("comboBox_Allign.Size")));
			this.comboBox_Allign.TabIndex = ((int)(resources.GetObject("comboBox_Allign.TabIndex")));
			this.comboBox_Allign.Text = resources.GetString("comboBox_Allign.Text");
			this.comboBox_Allign.Visible = ((bool)(resources.GetObject("comboBox_Allign.Visible")));
			this.comboBox_Allign.SelectedIndexChanged += new System.EventHandler(this.comboBox_Allign_SelectedIndexChanged);
			// 
			// label_TextDir
			// 
			this.label_TextDir.AccessibleDescription = resources.GetString("label_TextDir.AccessibleDescription");
			this.label_TextDir.AccessibleName = resources.GetString("label_TextDir.AccessibleName");
			this.label_TextDir.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label_TextDir.Anchor")));
			this.label_TextDir.AutoSize = ((bool)(resources.GetObject("label_TextDir.AutoSize")));
			this.label_TextDir.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label_TextDir.Dock")));
			this.label_TextDir.Enabled = ((bool)(resources.GetObject("label_TextDir.Enabled")));
			this.label_TextDir.Font = ((System.Drawing.Font)(resources.GetObject("label_TextDir.Font")));
			this.label_TextDir.Image = ((System.Drawing.Image)(resources.GetObject("label_TextDir.Image")));
			this.label_TextDir.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label_TextDir.ImageAlign")));
			this.label_TextDir.ImageIndex = ((int)(resources.GetObject("label_TextDir.ImageIndex")));
			this.label_TextDir.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label_TextDir.ImeMode")));
			this.label_TextDir.Location = ((System.Drawing.Point)(resources.GetObject("label_TextDir.Location")));
			this.label_TextDir.Name = "label_TextDir";
			this.label_TextDir.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label_TextDir.RightToLeft")));
			this.label_TextDir.Size = ((System.Drawing.Size)(resources.GetObject("label_TextDir.Size")));
			this.label_TextDir.TabIndex = ((int)(resources.GetObject("label_TextDir.TabIndex")));
			this.label_TextDir.Text = resources.GetString("label_TextDir.Text");
			this.label_TextDir.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label_TextDir.TextAlign")));
			this.label_TextDir.Visible = ((bool)(resources.GetObject("label_TextDir.Visible")));
			// 
			// comboBox_TextDir
			// 
			this.comboBox_TextDir.AccessibleDescription = resources.GetString("comboBox_TextDir.AccessibleDescription");
			this.comboBox_TextDir.AccessibleName = resources.GetString("comboBox_TextDir.AccessibleName");
			this.comboBox_TextDir.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("comboBox_TextDir.Anchor")));
			this.comboBox_TextDir.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("comboBox_TextDir.BackgroundImage")));
			this.comboBox_TextDir.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("comboBox_TextDir.Dock")));
			this.comboBox_TextDir.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_TextDir.Enabled = ((bool)(resources.GetObject("comboBox_TextDir.Enabled")));
			this.comboBox_TextDir.Font = ((System.Drawing.Font)(resources.GetObject("comboBox_TextDir.Font")));
			this.comboBox_TextDir.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("comboBox_TextDir.ImeMode")));
			this.comboBox_TextDir.IntegralHeight = ((bool)(resources.GetObject("comboBox_TextDir.IntegralHeight")));
			this.comboBox_TextDir.ItemHeight = ((int)(resources.GetObject("comboBox_TextDir.ItemHeight")));
			this.comboBox_TextDir.Items.AddRange(new object[] {
																  resources.GetString("comboBox_TextDir.Items"),
																  resources.GetString("comboBox_TextDir.Items1")});
			this.comboBox_TextDir.Location = ((System.Drawing.Point)(resources.GetObject("comboBox_TextDir.Location")));
			this.comboBox_TextDir.MaxDropDownItems = ((int)(resources.GetObject("comboBox_TextDir.MaxDropDownItems")));
			this.comboBox_TextDir.MaxLength = ((int)(resources.GetObject("comboBox_TextDir.MaxLength")));
			this.comboBox_TextDir.Name = "comboBox_TextDir";
			this.comboBox_TextDir.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("comboBox_TextDir.RightToLeft")));
			this.comboBox_TextDir.Size = ((System.Drawing.Size)(resources.GetObject("comboBox_TextDir.Size")));
			this.comboBox_TextDir.TabIndex = ((int)(resources.GetObject("comboBox_TextDir.TabIndex")));
			this.comboBox_TextDir.Text = resources.GetString("comboBox_TextDir.Text");
			this.comboBox_TextDir.Visible = ((bool)(resources.GetObject("comboBox_TextDir.Visible")));
			this.comboBox_TextDir.SelectedIndexChanged += new System.EventHandler(this.comboBox_TextDir_SelectedIndexChanged);
			// 
			// label_layer
			// 
			this.label_layer.AccessibleDescription = resources.GetString("label_layer.AccessibleDescription");
			this.label_layer.AccessibleName = resources.GetString("label_layer.AccessibleName");
			this.label_layer.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label_layer.Anchor")));
			this.label_layer.AutoSize = ((bool)(resources.GetObject("label_layer.AutoSize")));
			this.label_layer.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label_layer.Dock")));
			this.label_layer.Enabled = ((bool)(resources.GetObject("label_layer.Enabled")));
			this.label_layer.Font = ((System.Drawing.Font)(resources.GetObject("label_layer.Font")));
			this.label_layer.Image = ((System.Drawing.Image)(resources.GetObject("label_layer.Image")));
			this.label_layer.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label_layer.ImageAlign")));
			this.label_layer.ImageIndex = ((int)(resources.GetObject("label_layer.ImageIndex")));
			this.label_layer.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label_layer.ImeMode")));
			this.label_layer.Location = ((System.Drawing.Point)(resources.GetObject("label_layer.Location")));
			this.label_layer.Name = "label_layer";
			this.label_layer.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label_layer.RightToLeft")));
			this.label_layer.Size = ((System.Drawing.Size)(resources.GetObject("label_layer.Size")));
			this.label_layer.TabIndex = ((int)(resources.GetObject("label_layer.TabIndex")));
			this.label_layer.Text = resources.GetString("label_layer.Text");
			this.label_layer.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label_layer.TextAlign")));
			this.label_layer.Visible = ((bool)(resources.GetObject("label_layer.Visible")));
			// 
			// comboBox_layer
			// 
			this.comboBox_layer.AccessibleDescription = resources.GetString("comboBox_layer.AccessibleDescription");
			this.comboBox_layer.AccessibleName = resources.GetString("comboBox_layer.AccessibleName");
			this.comboBox_layer.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("comboBox_layer.Anchor")));
			this.comboBox_layer.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("comboBox_layer.BackgroundImage")));
			this.comboBox_layer.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("comboBox_layer.Dock")));
			this.comboBox_layer.Enabled = ((bool)(resources.GetObject("comboBox_layer.Enabled")));
			this.comboBox_layer.Font = ((System.Drawing.Font)(resources.GetObject("comboBox_layer.Font")));
			this.comboBox_layer.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("comboBox_layer.ImeMode")));
			this.comboBox_layer.IntegralHeight = ((bool)(resources.GetObject("comboBox_layer.IntegralHeight")));
			this.comboBox_layer.ItemHeight = ((int)(resources.GetObject("comboBox_layer.ItemHeight")));
			this.comboBox_layer.Items.AddRange(new object[] {
																resources.GetString("comboBox_layer.Items"),
																resources.GetString("comboBox_layer.Items1"),
																resources.GetString("comboBox_layer.Items2"),
																resources.GetString("comboBox_layer.Items3"),
																resources.GetString("comboBox_layer.Items4"),
																resources.GetString("comboBox_layer.Items5"),
																resources.GetString("comboBox_layer.Items6"),
																resources.GetString("comboBox_layer.Items7"),
																resources.GetString("comboBox_layer.Items8"),
																resources.GetString("comboBox_layer.Items9")});
			this.comboBox_layer.Location = ((System.Drawing.Point)(resources.GetObject("comboBox_layer.Location")));
			this.comboBox_layer.MaxDropDownItems = ((int)(resources.GetObject("comboBox_layer.MaxDropDownItems")));
			this.comboBox_layer.MaxLength = ((int)(resources.GetObject("comboBox_layer.MaxLength")));
			this.comboBox_layer.Name = "comboBox_layer";
			this.comboBox_layer.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("comboBox_layer.RightToLeft")));
			this.comboBox_layer.Size = ((System.Drawing.Size)(resources.GetObject("comboBox_layer.Size")));
			this.comboBox_layer.TabIndex = ((int)(resources.GetObject("comboBox_layer.TabIndex")));
			this.comboBox_layer.Text = resources.GetString("comboBox_layer.Text");
			this.comboBox_layer.Visible = ((bool)(resources.GetObject("comboBox_layer.Visible")));
			this.comboBox_layer.Validating += new System.ComponentModel.CancelEventHandler(this.comboBox_layer_Validating);
			// 
			// panel1
			// 
			this.panel1.AccessibleDescription = resources.GetString("panel1.AccessibleDescription");
			this.panel1.AccessibleName = resources.GetString("panel1.AccessibleName");
			this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panel1.Anchor")));
			this.panel1.AutoScroll = ((bool)(resources.GetObject("panel1.AutoScroll")));
			this.panel1.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panel1.AutoScrollMargin")));
			this.panel1.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panel1.AutoScrollMinSize")));
			this.panel1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(231)), ((System.Byte)(241)), ((System.Byte)(235)));
			this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
			this.panel1.Controls.Add(this.labelGradient1);
			this.panel1.Controls.Add(this.button_OK);
			this.panel1.Controls.Add(this.button_Cancel);
			this.panel1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panel1.Dock")));
			this.panel1.Enabled = ((bool)(resources.GetObject("panel1.Enabled")));
			this.panel1.Font = ((System.Drawing.Font)(resources.GetObject("panel1.Font")));
			this.panel1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panel1.ImeMode")));
			this.panel1.Location = ((System.Drawing.Point)(resources.GetObject("panel1.Location")));
			this.panel1.Name = "panel1";
			this.panel1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panel1.RightToLeft")));
			this.panel1.Size = ((System.Drawing.Size)(resources.GetObject("panel1.Size")));
			this.panel1.TabIndex = ((int)(resources.GetObject("panel1.TabIndex")));
			this.panel1.Text = resources.GetString("panel1.Text");
			this.panel1.Visible = ((bool)(resources.GetObject("panel1.Visible")));
			// 
			// labelGradient1
			// 
			this.labelGradient1.AccessibleDescription = resources.GetString("labelGradient1.AccessibleDescription");
			this.labelGradient1.AccessibleName = resources.GetString("labelGradient1.AccessibleName");
			this.labelGradient1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelGradient1.Anchor")));
			this.labelGradient1.AutoSize = ((bool)(resources.GetObject("labelGradient1.AutoSize")));
			this.labelGradient1.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
			this.labelGradient1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelGradient1.Dock")));
			this.labelGradient1.Enabled = ((bool)(resources.GetObject("labelGradient1.Enabled")));
			this.labelGradient1.Font = ((System.Drawing.Font)(resources.GetObject("labelGradient1.Font")));
			this.labelGradient1.GradientColorOne = System.Drawing.Color.FromArgb(((System.Byte)(203)), ((System.Byte)(224)), ((System.Byte)(211)));
			this.labelGradient1.GradientColorTwo = System.Drawing.Color.FromArgb(((System.Byte)(231)), ((System.Byte)(241)), ((System.Byte)(235)));
			this.labelGradient1.Image = ((System.Drawing.Image)(resources.GetObject("labelGradient1.Image")));
			this.labelGradient1.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelGradient1.ImageAlign")));
			this.labelGradient1.ImageIndex = ((int)(resources.GetObject("labelGradient1.ImageIndex")));
			this.labelGradient1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelGradient1.ImeMode")));
			this.labelGradient1.Location = ((System.Drawing.Point)(resources.GetObject("labelGradient1.Location")));
			this.labelGradient1.Name = "labelGradient1";
			this.labelGradient1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelGradient1.RightToLeft")));
			this.labelGradient1.Size = ((System.Drawing.Size)(resources.GetObject("labelGradient1.Size")));
			this.labelGradient1.TabIndex = ((int)(resources.GetObject("labelGradient1.TabIndex")));
			this.labelGradient1.Text = resources.GetString("labelGradient1.Text");
			this.labelGradient1.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelGradient1.TextAlign")));
			this.labelGradient1.Visible = ((bool)(resources.GetObject("labelGradient1.Visible")));
			// 
			// GUI_Graphic_Attrib
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScale = false;
			this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(231)), ((System.Byte)(241)), ((System.Byte)(235)));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.comboBox_Allign);
			this.Controls.Add(this.label_Allign);
			this.Controls.Add(this.textBox_Font);
			this.Controls.Add(this.comboBox_PenWidth);
			this.Controls.Add(this.label_PenWidth);
			this.Controls.Add(this.checkBox_Fill);
			this.Controls.Add(this.pictureBox_Color);
			this.Controls.Add(this.button_Color);
			this.Controls.Add(this.button_Font);
			this.Controls.Add(this.label_TextDir);
			this.Controls.Add(this.comboBox_TextDir);
			this.Controls.Add(this.label_layer);
			this.Controls.Add(this.comboBox_layer);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
			this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
			this.Name = "GUI_Graphic_Attrib";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
			this.Text = resources.GetString("$this.Text");
			this.Load += new System.EventHandler(this.GUI_Graphic_Attrib_Load);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Does nothing in the designer, where _pa and the data may not be usable.
		/// </summary>
		private void Update_TB()
		{
			if(DesignMode)
				return;

			// The repaint triggers pictureBox_Color_Paint, which takes its BackColor from
			// pa.color.
			pictureBox_Color.Invalidate();
			pictureBox_Color.Refresh();
			checkBox_Fill.Checked=_pa.fill;
			checkBox_Fill.Refresh();
			// Clearing the selection lets Text show the current width even when it matches no list
			// item.
			comboBox_PenWidth.SelectedItem=null;
			comboBox_PenWidth.Text=_pa.pen_width.ToString();
			comboBox_PenWidth.Refresh();
			textBox_Font.Text=_pa.font.ToString();
			textBox_Font.Refresh();

			// The nine values map row by row to indices 0–8; for example, al_left_bottom gives 6.
			// This order must match the resource item list and
			// comboBox_Allign_SelectedIndexChanged. Setting SelectedIndex raises that handler,
			// which writes the same value back.
			switch(_pa.align)
			{
				case Text_Align.al_left_top: comboBox_Allign.SelectedIndex=0;break;
				case Text_Align.al_middle_top: comboBox_Allign.SelectedIndex=1;break;
				case Text_Align.al_right_top: comboBox_Allign.SelectedIndex=2;break;
				case Text_Align.al_left_middle: comboBox_Allign.SelectedIndex=3;break;
				case Text_Align.al_middle_middle: comboBox_Allign.SelectedIndex=4;break;
				case Text_Align.al_right_middle: comboBox_Allign.SelectedIndex=5;break;
				case Text_Align.al_left_bottom: comboBox_Allign.SelectedIndex=6;break;
				case Text_Align.al_middle_bottom: comboBox_Allign.SelectedIndex=7;break;
				case Text_Align.al_right_bottom: comboBox_Allign.SelectedIndex=8;break;
				default: comboBox_Allign.SelectedIndex=-1;break;
			}
			comboBox_Allign.Refresh();

			switch(_pa.text_dir)
			{
				case Text_Dir.td_horizontal: comboBox_TextDir.SelectedIndex=0;break;
				case Text_Dir.td_vertical: comboBox_TextDir.SelectedIndex=1;break;
				default: comboBox_TextDir.SelectedIndex=-1;break;
			}
			comboBox_TextDir.Refresh();
			

			
			comboBox_layer.SelectedItem=null;
			comboBox_layer.Text=_pa.layer.ToString();
			comboBox_layer.Refresh();
		}
		private void button_OK_Click(object sender, System.EventArgs e)
		{
			DialogResult=DialogResult.OK;
			Close();
		}

		private void button_Cancel_Click(object sender, System.EventArgs e)
		{
			DialogResult=DialogResult.Cancel;
			Close();
		}

		/// <summary>
		/// The font and the text box change only when the user confirms with OK.
		/// </summary>
		private void button_Font_Click(object sender, System.EventArgs e)
		{
			FontDialog fd = new FontDialog();
			fd.Font=pa.font;
			if(fd.ShowDialog()==DialogResult.OK)
			{
				pa.font = fd.Font;
				Update_TB();
			}
		}


		/// <summary>
		/// FullOpen opens the dialog with its custom-color section shown. A new color takes effect
		/// only on OK.
		/// </summary>
		private void button_Color_Click(object sender, System.EventArgs e)
		{
			ColorDialog cd = new ColorDialog();
			cd.FullOpen=true;
			cd.Color=pa.color;
			if(cd.ShowDialog()==DialogResult.OK)
			{
				pa.color=cd.Color;
				Update_TB();
			}
		}

		/// <summary>
		/// The box shows the color by setting its BackColor while it paints.
		/// </summary>
		private void pictureBox_Color_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			pictureBox_Color.BackColor=pa.color;
		}

		private void checkBox_Fill_CheckedChanged(object sender, System.EventArgs e)
		{
			pa.fill=checkBox_Fill.Checked;
		}

		/// <summary>
		/// Any index outside 0–8, including -1 for no selection, falls back to al_left_bottom, the
		/// constructor default.
		/// </summary>
		private void comboBox_Allign_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(!DesignMode)
				switch(comboBox_Allign.SelectedIndex)
				{
					case 0: pa.align=Text_Align.al_left_top;break;
					case 1: pa.align=Text_Align.al_middle_top;break;
					case 2: pa.align=Text_Align.al_right_top;break;
					case 3: pa.align=Text_Align.al_left_middle;break;
					case 4: pa.align=Text_Align.al_middle_middle;break;
					case 5: pa.align=Text_Align.al_right_middle;break;
					case 6: pa.align=Text_Align.al_left_bottom;break;
					case 7: pa.align=Text_Align.al_middle_bottom;break;
					case 8: pa.align=Text_Align.al_right_bottom;break;
					default: pa.align=Text_Align.al_left_bottom;break;
				}
		}

		private void comboBox_PenWidth_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			float val=pa.pen_width;
			try
			{
				pa.pen_width=(float)Convert.ToDouble(comboBox_PenWidth.Text);
			}
			catch (Exception)
			{
				pa.pen_width=val;
			}
		}

		/// <summary>
		/// Indices other than 0 and 1 leave text_dir unchanged.
		/// </summary>
		private void comboBox_TextDir_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			switch(comboBox_TextDir.SelectedIndex)
			{
				case 0: pa.text_dir=Text_Dir.td_horizontal;break;
				case 1: pa.text_dir=Text_Dir.td_vertical;break;
			}
		}


		/// <summary>
		/// Parsing is integer-only, so "2.5" or empty text throws and the previous layer is kept.
		/// </summary>
		private void comboBox_layer_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			int val=pa.layer;
			try
			{
				pa.layer=Convert.ToInt32(comboBox_layer.Text);
			}
			catch (Exception)
			{
				pa.layer=val;
			}
		}

		/// <summary>
		/// Applies ColorManager's colors to the form once it has loaded.
		/// </summary>
		private void GUI_Graphic_Attrib_Load(object sender, System.EventArgs e)
		{
			ColorManager.SetColors(this);
		}


	}
}
