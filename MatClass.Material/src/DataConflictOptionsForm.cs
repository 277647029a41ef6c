/*
 * A dialog that asks how one material conflict should be resolved. Three radio-style check edits
 * in group 0 offer Skip, Create or Overwrite, Continue returns OK and Cancel returns Cancel.
 * Setting DataConflictType rewrites the header and the skip caption, and Message and
 * IdentReference fill the remaining texts. The choice is read back through ResolutionMode,
 * IdentReference and ShowDataConflictOptionsForm. When the reference edit validates, an empty
 * reference with Create chosen puts an error on it and disables Continue, and the static
 * LastResolutionMode keeps one mode across instances.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using MitaTo.TranslateServices;



namespace MatClass.Material
{
    public partial class DataConflictOptionsForm : DevExpress.XtraEditors.XtraForm
    {
        DataConflictType dataConflictType;
        MaterialList materiaList;

        /// <summary>
        /// Static, so one value is shared by every instance of the form; it starts as Unknown and
        /// changes only through LastResolutionMode.
        /// </summary>
        static ResolutionMode lastResolutionMode = ResolutionMode.Unknown;

        //-------------------------------------------------------------------------------
        public DataConflictOptionsForm()
        {
            InitializeComponent();
        }

        #region Public Members

        //-------------------------------------------------------------------------------
        public DataConflictType DataConflictType
        {
            get
            {
                return dataConflictType;
            }
            set
            {
                dataConflictType = value;
                // Labels are refreshed on every assignment, so header and skip caption follow the
                // type as soon as it is set; until then they keep their resource texts.
                UpdateLabels();
            }
        }

        //-------------------------------------------------------------------------------
        public string Message
        {
            get
            {
                return labelMessage.Text;
            }
            set
            {
                labelMessage.Text = value;
            }
        }

        //-------------------------------------------------------------------------------
        public string IdentReference
        {
            get
            {
                return editIdentReference.Text;
            }
            set
            {
                editIdentReference.Text = value;
            }
        }

        //-------------------------------------------------------------------------------
        public bool ShowDataConflictOptionsForm
        {
            get
            {
                // Inverted: the property reads false when the box is checked and true when it is
                // clear, and the setter applies the same inversion.
                return !checkEditAssumeProcessForNextConflict.Checked;
            }
            set
            {
                checkEditAssumeProcessForNextConflict.Checked = !value;
            }
        }

        //-------------------------------------------------------------------------------
        public MaterialList MateriaList
        {
            get
            {
                return materiaList;
            }
            set
            {
                materiaList = value;
            }
        }

        //-------------------------------------------------------------------------------
        private void UpdateLabels()
        {
            // Defaults kept for any DataConflictType value other than Copy or Move.
            string headerText = TranslateService.Translate("<unbekannt>");
            string skipText = TranslateService.Translate("Überspringen");

            switch (DataConflictType)
            {
                case DataConflictType.Copy:
                    headerText = TranslateService.Translate("Datenkonflikt beim Kopieren von Material");
                    skipText = TranslateService.Translate("Überspringen (Material wird nicht kopiert)");
                    break;

                case DataConflictType.Move:
                    headerText = TranslateService.Translate("Datenkonflikt beim Verschieben von Material");
                    skipText = TranslateService.Translate("Überspringen (Material wird nicht verschoben)");
                    break;
            }

            labelHeader.Text = headerText;
            checkEditSkip.Text = skipText;
        }

        //-------------------------------------------------------------------------------
        public ResolutionMode ResolutionMode
        {
            get
            {
                // Checked in the order Skip, Create, Overwrite; the shared radio group normally
                // leaves at most one checked, and Unknown is returned when none is.
                if (checkEditSkip.Checked)
                {
                    return ResolutionMode.Skip;
                }
                else if (checkEditCreate.Checked)
                {
                    return ResolutionMode.Create;
                }
                else if (checkEditOverwrite.Checked)
                {
                    return ResolutionMode.Overwrite;
                }

                return ResolutionMode.Unknown;
            }
            set
            {
                // Unknown or any other value leaves all three check edits as they are, so the
                // setter cannot clear a selection; checking one of them unchecks the others
                // through their shared RadioGroupIndex.
                switch (value)
                {
                    case ResolutionMode.Skip:
                        checkEditSkip.Checked = true;
                        break;
                    case ResolutionMode.Create:
                        checkEditCreate.Checked = true;
                        break;
                    case ResolutionMode.Overwrite:
                        checkEditOverwrite.Checked = true;
                        break;
                }
            }
        }

        //-------------------------------------------------------------------------------
        public static ResolutionMode LastResolutionMode
        {
            get
            {
                return DataConflictOptionsForm.lastResolutionMode;
            }
            set
            {
                DataConflictOptionsForm.lastResolutionMode = value;
            }
        }
        #endregion Public Members

        #region Event Handlers

        //-------------------------------------------------------------------------------
        private void editIdentReference_Validating(object sender, CancelEventArgs e)
        {
            // e.Cancel is not set, so focus may leave the edit even when it has an error; the
            // error shows on the edit and through the disabled Continue button.
            ValidateIdentReference();
        }

        #endregion Event Handlers

        #region Private Methods

        //-------------------------------------------------------------------------------
        private void ValidateIdentReference()
        {
            // Cleared first so an earlier error does not stay once the input or the chosen mode no
            // longer warrants it.
            editIdentReference.ErrorText = String.Empty;

            // A reference is required only for Create: Create checked with empty text sets
            // InvalidValue, while Skip or Overwrite with empty text leaves no error.
            if (checkEditCreate.Checked == true)
            {
                if (String.IsNullOrEmpty(editIdentReference.Text))
                {
                    editIdentReference.ErrorText = MatClass.Material.Properties.Resources.InvalidValue;
                }
            }

            // Button state is derived from ErrorText, so it has to be refreshed after ErrorText is
            // set above.
            UpdateButtonState();
        }

        //-------------------------------------------------------------------------------
        public void UpdateButtonState()
        {
            // Public so callers can refresh Continue after changing values; an error text on the
            // reference edit makes IsValid false and disables Continue.
            buttonContinue.Enabled = IsValid;
        }

        //-------------------------------------------------------------------------------
        public bool IsValid
        {
            get
            {
                // Valid means only that the reference edit carries no error text; the chosen
                // resolution mode itself is not checked here.
                if (editIdentReference.ErrorText != String.Empty)
                {
                    return false;
                }
                return true;
            }
        }

        #endregion Private Methods
    }
}
