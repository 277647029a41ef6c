/*
 * Binds a Windows Forms CheckBox to a command in both directions: toggling the box invokes the
 * command with the new Checked value, and UpdateUIObject copies the command's Checked state back
 * into the box. The box is stored as the base class's UIObject, and its event is wired and unwired
 * through the AttachEvents and DetachEvents overrides.
 */
namespace MitaTo.Designer.Commands {
	using System;
	using System.Windows.Forms;

	/// <include file='doc\P.Designer.Commands.CheckBoxBinding.uex' path='docs/doc[@for="CheckBoxBinding"]/*'/>
	public class CheckBoxBinding: ControlBinding {
		/// <include file='doc\P.Designer.Commands.CheckBoxBinding.uex' path='docs/doc[@for="CheckBoxBinding.CheckBoxBinding"]/*'/>
		public CheckBoxBinding() {
		}
		/// <include file='doc\P.Designer.Commands.CheckBoxBinding.uex' path='docs/doc[@for="CheckBoxBinding.CheckBoxBinding1"]/*'/>
		public CheckBoxBinding(CheckBox checkBox) {
			CheckBox = checkBox;
		}

		/// <include file='doc\P.Designer.Commands.CheckBoxBinding.uex' path='docs/doc[@for="CheckBoxBinding.CheckBox"]/*'/>
		public CheckBox CheckBox {
			get {
				// Yields null when UIObject holds something other than a CheckBox, which the null
				// checks below allow for.
				return UIObject as CheckBox;
			}
			set {
				UIObject = value;
			}
		}

		/// <include file='doc\P.Designer.Commands.CheckBoxBinding.uex' path='docs/doc[@for="CheckBoxBinding.AttachEvents"]/*'/>
		protected override void AttachEvents() {
			if(CheckBox != null)
				CheckBox.CheckedChanged  += new EventHandler(CheckBoxCheckedChanged);
		}

		/// <include file='doc\P.Designer.Commands.CheckBoxBinding.uex' path='docs/doc[@for="CheckBoxBinding.DetachEvents"]/*'/>
		protected override void DetachEvents() {
			if(CheckBox != null)
				CheckBox.CheckedChanged  -= new EventHandler(CheckBoxCheckedChanged);
		}

		/// <include file='doc\P.Designer.Commands.CheckBoxBinding.uex' path='docs/doc[@for="CheckBoxBinding.CheckBoxCheckedChanged"]/*'/>
		void CheckBoxCheckedChanged(object sender, EventArgs e) {
			// Command is used without a null check, so the command has to be set before the box's
			// state can change while events are attached.
			this.Command.Invoke(CheckBox.Checked);
		}

		/// <include file='doc\P.Designer.Commands.CheckBoxBinding.uex' path='docs/doc[@for="CheckBoxBinding.UpdateUIObject"]/*'/>
		protected internal override void UpdateUIObject() {
			base.UpdateUIObject();
			// Setting Checked to a different value raises CheckedChanged, which invokes the
			// command again with that value while the handler is attached.
			if(CheckBox != null)
				CheckBox.Checked = this.Command.Checked;
		}
	}
}
