using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace MitaTo.MainServices
{
    /// <summary>
    /// Program-wide services: the product name the database files are named after, the progress
    /// window of long operations and the switches shared by the material views.
    /// </summary>
    public class ApplicationServices
    {
        private static string productName;
        private static bool showDataConflictOptionsForm = true;

        private static ProgressForm progressForm;
        private static ProgressType progressType = ProgressType.NormalProgress;
        private static string progressCaption = string.Empty;
        private static int progressMaxValue;
        private static int progressValue;

        /// <summary>
        /// Names "&lt;ProductName&gt; Material.mdb", "... Database.mdb" and the project extension.
        /// Until the start sets it, the product name of the running program.
        /// </summary>
        public static string ProductName
        {
            get
            {
                if (String.IsNullOrEmpty(productName))
                    return Application.ProductName;
                return productName;
            }
            set { productName = value; }
        }

        /// <summary>
        /// Whether a data conflict while copying material asks the user; the dialog itself can
        /// switch it off for the rest of the session.
        /// </summary>
        public static bool ShowDataConflictOptionsForm
        {
            get { return showDataConflictOptionsForm; }
            set { showDataConflictOptionsForm = value; }
        }

        /// <summary>
        /// The image file of a material: "&lt;DefaultImagesPath&gt;\_Images\&lt;manufacturer&gt;\&lt;image&gt;";
        /// a rooted image name is kept as it is, no image name gives an empty string.
        /// </summary>
        public static string GetImageFilename(string manufacturer, string imageFilename)
        {
            if (String.IsNullOrEmpty(imageFilename))
                return string.Empty;
            if (Path.IsPathRooted(imageFilename))
                return imageFilename;
            string path = Path.Combine(DatabaseServices.DefaultImagesPath, "_Images");
            if (!String.IsNullOrEmpty(manufacturer))
                path = Path.Combine(path, manufacturer);
            return Path.Combine(path, imageFilename);
        }

        #region Progress

        public static void ShowProgress(ProgressType progressType)
        {
            ShowProgress(progressType, string.Empty, 0);
        }

        public static void ShowProgress(ProgressType progressType, string caption)
        {
            ShowProgress(progressType, caption, 0);
        }

        /// <summary>
        /// Shows (or resets) the progress window. Marquee types show activity without an end;
        /// the others count ProgressStep calls up to max.
        /// </summary>
        public static void ShowProgress(ProgressType progressType, string caption, int max)
        {
            ApplicationServices.progressType = progressType;
            progressCaption = caption ?? string.Empty;
            progressMaxValue = max;
            progressValue = 0;
            if (progressForm == null || progressForm.IsDisposed)
                progressForm = new ProgressForm();
            UpdateProgressForm(true);
        }

        public static void HideProgress()
        {
            if (progressForm == null || progressForm.IsDisposed)
                return;
            ProgressForm form = progressForm;
            progressForm = null;
            RunOnForm(form, delegate { form.Close(); form.Dispose(); });
        }

        public static void ProgressStep()
        {
            ProgressStep(false);
        }

        /// <summary>
        /// Counts one step; with doEvents the window is repainted at once, for loops that run on
        /// the UI thread.
        /// </summary>
        public static void ProgressStep(bool doEvents)
        {
            if (progressMaxValue <= 0 || progressValue < progressMaxValue)
                progressValue++;
            UpdateProgressForm(false);
            if (doEvents && progressForm != null && !progressForm.InvokeRequired)
                Application.DoEvents();
        }

        public static int ProgressMaxValue
        {
            get { return progressMaxValue; }
            set
            {
                progressMaxValue = value;
                if (progressValue > progressMaxValue)
                    progressValue = 0;
                UpdateProgressForm(false);
            }
        }

        public static string ProgressCaption
        {
            get { return progressCaption; }
            set
            {
                progressCaption = value ?? string.Empty;
                UpdateProgressForm(false);
            }
        }

        /// <summary>
        /// Sets the progress as a percentage (0..100), for callers that count in percent.
        /// </summary>
        public static int ProgressPercentage
        {
            get
            {
                if (progressMaxValue <= 0)
                    return 0;
                return progressValue * 100 / progressMaxValue;
            }
            set
            {
                progressMaxValue = 100;
                progressValue = Math.Max(0, Math.Min(100, value));
                UpdateProgressForm(false);
            }
        }

        /// <summary>
        /// Ends the progress and tells the user how the operation ended.
        /// </summary>
        public static void ShowEndProgressMessage(string message, ProgressEndMessageType messageType)
        {
            HideProgress();
            MessageBoxIcon icon = MessageBoxIcon.None;
            if (messageType == ProgressEndMessageType.Success)
                icon = MessageBoxIcon.Information;
            else if (messageType == ProgressEndMessageType.Error)
                icon = MessageBoxIcon.Error;
            MessageBox.Show(message, ProductName, MessageBoxButtons.OK, icon);
        }

        private static bool IsMarquee(ProgressType type)
        {
            return type == ProgressType.Marquee || type == ProgressType.MarqueeProgress;
        }

        private static void UpdateProgressForm(bool show)
        {
            ProgressForm form = progressForm;
            if (form == null || form.IsDisposed)
                return;
            bool marquee = IsMarquee(progressType) || progressMaxValue <= 0;
            string caption = progressCaption;
            int max = progressMaxValue;
            int value = progressValue;
            RunOnForm(form, delegate
            {
                form.SetProgress(marquee, caption, max, value);
                if (show && !form.Visible)
                    form.Show();
                form.Refresh();
            });
        }

        private static void RunOnForm(Control form, MethodInvoker action)
        {
            if (form.IsHandleCreated && form.InvokeRequired)
                form.BeginInvoke(action);
            else
                action();
        }

        #endregion

        /// <summary>
        /// The small window that shows the caption and progress of a long operation.
        /// </summary>
        private class ProgressForm : Form
        {
            private readonly Label captionLabel = new Label();
            private readonly ProgressBar progressBar = new ProgressBar();

            public ProgressForm()
            {
                Text = ApplicationServices.ProductName;
                FormBorderStyle = FormBorderStyle.FixedDialog;
                ControlBox = false;
                ShowInTaskbar = false;
                TopMost = true;
                StartPosition = FormStartPosition.CenterScreen;
                ClientSize = new Size(360, 72);
                captionLabel.SetBounds(12, 10, 336, 20);
                progressBar.SetBounds(12, 36, 336, 22);
                Controls.Add(captionLabel);
                Controls.Add(progressBar);
            }

            public void SetProgress(bool marquee, string caption, int max, int value)
            {
                captionLabel.Text = caption;
                progressBar.Style = marquee ? ProgressBarStyle.Marquee : ProgressBarStyle.Continuous;
                if (!marquee)
                {
                    progressBar.Maximum = Math.Max(1, max);
                    progressBar.Value = Math.Min(progressBar.Maximum, value);
                }
            }
        }
    }
}
