/*
 * The consecutive-miss popup: Form1 opens it when a lottery's run of misses reaches
 * UserConfig.EvenHanging; it names the lottery and the run.
 */
using System;
using System.Windows.Forms;
using demo1;

namespace UI
{
    public partial class LianGuaTiShi : Form
    {
        /// <summary>
        /// 连挂提示
        /// </summary>
        /// <param name="lid">彩种</param>
        public LianGuaTiShi(int lid)
        {
            InitializeComponent();
            lbTip.Text = Tools.ValueAndCity[lid] + " 计划已连挂 " + UserConfig.EvenHangingRecord[lid].stage + " 期，请注意！";
        }

        private void btClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
