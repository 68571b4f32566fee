/*
 * History: a lottery (default UserConfig.HistoryChooseCity) and a date give that day's plan lines
 * from historyPlan; a day without data shows the server's message.
 */
using System;
using System.Windows.Forms;
using demo1;

namespace UI
{
    public partial class LiShiJiLu : Form
    {
        /// <summary>
        /// 历史记录
        /// </summary>
        public LiShiJiLu()
        {
            InitializeComponent();
            // Items follow ValueAndCity order and the query sends index+1, so HistoryChooseCity is
            // 1-based. A stored 3 selects the third item.
            foreach (var item in Tools.ValueAndCity)
            {
                cbCity.Items.Add(item.Value);
            }
            cbCity.SelectedIndex = UserConfig.HistoryChooseCity - 1;
            dtpDate.Value = DateTime.Today;
        }

        private void LiShiJiLu_Load(object sender, EventArgs e)
        {
            Query();
        }

        private void btQuery_Click(object sender, EventArgs e)
        {
            Query();
        }

        /// <summary>
        /// 查询所选彩种当天的计划
        /// </summary>
        private void Query()
        {
            int lid = cbCity.SelectedIndex + 1;
            // The choice is saved on every query, so it becomes the selection the next time this
            // window opens.
            UserConfig.HistoryChooseCity = lid;
            lbPlan.Items.Clear();
            try
            {
                DataAccess<DataHistoryPlan> dataAccess = new DataAccess<DataHistoryPlan>(FunctionAddress.historyPlan);
                // Month and day are sent without zero padding: the fifth day of the third month
                // ends in "-3-5".
                var result = dataAccess.DataAccess_Post("stu=" + lid + "&date=" + dtpDate.Value.ToString("yyyy-M-d"));
                if (result.code != "200")
                {
                    lbPlan.Items.Add(result.msg);
                    return;
                }
                // Each newline in the plan text becomes one list line. "历史王" is replaced by "大数据",
                // and a 0 or - right after "(" is dropped, so "(05" shows as "(5" and "(-3" as
                // "(3".
                foreach (var item in result.data.plan.Replace("历史王", "大数据").Replace("(0", "(").Replace("(-", "(").Split('\n'))
                {
                    lbPlan.Items.Add(item);
                }
            }
            catch (KnownException)
            {
                // 已由 Form1.Exitlogon 提示并关闭本窗口
            }
            catch (Exception)
            {
                // Any other failure, such as a network error or a reply with no data, is shown as
                // a list line rather than a dialog.
                lbPlan.Items.Add("服务器链接错误！");
            }
        }
    }
}
