/*
 * The login window: name, password and remember-password. A successful login fills UserConfig,
 * saves config.ini, opens the main window and hides itself; Form1.Exitlogon shows it again.
 */
using System;
using System.Windows.Forms;

namespace demo1
{
    public partial class Denglu : Form
    {
        public Denglu()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 每次显示时从配置中填入用户名和记住的密码
        /// </summary>
        private void Denglu_VisibleChanged(object sender, EventArgs e)
        {
            // VisibleChanged also fires on Hide, so the fields are refilled only when the form
            // becomes visible, such as after the main window logs out.
            if (!Visible)
                return;
            tbUserName.Text = UserConfig.UserName;
            tbPassWork.Text = UserConfig.SavePassWork ? UserConfig.PassWork : "";
            cbSavePassWork.Checked = UserConfig.SavePassWork;
        }

        private void btLogin_Click(object sender, EventArgs e)
        {
            // Empty fields are rejected before any request, but text made only of spaces passes.
            if (tbUserName.Text == "" || tbPassWork.Text == "")
            {
                MessageBox.Show("用户名和密码不能为空！");
                return;
            }
            try
            {
                DataAccess<DataClass<login>> dataAccess = new DataAccess<DataClass<login>>(FunctionAddress.login);
                // The password is sent only as its MD5, while the name is sent as typed.
                var result = dataAccess.DataAccess_Post("username=" + tbUserName.Text + "&password=" + Tools.AddMD5(tbPassWork.Text));
                if (result.code != "200")
                {
                    MessageBox.Show(result.msg);
                    return;
                }

                // Both times are parsed before UserConfig changes, so a malformed date leaves the
                // old settings and lands in the catch.
                DateTime overTime = DateTime.Parse(result.data.over_time);
                DateTime nowTime = DateTime.Parse(result.data.now_time);
                UserConfig.UserName = tbUserName.Text;
                UserConfig.SavePassWork = cbSavePassWork.Checked;
                // When remember is unchecked, the stored password is cleared.
                UserConfig.PassWork = cbSavePassWork.Checked ? tbPassWork.Text : null;
                UserConfig.Token = result.data.token;
                UserConfig.Code = result.data.code;
                UserConfig.RemainingTime = overTime;
                // This is server minus local time, so server 10:05 and local 10:00 give +5
                // minutes.
                UserConfig.ServerTimeAndLocalTimeDifference = nowTime - DateTime.Now;
                UserConfig.HaveBalance = overTime > nowTime;
                SaveAndReadConfig.Save();

                // The main window gets this form and it is only hidden, so it can be shown again.
                new Form1(this).Show();
                Hide();
            }
            catch (Exception ex)
            {
                MessageBox.Show("服务器链接错误！\n" + ex.Message);
            }
        }
    }
}
