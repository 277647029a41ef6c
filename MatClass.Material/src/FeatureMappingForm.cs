/*
 * Shows a mapping dialog. Write-only properties fill read-only labels with the source
 * classification system, group, feature, value and material. The destination feature and value IDs
 * sit in editable text boxes that the caller can read back.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace MatClass.Material
{
    public partial class FeatureMappingForm : XtraForm
    {
        public FeatureMappingForm()
        {
            InitializeComponent();
        }

        public string ClassificationSystemName
        {
            set { labelClassificationSystemName.Text = value; }
        }

        public String ClassificationGroupID
        {
            set { labelClassificationGroupID.Text = value; }
        }

        /// <summary>
        /// Also overwrites DestinationFeatureID, so the destination box starts out equal to the
        /// source; assign DestinationFeatureID after this to preset a different target.
        /// </summary>
        public String FeatureID
        {
            set 
            { 
                labelFeatureID.Text = value;
                DestinationFeatureID = value;
            }
        }

        /// <summary>
        /// Like FeatureID, this also prefills DestinationValueID with the source value, replacing
        /// any earlier destination.
        /// </summary>
        public String ValueID
        {
            set 
            { 
                labelValueID.Text = value;
                DestinationValueID = value;
            }
        }

        public String DestinationClassificationGroupID
        {
            set { labelDestinationClassificationGroupID.Text = value; }
        }

        public String Material
        {
            set { labelMaterial.Text = value; }
        }

        public String DestinationFeatureID
        {
            get { return editDestinationFeatureID.Text; }
            set { editDestinationFeatureID.Text = value; }
        }

        public String DestinationValueID
        {
            get { return editDestinationValueID.Text; }
            set { editDestinationValueID.Text = value; }
        }
    }
}
