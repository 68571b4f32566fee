/*
 * The change-password window: old, new and repeated password. On success the saved password is
 * forgotten and Form1.Exitlogon takes the user back to the login window.
 */
using demo1;
using System;
using System.Windows.Forms;

namespace UI
{
    public partial class XiuGaiMiMa : Form
    {
        /// <summary>
        /// Kept so that a successful password change can call Exitlogon on the main window.
        /// </summary>
        Form1 form1;

        public XiuGaiMiMa(Form1 form1, Denglu dengLu, Form overlay)
        {
            InitializeComponent();
            this.form1 = form1;
        }

        private void btOK_Click(object sender, EventArgs e)
        {
            // An empty repeat field needs no check of its own: it only passes the next test when
            // the new password is empty too, and that case is already rejected here.
            if (tbOldPassWork.Text == "" || tbNewPassWork.Text == "")
            {
                MessageBox.Show("密码不能为空！");
                return;
            }
            if (tbNewPassWork.Text != tbRepeatPassWork.Text)
            {
                MessageBox.Show("两次输入的新密码不一致！");
                return;
            }
            try
            {
                DataAccess<Rechangecode> dataAccess = new DataAccess<Rechangecode>(FunctionAddress.changePassWork);
                // Both passwords go through Tools.AddMD5 before they are put into the form body.
                var result = dataAccess.DataAccess_Post("oldpassword=" + Tools.AddMD5(tbOldPassWork.Text) + "&newpassword=" + Tools.AddMD5(tbNewPassWork.Text));
                // On any code but "200", the server's message is shown and the window stays open,
                // so the user can try again.
                if (result.code != "200")
                {
                    MessageBox.Show(result.msg);
                    return;
                }
                // 记住的密码已失效
                UserConfig.PassWork = null;
                // The cleared password is written out before Exitlogon sends the user back to log
                // in.
                SaveAndReadConfig.Save();
                this.Close();
                form1.Exitlogon(result.msg);
            }
            catch (Exception ex)
            {
                // Failures in the request or in reading its result are shown as their message, and
                // nothing is saved.
                MessageBox.Show(ex.Message);
            }
        }

        private void btClose_Click(object sender, EventArgs e)
        {
            // Unlike the top-up window, closing here raises no event.
            this.Close();
        }
    }
}
