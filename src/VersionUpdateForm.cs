/*
 * Shows the server's update message and, on button click, downloads the update from url to
 * updata.tmp in the startup folder while also unpacking UpdateApplication.exe. Download progress
 * drives pb1, and DownloadCompleted sets DownloadSuccess or closes the form with an error. timer1
 * polls that flag and closes the form once it is set. FormClosed then launches the updater only if
 * the download succeeded, and in both cases closes the login form passed to the constructor.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Net;
using System.Windows.Forms;

namespace demo1
{
    public partial class VersionUpdateForm : Form
    {
        string versionMessage;
        string url;
        Denglu loginForm;
        string UpdateApplicationTemp;
        bool DownloadSuccess = false;

        public VersionUpdateForm(Denglu loginForm, string versionMessage, string url)
        {
            InitializeComponent();
            this.versionMessage = versionMessage;
            this.url = url;
            this.loginForm = loginForm;
        }

        private void VersionUpdateForm_Load(object sender, EventArgs e)
        {
            lbMessage.Text = versionMessage;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Button thisBtn = (Button)sender;
            thisBtn.Visible = false;
            panel1.Show();
            timer1.Start();
            WebClient webClient = new WebClient();
            // The download is asynchronous. Completion is reported only through DownloadCompleted
            // and the DownloadSuccess flag, which timer1 watches.
            webClient.DownloadFileAsync(new Uri(url), Application.StartupPath + "\\updata.tmp");
            webClient.DownloadProgressChanged += DownloadChange;
            webClient.DownloadFileCompleted += DownloadCompleted;
            webClient.Dispose();
            VersionUpdate.ResourceFileRelease("UpdateApplication.exe", out UpdateApplicationTemp);
        }
        private void DownloadChange(object sender, DownloadProgressChangedEventArgs e)
        {
            ProgressBarChange(e);
        }
        private void ProgressBarChange(DownloadProgressChangedEventArgs e)
        {
            // 进度条百分比
            pb1.Value = e.ProgressPercentage;
        }
        /// <summary>
        /// 下载结束：文件写完才算成功，失败时提示并关闭
        /// </summary>
        private void DownloadCompleted(object sender, AsyncCompletedEventArgs e)
        {
            // On error the form is closed with DownloadSuccess still false, so FormClosed closes
            // the login form without starting the updater.
            if (e.Error != null)
            {
                MessageBox.Show("下载失败！\n" + e.Error.Message);
                this.Close();
                return;
            }
            DownloadSuccess = true;
        }

        private void btMinimize_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Closing is driven by polling here rather than from the completion handler, so the
            // close happens on a timer tick.
            if (DownloadSuccess)
            {
                this.Close();
            }
        }

        private void VersionUpdateForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (DownloadSuccess)
            {
               
                string[] str = Application.ExecutablePath.Split('\\');

                string msg = "\"" + Application.StartupPath + "@" + str[str.Count() - 1] + "\"";

                // UpdateApplicationTemp is the folder that ResourceFileRelease reported when the
                // button was clicked.
                System.Diagnostics.Process.Start(UpdateApplicationTemp + "\\UpdateApplication.exe", msg);

                loginForm.Close();
            }
            else
            {
                // Closing the update form without a finished download, including through btClose,
                // also closes the login form.
                loginForm.Close();
            }
        }

        private void btClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

    }
}
