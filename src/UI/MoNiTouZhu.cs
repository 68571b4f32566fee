/*
 * The simulated betting window: edits UserConfig.SimulationData, saves it to config.ini when a run
 * starts, runs InvestmentSimulator on a worker thread and shows its log lines and summary.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using demo1;

namespace UI
{
    public partial class MoNiTouZhu : Form
    {
        public MoNiTouZhu()
        {
            InitializeComponent();

            // 第一次使用时没有保存的模拟数据
            var data = UserConfig.SimulationData ?? new SimulationData
            {
                City = UserConfig.ChooseCity,
                Date = DateTime.Today.AddDays(-3),
                StarNumber = "001",
                ZhuiHaoQiShu = 5,
                ZhuiHaoBeiShu = "1,2,4,8,16",
                Money = 1000,
                BeiLv = 2,
                Number = 1000
            };
            cbCity.Items.AddRange(Tools.ValueAndCity.Values.ToArray());
            // City is 1-based in the order of Tools.ValueAndCity values, so a saved City of 3
            // selects the third combo item; btStart_Click reverses this with SelectedIndex + 1.
            cbCity.SelectedIndex = data.City - 1;
            dtpDate.Value = data.Date;
            tbStarNumber.Text = data.StarNumber;
            tbTouZhuQianTiLianGua.Text = data.TouZhuQianTiLianGua.ToString();
            tbLianGuaDay.Text = data.LianGuaDay.ToString();
            tbTouZhuTiaoJian.Text = data.TouZhuTiaoJian.ToString();
            tbTouZhuCaoZuo.Text = data.TouZhuCaoZuo.ToString();
            tbZhuiHaoQiShu.Text = data.ZhuiHaoQiShu.ToString();
            tbZhuiHaoBeiShu.Text = data.ZhuiHaoBeiShu;
            tbMoney.Text = data.Money.ToString();
            tbBeiLv.Text = data.BeiLv.ToString();
            tbNumber.Text = data.Number.ToString();
        }

        /// <summary>
        /// 检查并保存输入的数值，然后在后台线程开始模拟
        /// </summary>
        private void btStart_Click(object sender, EventArgs e)
        {
            SimulationData data;
            int[] chaseMult;
            try
            {
                // The parsed value is discarded: this only checks that the start issue is numeric,
                // while StarNumber keeps the text as typed so leading zeros such as "001" survive.
                int.Parse(tbStarNumber.Text);
                // "1,2,4,8,16" becomes [1, 2, 4, 8, 16]; an empty entry such as "1,,2" or a
                // non-number throws and lands in the catch below.
                chaseMult = tbZhuiHaoBeiShu.Text.Split(',').Select(int.Parse).ToArray();
                data = new SimulationData
                {
                    City = cbCity.SelectedIndex + 1,
                    Date = dtpDate.Value.Date,
                    StarNumber = tbStarNumber.Text,
                    TouZhuQianTiLianGua = int.Parse(tbTouZhuQianTiLianGua.Text),
                    LianGuaDay = int.Parse(tbLianGuaDay.Text),
                    TouZhuTiaoJian = int.Parse(tbTouZhuTiaoJian.Text),
                    TouZhuCaoZuo = int.Parse(tbTouZhuCaoZuo.Text),
                    ZhuiHaoQiShu = int.Parse(tbZhuiHaoQiShu.Text),
                    ZhuiHaoBeiShu = tbZhuiHaoBeiShu.Text,
                    Money = double.Parse(tbMoney.Text),
                    BeiLv = double.Parse(tbBeiLv.Text),
                    Number = int.Parse(tbNumber.Text)
                };
            }
            catch (Exception)
            {
                // Any failed parse ends here with one message, and nothing is saved or started.
                MessageBox.Show("请输入正确的数值！追号倍数用逗号隔开，如 1,2,4,8,16");
                return;
            }

            // Config is replaced and written only after every field parsed, so a bad entry never
            // reaches config.ini.
            UserConfig.SimulationData = data;
            SaveAndReadConfig.Save();

            tbResult.Clear();
            // Stays disabled until the summary arrives in Simulator_eventResultOutPut, so only one
            // simulation runs at a time.
            btStart.Enabled = false;
            var simulator = new InvestmentSimulator(data, chaseMult);
            // Subscribed before the thread starts so no early batch is missed.
            simulator.eventResultOutPut += Simulator_eventResultOutPut;
            // A background thread does not keep the process alive if the window or app closes
            // mid-run.
            new Thread(simulator.Simulator) { IsBackground = true }.Start();
        }

        /// <summary>
        /// 模拟线程的输出：一批记录，或最后的汇总（str 不为 null）
        /// </summary>
        private void Simulator_eventResultOutPut(List<LineLog> logs, string str)
        {
            // The event is raised on the worker thread; after the window closes, its output is
            // dropped instead of touching disposed controls.
            if (IsDisposed)
                return;
            // Invoke runs the append on the UI thread and blocks the worker until it finishes.
            Invoke(new Action(() =>
            {
                tbResult.AppendText(string.Concat(logs.Select(l => l + "\r\n")));
                // A non-null str marks the final summary, which is the only point where the button
                // is enabled again.
                if (str != null)
                {
                    tbResult.AppendText(str + "\r\n");
                    btStart.Enabled = true;
                }
            }));
        }
    }
}
