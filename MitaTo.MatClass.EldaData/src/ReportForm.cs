using System;
using System.Windows.Forms;

namespace MitaTo.MatClass.EldaData
{
    /// <summary>
    /// Shows an import or export report: its times and material counts and one row for each
    /// report item.
    /// </summary>
    public class ReportForm : Form
    {
        private Label summaryLabel;
        private ListView itemsListView;
        private Button closeButton;

        public ReportForm(DataReport report)
        {
            Text = RM.GetString(RID.Information);
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(760, 420);

            summaryLabel = new Label();
            summaryLabel.Name = "summaryLabel";
            summaryLabel.AutoSize = true;
            summaryLabel.SetBounds(12, 10, 736, 20);
            summaryLabel.Text = string.Format("{0:g} - {1:g}: {2} ({3} / {4})", report.StartTime, report.EndTime,
                report.MaterialCount, report.MaterialCreatedCount, report.MaterialUpdatedCount);

            itemsListView = new ListView();
            itemsListView.Name = "itemsListView";
            itemsListView.View = View.Details;
            itemsListView.FullRowSelect = true;
            itemsListView.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            itemsListView.SetBounds(12, 36, 736, 340);
            itemsListView.Columns.Add(RM.GetString(RID.Category), 90);
            itemsListView.Columns.Add(RM.GetString(RID.Time), 120);
            itemsListView.Columns.Add(RM.GetString(RID.Description), 260);
            itemsListView.Columns.Add(RM.GetString(RID.Details), 160);
            itemsListView.Columns.Add(RM.GetString(RID.MaterialID), 100);

            foreach (IEldaDataReportItem item in report.ReportItems)
            {
                ListViewItem row = new ListViewItem(item.ItemType.ToString());
                row.SubItems.Add(item.Time.ToString("g"));
                row.SubItems.Add(item.Description);
                row.SubItems.Add(item.Details);
                row.SubItems.Add(item.Material != null ? item.Material.MaterialID : string.Empty);
                itemsListView.Items.Add(row);
            }

            closeButton = new Button();
            closeButton.Text = "OK";
            closeButton.DialogResult = DialogResult.OK;
            closeButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            closeButton.SetBounds(673, 386, 75, 23);

            AcceptButton = closeButton;
            CancelButton = closeButton;
            Controls.AddRange(new Control[] { summaryLabel, itemsListView, closeButton });
        }
    }
}
