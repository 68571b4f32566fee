/*
 * Settings: the consecutive-miss popup threshold (UserConfig.EvenHanging, 0 turns the popups off),
 * saved to config.ini.
 */
using System;
using System.Windows.Forms;
using demo1;

namespace UI
{
    public partial class SheZhi : Form
    {
        /// <summary>
        /// 设置
        /// </summary>
        /// <param name="overlay">主窗口的遮罩层</param>
        public SheZhi(Form overlay)
        {
            InitializeComponent();
            nudEvenHanging.Value = UserConfig.EvenHanging;
        }

        private void btSave_Click(object sender, EventArgs e)
        {
            UserConfig.EvenHanging = (int)nudEvenHanging.Value;
            SaveAndReadConfig.Save();
            Close();
        }
    }
}
