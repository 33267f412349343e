/*
 * Offers a newer version and, on Download, fetches the file at urlDownload into the temporary
 * folder asynchronously, driving the progress bar from WebClient events. The completion handler
 * takes one of two paths. On error it shows the message and re-enables Download for a retry. On
 * success it shows the saved path and, with startSetup, launches the file and closes the form.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Windows.Forms;

namespace IxveLix
{
    /// <summary>
    /// Tells that a newer version is out and downloads its setup from the address the update
    /// service gave, into the temporary folder; with startSetup the downloaded setup is run.
    /// </summary>
    public partial class UpdateForm : Form
    {
        private string urlDownload;
        private bool startSetup;
        private string setupFile;

        public UpdateForm(string urlDownload, string version, bool startSetup)
        {
            InitializeComponent();
            this.urlDownload = urlDownload;
            this.startSetup = startSetup;
            labelVersion.Text = "Version " + version + " is available.";
        }

        private void buttonDownload_Click(object sender, EventArgs e)
        {
            buttonDownload.Enabled = false;
            setupFile = Path.Combine(Path.GetTempPath(), Path.GetFileName(new Uri(urlDownload).LocalPath));
            WebClient client = new WebClient();
            // WebClient raises these events through the UI context that started the download, so
            // the controls can be set directly.
            client.DownloadProgressChanged += (s, a) => progressBarDownload.Value = a.ProgressPercentage;
            client.DownloadFileCompleted += client_DownloadFileCompleted;
            client.DownloadFileAsync(new Uri(urlDownload), setupFile);
        }

        private void client_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                labelVersion.Text = e.Error.Message;
                buttonDownload.Enabled = true;
                return;
            }
            progressBarDownload.Value = 100;
            labelVersion.Text = setupFile;
            if (startSetup)
            {
                try
                {
                    Process.Start(setupFile);
                }
                catch (Exception ex)
                {
                    labelVersion.Text = ex.Message;
                    // A failed launch leaves the form open with the error shown instead of the
                    // path.
                    return;
                }
                Close();
            }
        }

        private void buttonLater_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
