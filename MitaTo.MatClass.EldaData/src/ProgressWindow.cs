using System;
using System.Drawing;
using System.Windows.Forms;

namespace MitaTo.MatClass.EldaData
{
    /// <summary>
    /// Small modeless window that shows the export running: a message and a progress bar that
    /// EldaData moves as the worker reports.
    /// </summary>
    public class ProgressWindow : Form
    {
        private Label messageLabel;
        private ProgressBar progressBar;

        public ProgressWindow(string title, string message)
        {
            Text = title;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ControlBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(380, 90);

            messageLabel = new Label();
            messageLabel.Text = message;
            messageLabel.SetBounds(12, 10, 356, 36);

            progressBar = new ProgressBar();
            progressBar.Minimum = 0;
            progressBar.Maximum = 100;
            progressBar.SetBounds(12, 54, 356, 22);

            Controls.Add(messageLabel);
            Controls.Add(progressBar);
        }

        /// <summary>
        /// Values outside 0 to 100 are clamped to the bar's range.
        /// </summary>
        public int ProgressPercentage
        {
            get { return progressBar.Value; }
            set { progressBar.Value = Math.Max(progressBar.Minimum, Math.Min(progressBar.Maximum, value)); }
        }
    }
}
