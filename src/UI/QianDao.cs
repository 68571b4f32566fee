/*
 * The sign-in window: this month's signed days and the run of days in a row; the button signs today,
 * and a second sign shows the server's msg.
 */
using demo1;
using System;
using System.Windows.Forms;

namespace UI
{
    public partial class QianDao : Form
    {
        public QianDao()
        {
            InitializeComponent();
        }

        private void QianDao_Load(object sender, EventArgs e)
        {
            LoadUserSign();
        }

        /// <summary>
        /// 载入本月的签到记录
        /// </summary>
        private void LoadUserSign()
        {
            try
            {
                DataAccess<DataClass<getUserSign>> dataAccess = new DataAccess<DataClass<getUserSign>>(FunctionAddress.userSign);
                var result = dataAccess.DataAccess_Post("");
                if (result.code != "200")
                {
                    lbDays.Text = result.msg;
                    return;
                }
                lbMonth.Text = "本月已签到：" + (result.data.qiandao.Length == 0 ? "无" : string.Join("、", result.data.qiandao) + "日");
                lbDays.Text = "已连续签到" + result.data.days + "天";
                btSign.Text = result.data.is_sign == "1" ? "今日已签到" : "签到";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btSign_Click(object sender, EventArgs e)
        {
            try
            {
                DataAccess<DataClass<signScore>> dataAccess = new DataAccess<DataClass<signScore>>(FunctionAddress.sign);
                var result = dataAccess.DataAccess_Post("");
                if (result.code != "200")
                {
                    MessageBox.Show(result.msg);
                    return;
                }
                MessageBox.Show("签到成功，获得" + result.data.sign_score + "积分，当前积分：" + result.data.score);
                LoadUserSign();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
