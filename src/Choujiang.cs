/*
 * Runs the prize-wheel window. On load, a background thread asks the server how many free draws
 * remain and shows the count in label3. When the wheel asks to start, the form requests a draw. It
 * pays with a free draw if remainder is above zero, or with points once the user confirms. It then
 * hands the server's prize index to the wheel and shows the prize text when the wheel stops.
 */
using System;
using System.Windows.Forms;

namespace demo1
{
    public partial class ChouJiang : Form
    {
        #region 构造、事件
        public ChouJiang()
        {
            InitializeComponent();
        }
        public delegate void delegateThisClose();
        /// <summary>
        /// Raised only from btClose_Click, just before the form closes.
        /// </summary>
        public event delegateThisClose eventThisClose;
        #endregion

        #region 窗体加载
        System.Threading.Thread threadLoadLuckNum;
        /// <summary>
        /// Draws left, as last reported by the server; set by the load thread and after each draw,
        /// and read to pick the payment flag.
        /// </summary>
        int remainder;

        private void ChouJiang_Load(object sender, EventArgs e)
        {
            threadLoadLuckNum = new System.Threading.Thread(LoadLuckNum);
            threadLoadLuckNum.Start();
        }

        /// <summary>
        /// Runs on threadLoadLuckNum, so label changes go through Invoke to the UI thread. If the
        /// reply cannot be read or lucky_num is not an integer, the label shows the reply's msg
        /// instead; result starts as an empty object so that path has something to read.
        /// </summary>
        private void LoadLuckNum()
        {
            var result = new DataClass<LuckNum>();
            try
            {
                DataAccess<DataClass<LuckNum>> dataAccess = new DataAccess<DataClass<LuckNum>>(FunctionAddress.luckyNum);
                result = dataAccess.DataAccess_Post("");
                remainder = int.Parse(result.data.lucky_num);

                this.Invoke(new Action(() =>
                {
                    label3.Text = "剩余抽奖次数：" + remainder + "次";
                }));

            }
            catch (KnownException error)
            {
                MessageBox.Show(error.Message);
            }
            catch (Exception)
            {
                if (!IsHandleCreated) return;   //窗体已关闭
                this.Invoke(new Action(() =>
                {
                    label3.Text = result?.msg;
                }));
            }
        }
        #endregion

        #region 窗体事件
        private void btMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void btClose_Click(object sender, EventArgs e)
        {
            eventThisClose?.Invoke();
            this.Close();
        }

        private void btClose_MouseEnter(object sender, EventArgs e)
        {
            btClose.BackgroundImage = global::demo1.Properties.Resources.btn_close1;
        }

        private void btClose_MouseLeave(object sender, EventArgs e)
        {
            btClose.BackgroundImage = global::demo1.Properties.Resources.btn_close0;
        }
        #endregion

        #region 转盘的事件及方法

        /// <summary>
        /// isTrun is left false on every path except a reply with code "200".
        /// </summary>
        private void turntable1_eventTrunStart(out bool isTrun)
        {
            isTrun = false;
            try
            {
                DataAccess<DataClass<LuckNumCount>> dataAccess = new DataAccess<DataClass<LuckNumCount>>(FunctionAddress.numScoreLucky);

                string strPost;
                if (threadLoadLuckNum.IsAlive) return;   //剩余次数未载入
                // flag=1 is sent while free draws remain; otherwise the user must confirm the
                // 200-point cost before flag=2 is sent, and cancelling returns without any
                // request.
                if (remainder > 0)
                {
                    strPost = "flag=1";
                }
                else if (MessageBox.Show("您的剩余抽奖次数不足，本次抽奖需要200积分!", "提示", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    strPost = "flag=2";
                }
                else
                {
                    return;
                }
                var result = dataAccess.DataAccess_Post(strPost);
                if (result.code == "200")
                {
                    remainder = int.Parse(result.data.lucky_num);
                    label3.Text = "剩余抽奖次数：" + remainder + "次";

                    // The wheel is given the winning slot before it turns, and trunTip keeps the
                    // prize text for turntable1_eventTrunStop.
                    turntable1.ResultNum = int.Parse(result.data.prize_id);
                    trunTip = result.data.prize;

                    isTrun = true;
                }
                else
                {
                    MessageBox.Show(result.msg);
                }

            }
            catch (KnownException error)
            {
                MessageBox.Show(error.Message);
            }
            catch (Exception error)
            {
                MessageBox.Show(error + "");
            }
        }
        private string trunTip;
        private void turntable1_eventTrunStop()
        {
            MessageBox.Show(trunTip);
        }
        #endregion

    }
}
