/*
 * Share: builds the message from the main window (draw number when UserConfig.QQUseNun, the plan
 * lines and UserConfig.QQConcludingRemarks) and hands it to the chat program through the clipboard,
 * as text or as a picture of the text (UserConfig.QQUsePictre). Auto-send sends again on
 * Form1.eventPushQQData when the issue has changed. The options are saved to config.ini.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using demo1;

namespace UI
{
    public partial class QQqunFa : Form
    {
        /// <summary>
        /// The main window supplies the plan text, draw number and current issue, and raises
        /// eventPushQQData.
        /// </summary>
        Form1 form1;
        /// <summary>
        /// 上次发送的期数
        /// </summary>
        string lastIssue;

        /// <summary>
        /// QQ群发
        /// </summary>
        /// <param name="form1">主窗口</param>
        /// <param name="city">彩种</param>
        /// <param name="num">当前期数</param>
        public QQqunFa(Form1 form1, int city, string num)
        {
            InitializeComponent();
            this.form1 = form1;
            lbTitle.Text = Tools.ValueAndCity[city] + " 第" + num + "期";
            // Handlers are attached in InitializeComponent, so these assignments fire
            // CheckedChanged/TextChanged whenever the stored value differs from the designer
            // default, writing the same value back and saving config.ini.
            cbUseNum.Checked = UserConfig.QQUseNun;
            cbUsePicture.Checked = UserConfig.QQUsePictre;
            tbConcludingRemarks.Text = UserConfig.QQConcludingRemarks;
        }

        /// <summary>
        /// 组成消息放入剪贴板，由QQ粘贴发送
        /// </summary>
        private void Send()
        {
            // "无" is treated as no plan data: nothing is copied and lastIssue is not updated, so
            // auto-send tries again on the next push.
            if (form1.GetListBoxString() == "无")
            {
                lbState.Text = "暂无计划数据，无法发送！";
                return;
            }
            string text = form1.GetListBoxString();
            if (UserConfig.QQUseNun)
            {
                // The draw line goes first and the remarks last, each joined with "\n".
                text = form1.GetNumberAndNumberOfLottery() + "\n" + text;
            }
            if (!string.IsNullOrEmpty(UserConfig.QQConcludingRemarks))
            {
                text += "\n" + UserConfig.QQConcludingRemarks;
            }

            if (UserConfig.QQUsePictre)
            {
                Font font = new Font("微软雅黑", 11f);
                // The bitmap is the measured text plus a 10-pixel margin on every side: text
                // measuring 200×60 gives a 220×80 image with the text drawn at (10, 10).
                Size size = TextRenderer.MeasureText(text, font);
                Bitmap bitmap = new Bitmap(size.Width + 20, size.Height + 20);
                using (Graphics g = Graphics.FromImage(bitmap))
                {
                    g.Clear(Color.White);
                    TextRenderer.DrawText(g, text, font, new Point(10, 10), Color.Black);
                }
                Clipboard.SetImage(bitmap);
            }
            else
            {
                Clipboard.SetText(text);
            }
            // Recording the issue only after the copy lets PushQQData skip repeats of the same
            // issue.
            lastIssue = form1.TheCurrentIssueOfLottery();
            lbState.Text = "第" + lastIssue + "期已复制，请在QQ群中粘贴发送";
        }

        private void btSend_Click(object sender, EventArgs e)
        {
            Send();
        }

        /// <summary>
        /// 主窗口刷新后，期数变了就自动发送
        /// </summary>
        private void PushQQData(Form1 sender)
        {
            // lastIssue is null before the first send, so the first push after auto-send is turned
            // on sends whenever the issue is non-null.
            if (sender.TheCurrentIssueOfLottery() != lastIssue)
            {
                Send();
            }
        }

        private void cbAutoSend_CheckedChanged(object sender, EventArgs e)
        {
            // Removing first keeps at most one subscription; removing a handler that is not
            // attached does nothing.
            form1.eventPushQQData -= PushQQData;
            if (cbAutoSend.Checked)
            {
                form1.eventPushQQData += PushQQData;
            }
        }

        private void cbUseNum_CheckedChanged(object sender, EventArgs e)
        {
            // Send reads UserConfig, not the check boxes, so these handlers are what make an
            // option take effect, and each change is saved at once.
            UserConfig.QQUseNun = cbUseNum.Checked;
            SaveAndReadConfig.Save();
        }

        private void cbUsePicture_CheckedChanged(object sender, EventArgs e)
        {
            UserConfig.QQUsePictre = cbUsePicture.Checked;
            SaveAndReadConfig.Save();
        }

        private void tbConcludingRemarks_TextChanged(object sender, EventArgs e)
        {
            UserConfig.QQConcludingRemarks = tbConcludingRemarks.Text;
            SaveAndReadConfig.Save();
        }

        private void QQqunFa_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Without this, the main window would keep calling Send on a closed form.
            form1.eventPushQQData -= PushQQData;
        }
    }
}
