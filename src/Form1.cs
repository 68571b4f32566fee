/*
 * Runs the main window of the tip client: it shows the user's account details, the latest draw, a
 * countdown, the server's plan text, rotating notices and today's results for the chosen lottery.
 * MainFromRefresh starts two worker threads, one for today's results and one for the main draw
 * data, and each passes its result back to the UI thread with Invoke. MainFromLoad(data) redraws
 * only when the issue number changes, then starts timerCountDown, which calls MainFromRefresh
 * again once the draw time has passed. Failed fetches set a WhoError flag that
 * timerHomePageErrorRefresh retries, and an expired account is polled through timerUseEnd and
 * MainFromLoadUseEnd. Modal windows open over a dark overlay form that fades in and out.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using UI;

namespace demo1
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Main-data response from the server; MainFromLoad treats code "200" as success and "2001"
        /// as a balance or token problem, and shows msg for any other code.
        /// </summary>
        private class DataMainFrom
        {
            public string code;
            public string msg;
            public MainFromData data;
            public DataMainFrom()
            {
            }
        }
        /// <summary>
        /// Payload of the main data: num is the issue number that decides whether to redraw, number
        /// supplies the five digits shown, date_time is the next draw time on the server clock,
        /// now_time is the server's current time, and plan is newline-separated plan text.
        /// </summary>
        private class MainFromData
        {
            public string num;
            public string number;
            public DateTime date_time;
            public Expert[] expert;
            public string plan;
            public DateTime now_time;
            /// <summary>
            /// Starts as an empty array, so the foreach in MainFromLoad runs zero times when the
            /// response leaves this field out.
            /// </summary>
            public coupling[] now_coupling = new coupling[0];
            public MainFromData()
            {
            }
        }
        /// <summary>
        /// One rotating notice: expert is the text and stay_time is how many seconds it stays on
        /// screen.
        /// </summary>
        private class Expert
        {
            public int stay_time;
            public string expert;
            public Expert()
            {
            }
        }
        /// <summary>
        /// Consecutive-miss count for one lottery; lid indexes UserConfig.EvenHangingRecord and
        /// now_coupling is compared with the UserConfig.EvenHanging threshold.
        /// </summary>
        private class coupling
        {
            public int lid;
            public int now_coupling;
            public coupling()
            {
            }
        }

        /// <summary>
        /// Set by the constructor, so it always refers to the most recently created Form1.
        /// </summary>
        public static Form1 MainForm { set; get; }

        private enum EnumWhoerror
        {
            mainForm,history
        }
        /// <summary>
        /// One flag per fetch that failed; the single retry timer reads both flags to decide which
        /// fetch to run again.
        /// </summary>
        private Dictionary<EnumWhoerror, bool> WhoError = new Dictionary<EnumWhoerror, bool>() 
        { { EnumWhoerror.mainForm, false }, { EnumWhoerror.history, false }  };

        /// <summary>
        /// Shown again by Exitlogon and closed when this form closes.
        /// </summary>
        private Denglu loginFrom;
        /// <summary>
        /// The last main data that was accepted; it stays null until a response arrives and is read
        /// by the countdown tick, the notice timer and the share getters.
        /// </summary>
        private DataMainFrom fromData;
        /// <summary>
        /// The last results list drawn; only its row count is compared with the next response.
        /// </summary>
        private DataHistoricalLottery HistoryData;
        private Thread threadMainData;
        private Thread threadHistoricalLottery;

        /// <summary>
        /// Dim overlay placed behind modal windows; every button handler replaces it with a new
        /// form, and OpacityUp and CloseOverlay always act on the current field value.
        /// </summary>
        Form overlay = new Form();

        /// <summary>
        /// Child windows are kept in fields so that Exitlogon can close any that are open.
        /// </summary>
        QQqunFa qQunFa;
        MoNiTouZhu moniTouZhu;
        QianDao qiandao;
        LiShiJiLu lishi;
        JiFenZengSong scoreGive;
        ChouJiang LuckyDraw;
        ShiJianChongZhi Recharge;
        LianGuaTiShi lianGua;

        public delegate void delegatePushQQData(Form1 sender);
        /// <summary>
        /// Raised after each successful main-data refresh, with this form as the argument.
        /// </summary>
        public event delegatePushQQData eventPushQQData;

        /// <summary>
        /// Set once an ad browser finishes loading; when both are set, timerRefreshAdvertisement
        /// stops.
        /// </summary>
        bool softadRight;
        bool softadLeft;

        /// <summary>
        /// Index of the notice now shown in lbExpert.
        /// </summary>
        int experTick;

        public Form1(Denglu dengLu)
        {
            loginFrom = dengLu;
            this.InitializeComponent();

            // UserPaint, AllPaintingInWmPaint and DoubleBuffer are set together so the form paints
            // off-screen and avoids flicker.
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);

            MainForm = this;
        }

        #region base

        private void Form1_Load(object sender, EventArgs e)
        {
            // The remaining time is measured against local time shifted by the stored server
            // offset, so the display follows the server clock.
            lbUserName.Text = UserConfig.UserName;
            lbRemainingTime.Text = Tools.RemainingTimeShow(UserConfig.RemainingTime, DateTime.Now.Add(UserConfig.ServerTimeAndLocalTimeDifference));
            // Appends the code to the label text set in the designer.
            lbCode.Text += UserConfig.Code;

            // ChooseCity maps 1 to ChongQing, 2 to TianJing, 3 to YunNan, 4 to XingJiang and 5 to
            // HeiLongJiang; any other value leaves every button unhighlighted.
            switch (UserConfig.ChooseCity)
            {
                case 1:
                    btChongQing.BackColor = Color.FromArgb(43, 192, 188);
                    break;
                case 2:
                    btTianJing.BackColor = Color.FromArgb(43, 192, 188);
                    break;
                case 3:
                    btYunNan.BackColor = Color.FromArgb(43, 192, 188);
                    break;
                case 4:
                    btXingJiang.BackColor = Color.FromArgb(43, 192, 188);
                    break;
                case 5:
                    btHeiLongJiang.BackColor = Color.FromArgb(43, 192, 188);
                    break;
            }

            LoadSoftad();
            timerRefreshAdvertisement.Start();
            // The placeholder text goes in first so the view reads as loading until the worker
            // threads report back.
            MainFromLoad();
            MainFromRefresh();
        }
        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Closing the main window also closes the hidden login form.
            loginFrom.Close();
        }
        private void LoadSoftad()
        {
            // The ad request runs on its own thread so a slow server cannot block the load of the
            // window.
            Thread softad = new Thread(new ThreadStart(GetSoftad));
            softad.Start();
        }
        private void GetSoftad()  //获取广告的Url
        {
            try
            {
                
                DataAccess<DataClass<Softad[]>> dataAccess = new DataAccess<DataClass<Softad[]>>(FunctionAddress.softad);
                string resual = dataAccess.DataAccess_Get();
                var data = JsonConvert.DeserializeObject<DataClass<Softad[]>>(resual);
                // WebBrowser controls belong to the UI thread, so navigation is marshalled through
                // Invoke.
                this.Invoke(new Action(() => { 
                    foreach (var item in data.data)
                    {
                        // An img_wz of "1" fills the left browser and "2" fills the right; entries
                        // with any other value are ignored.
                        if (item.img_wz == "1")
                        {
                            wbLeft.Navigate(item.imgpath.ToString());
                        }
                        else if (item.img_wz == "2")
                        {
                            wbRigth.Navigate(item.imgpath.ToString());
                        }
                        
                    }
                    wbRigth.Refresh();
                    wbLeft.Refresh();
                }));
               
                
            }
            catch (Exception)
            {
            }
        }

        private void RefHistoricalLottery()
        {
            // A new thread is started on each call, and each run fully replaces the list view
            // contents.
            threadHistoricalLottery = new Thread(RefHistoricalLotteryDownloadData);
            threadHistoricalLottery.Name = "refHistorical";
            threadHistoricalLottery.Start();
        }
        private void RefHistoricalLotteryDownloadData()
        {
            DateTime dateTime = DateTime.Today;

            // The body carries today's local date as yyyy-MM-dd and the lottery number; for YunNan
            // it ends with "&stu=3".
            string Para = "date=" + dateTime.ToString("yyyy-MM-dd") + "&stu=" + UserConfig.ChooseCity;
            DataHistoricalLottery resual = null;
            try
            {
                DataAccess<DataHistoricalLottery> dataAccess = new DataAccess<DataHistoricalLottery>(FunctionAddress.historyTicket);
                resual = dataAccess.DataAccess_Post(Para);

                this.Invoke(new Action(() => { HistoricalLotteryLoad(resual); }));
            }
            catch (KnownException ex)
            {
                MessageBox.Show(ex.Message);
            }
            catch (Exception)
            {
                // Any other failure flags the history fetch, and the retry timer runs it again
                // after its interval; the timer is started on the UI thread, whose message loop
                // makes it tick.
                WhoError[EnumWhoerror.history] = true;
                this.Invoke(new Action(timerHomePageErrorRefresh.Start));
            }
        }
        private void HistoricalLotteryLoad(DataHistoricalLottery result)
        {
            // A null result replaces the list with one error row and leaves HistoryData unchanged.
            if (result == null)  //数据不存在
            {
                lvHistoricalLottery.Items.Clear();
                ListViewItem item = new ListViewItem() { Text = "服务器数据异常！", Font = new Font("微软雅黑", 11f), ForeColor = Color.Black };
                lvHistoricalLottery.Items.AddRange(new ListViewItem[] { item });
                return;
            }
            if (HistoryData != null)
            {
                // Responses are compared by row count only; if 40 rows were drawn before and 40
                // arrive now, nothing is redrawn.
                if (HistoryData.data?.Count() == (result.data?.Count() ?? 0))
                {
                    //数据相同,不新增,不进行更新
                    return;
                }
            }
            lvHistoricalLottery.Items.Clear(); //已有旧数据

            HistoryData = result;

            if (result.code == "200")  //success
            {
                foreach (var item in result.data)
                {
                    ListViewItem listItem = new ListViewItem() { Text = "   第 " + item.num + " 期", Font = new Font("微软雅黑", 11f), ForeColor = Color.Black };
                    listItem.UseItemStyleForSubItems = false;

                    // The 1×30 image list is used only to make each row 30 pixels tall; it is
                    // reassigned on every pass with the same effect.
                    ImageList imgList = new ImageList();
                    imgList.ImageSize = new Size(1, 30);
                    this.lvHistoricalLottery.SmallImageList = imgList;
                    this.lvHistoricalLottery.GridLines = true;
                    string str = null;

                    // Each element is prefixed by two spaces, so a number of "12345" is shown as "
                    // 1  2  3  4  5".
                    foreach (var c in item.number)
                    {
                        str += "  " + c;
                    }
                    listItem.SubItems.AddRange(new ListViewItem.ListViewSubItem[] { new ListViewItem.ListViewSubItem() { Text = str, Font = new Font("微软雅黑", 11f), ForeColor = Color.FromArgb(219, 100, 58) } });

                    lvHistoricalLottery.Items.AddRange(new ListViewItem[] { listItem });
                }
            }
            else   //fail
            {
                // A non-200 code shows the server's message as the only row.
                ListViewItem item = new ListViewItem() { Text = result.msg, Font = new Font("微软雅黑", 11f), ForeColor = Color.Black };
                lvHistoricalLottery.Items.AddRange(new ListViewItem[] { item });
            }
            
        }
        #endregion
        #region 内存方法
        /// <summary>
        /// 刷新界面
        /// </summary>
        public void MainFromRefresh()
        {
            // The countdown is stopped first so its tick cannot start another refresh while this
            // one is loading.
            timerCountDown.Stop();
            if (!Visible) return;   //已退出登录(Exitlogon)的窗体不再请求
            // Without a balance, no draw data is fetched; the expired view is shown and
            // timerUseEnd polls the account every 60 seconds.
            if (!UserConfig.HaveBalance)   //判断用户有无使用时间
            {
                MainFromLoadUseEnd();
                timerUseEnd.Start();    //系统时间定时器开启
                return;
            }

            RefHistoricalLottery();

            threadMainData = new Thread(MainFromRefreshData);
            threadMainData.Name = "refMain";
            threadMainData.Start();
        }
        private void MainFromRefreshData()
        {
            // Runs on a worker thread and posts an empty body.
            DataAccess<DataMainFrom> dataAccess = new DataAccess<DataMainFrom>(FunctionAddress.mainFrom);
            DataMainFrom data = null;

            try
            {
                data = dataAccess.DataAccess_Post("");
            }
            catch (KnownException ex)
            {
                // After a KnownException, data stays null and is still passed to MainFromLoad,
                // whose first try block catches the resulting failure and schedules a retry.
                MessageBox.Show(ex.Message);
            }
            catch (Exception ex)
            {
                // Exception text goes to the plan list through Invoke, because listBox can only be
                // changed on the UI thread.
                RefMainFromData setException = new RefMainFromData(SetException);
                this.Invoke(setException, ex.ToString());
                MessageBox.Show(ex.ToString());
                this.Invoke(setException, "服务器链接错误！");

                WhoError[EnumWhoerror.mainForm] = true;
                this.Invoke(new Action(timerHomePageErrorRefresh.Start));
                return;
            }
            
            // The parsed result is handed back to the UI thread for drawing.
            this.Invoke(new Action(() => MainFromLoad(data)));
        }
        /// <summary>
        /// Delegate type used to Invoke SetException with a single string.
        /// </summary>
        private delegate void RefMainFromData(string data);
        private void SetException(string str)
        {
            listBox.Items.Add(str);
        }
        /// <summary>
        /// 界面载入默认值
        /// </summary>
        private void MainFromLoad()
        {
            // Resets every draw display to its loading placeholder, used on form load and whenever
            // the user switches to a different lottery; the last data is dropped so that the new
            // lottery's data is drawn even when its issue number or result count is the same.
            fromData = null;
            HistoryData = null;
            listBox.Items.Clear();
            lvHistoricalLottery.Items.Clear();
            listBox.Items.Add("载入中......");
            lbNum1.Text = "-";
            lbNum2.Text = "-";
            lbNum3.Text = "-";
            lbNum4.Text = "-";
            lbNum5.Text = "-";
            lbTime.Text = "--:--";
            lbExpert.Text = "载入中......";
            label4.Text = "第---期，距离下次开奖还有：";
            // Keeps lbTime placed just to the right of label4, since label4's text changes with
            // the issue number.
            lbTime.Location = new Point(label4.Location.X + label4.Size.Width, label4.Location.Y + 2);

            ListViewItem item = new ListViewItem() { Text = "   载入中...", Font = new Font("微软雅黑", 11f), ForeColor = Color.Black };
            item.UseItemStyleForSubItems = false;
            item.SubItems.AddRange(new ListViewItem.ListViewSubItem[] { new ListViewItem.ListViewSubItem() { Text = "载入中...", Font = new Font("微软雅黑", 11f), ForeColor = Color.FromArgb(219, 100, 58) } });
            lvHistoricalLottery.Items.AddRange(new ListViewItem[] { item });
        }
        /// <summary>
        /// 用户到期之后,或为用户时间前载入
        /// </summary>
        public void MainFromLoadUseEnd()
        {
            // Runs on the UI thread from the timers, from the lottery buttons' refresh path and
            // from the close events of the top-up and prize-draw windows, and makes a blocking
            // request.
            if (!Visible) return;   //已退出登录(Exitlogon)的窗体不再请求
            try
            {
                var data = GetMemberTimeData();

                // Both the expiry time and the server offset are stored before the check, so the
                // countdown label uses fresh values either way.
                UserConfig.RemainingTime = data.data.over_time;
                UserConfig.ServerTimeAndLocalTimeDifference = data.data.now_time - DateTime.Now;

                // If the account is paid up, polling stops and a normal refresh starts; for
                // example, over_time 10:00 against server time 09:30 restores the balance. The
                // last data is dropped so that the refresh draws over an expired view even when
                // the issue number or result count is the same.
                if (data.data.over_time > data.data.now_time)
                {
                    timerUseEnd.Stop();
                    UserConfig.HaveBalance = true;
                    fromData = null;
                    HistoryData = null;
                    MainFromRefresh(); //刷新界面
                }
                else
                {
                    listBox.Items.Clear();
                    listBox.Items.Add(data.msg);
                    lvHistoricalLottery.Items.Clear();
                    ListViewItem item = new ListViewItem() { Text = "   获取数据失败", Font = new Font("微软雅黑", 11f), ForeColor = Color.Black };
                    item.UseItemStyleForSubItems = false;
                    item.SubItems.AddRange(new ListViewItem.ListViewSubItem[] { new ListViewItem.ListViewSubItem() { Text = "用户已到期", Font = new Font("微软雅黑", 11f), ForeColor = Color.FromArgb(219, 100, 58) } });
                    lvHistoricalLottery.Items.AddRange(new ListViewItem[] { item });
                }

            }
            catch (Exception ex)
            {

                // Failures here, including reading a response that was never filled in, only add a
                // line to the plan list; timerUseEnd, if running, tries again a minute later.
                listBox.Items.Add(ex.ToString() + "\n 服务器链接异常！");
                return;

            }
        }

        /// <summary>
        /// 获取用户到期时间
        /// </summary>
        private DataClass<UseTimeEnd> GetMemberTimeData()
        {
            // On a KnownException the caller gets back this freshly constructed object; any other
            // exception passes up to the caller.
            DataClass<UseTimeEnd> data = new DataClass<UseTimeEnd>();
            try
            {
                DataAccess<DataClass<UseTimeEnd>> dataAccess = new DataAccess<DataClass<UseTimeEnd>>(FunctionAddress.memberTime);
                data = dataAccess.DataAccess_Post("");
            }
            catch (KnownException ex)
            {
                MessageBox.Show(ex.Message);
            }
            return data;
        }

        /// <summary>
        /// 用于更新界面的方法
        /// </summary>
        /// <param name="data"></param>
        private void MainFromLoad(DataMainFrom data)
        {
            
            // 如果期数一样停止更新
            try
            {
                // If the issue number is unchanged, only the countdown restarts and nothing is
                // redrawn; with a null argument the comparison uses an empty string.
                if (fromData != null)
                {
                    if (fromData.data?.num == (data?.data?.num ?? ""))
                    {
                        timerCountDown.Start();
                        return;
                    }
                }

                // The new data is stored before it is checked, so the next response is compared
                // against this one even if drawing it fails.
                fromData = data;
                // The no-plan reply shows the first notice and sets refTime to 60, so the
                // countdown waits 60 ticks as well as for the draw time before it fetches again.
                if (data.data?.plan == "今日暂无计划")
                {
                    //期数信息未更新
                    lbExpert.Text = fromData.data.expert[0].expert;
                    ExpertRef(fromData.data.expert[0].stay_time);
                    refTime = 60;
                    listBox.Items.Clear();
                    listBox.Items.Add(data.data.plan);

                    timerCountDown.Start();
                    return;
                }
                else
                    timerCountDown.Interval = 1000;
            }
            catch (Exception ex)
            {
                listBox.Items.Add(ex.ToString());
                listBox.Items.Add("服务器数据错误！");
                WhoError[EnumWhoerror.mainForm] = true;
                timerHomePageErrorRefresh.Start();
                return;
            }
            
            if (fromData.code == "200")  //success
            {
                try
                {
                    // A threshold of 0 turns off the consecutive-miss popups.
                    if (UserConfig.EvenHanging != 0)
                    {
                        foreach (var item in fromData.data.now_coupling)
                        {
                            // When the count for a lottery changes, its tip flag is reset; a popup
                            // appears once per count at or above the threshold. With a threshold
                            // of 3, a count of 3 shows one popup, a repeated 3 shows none, and a 4
                            // shows another.
                            var record = UserConfig.EvenHangingRecord[item.lid];
                            if (record.stage != (item.now_coupling + ""))
                            {
                                record.stage = item.now_coupling + "";
                                record.tip = false;
                            }
                            if (item.now_coupling >= UserConfig.EvenHanging && !record.tip)
                            {
                                record.tip = true;
                                lianGua = new LianGuaTiShi(item.lid);
                                lianGua.ShowInTaskbar = false;
                                lianGua.Show();
                            }
                        }
                    }


                    lbExpert.Text = fromData.data.expert[0].expert;

                    char[] charseparators = new char[] { '\n' };
                    // Swaps the label text, then removes a leading "0" or "-" after an opening
                    // parenthesis, so "(05" becomes "(5" and "(-3" becomes "(3"; splitting on '\n'
                    // keeps empty lines.
                    var plans = fromData.data.plan.Replace("历史王", "大数据").Replace("(0", "(").Replace("(-", "(").Split(charseparators, StringSplitOptions.None);
                    listBox.Items.Clear();
                    foreach (var item in plans)
                    {
                        listBox.Items.Add(item);
                    }
                    // Scrolls so the last lines are visible; with 30 lines and room for 26,
                    // TopIndex becomes 4.
                    listBox.TopIndex = listBox.Items.Count - (listBox.Height / listBox.ItemHeight);

                    timerCountDown.Start();
                    //开奖号码显示

                    label4.Text = "第" + fromData.data.num + "期，距离下次开奖还有：";
                    lbTime.Location = new Point(label4.Location.X + label4.Size.Width, label4.Location.Y + 2);
                    // The number must have at least five characters; a shorter one throws here and
                    // the catch below schedules a retry.
                    char[] chars = fromData.data.number.ToCharArray();
                    lbNum1.Text = chars[0].ToString();
                    lbNum2.Text = chars[1].ToString();
                    lbNum3.Text = chars[2].ToString();
                    lbNum4.Text = chars[3].ToString();
                    lbNum5.Text = chars[4].ToString();
                    // The offset is server time minus local time; a server at 10:00:05 and a local
                    // clock at 10:00:00 give +5 seconds, which is added wherever the server clock
                    // is needed.
                    UserConfig.ServerTimeAndLocalTimeDifference = fromData.data.now_time - DateTime.Now;
                }
                catch (Exception ex)
                {
                    listBox.Items.Add(ex.ToString());
                    listBox.Items.Add("服务器Data数据异常！");
                    WhoError[EnumWhoerror.mainForm] = true;
                    timerHomePageErrorRefresh.Start();
                    return;
                }
                // The notice rotation restarts from the first notice's stay time only after
                // drawing has fully succeeded.
                ExpertRef(fromData.data.expert[0].stay_time);

                // Subscribers are notified only on this success path.
                eventPushQQData?.Invoke(this);
            }
            else if (fromData.code == "2001")  //token 异常！
            {
                // Code 2001 switches to the expired path and starts the one-minute account
                // polling.
                UserConfig.HaveBalance = false;
                MainFromLoadUseEnd();
                timerUseEnd.Start();
            }
            else   //fail
            {
                // Any other code shows the server's message and schedules a retry of the main
                // fetch.
                listBox.Items.Add(fromData.msg);
                WhoError[EnumWhoerror.mainForm] = true;
                timerHomePageErrorRefresh.Start();
            }
            
        }
        /// <summary>
        /// token无效或该用户登录
        /// </summary>
        /// <param name="msg"></param>
        public void Exitlogon(string msg)
        {
            // Can be called from any thread, because all of its work is marshalled to the UI
            // thread.
            this.Invoke(new Action(() =>
            {
                MessageBox.Show(msg, "提示", MessageBoxButtons.OK);
                if (overlay != null)
                {
                    overlay.Close();
                }
                if (qQunFa != null)
                {
                    qQunFa.Close();
                }
                if (moniTouZhu != null)
                {
                    moniTouZhu.Close();
                }
                if (qiandao != null)
                {
                    qiandao.Close();
                }
                if (lishi != null)
                {
                    lishi.Close();
                }
                if (scoreGive != null)
                {
                    scoreGive.Close();
                }
                if (LuckyDraw != null)
                {
                    LuckyDraw.Close();
                }
                if (Recharge != null)
                {
                    Recharge.Close();
                }

                // The main form is hidden rather than closed, because closing it would also close
                // the login form through FormClosed.
                Visible = false;
                loginFrom.Show();
            }));
        }

        /// <summary>
        /// 开始滚动公告
        /// </summary>
        /// <param name="i">滚动一次的时间</param>
        public void ExpertRef(int i)
        {
            // Converts seconds to milliseconds, so 5 becomes 5000; the value must be at least 1,
            // because Timer.Interval rejects anything below that.
            timerExpert.Interval = i * 1000;
            timerExpert.Start();
        }
        #endregion
        #region Button Event
        private void timerExpert_Tick(object sender, EventArgs e)
        {
            // The timer is stopped so the new interval for the next notice takes effect when it is
            // started again.
            timerExpert.Stop();
            try
            {
                // The post-increment compares the old index with the last index; with three
                // notices the index runs 0→1, 1→2 and 2→0.
                if (experTick++ >= fromData.data.expert.Count() - 1)
                {
                    experTick = 0;
                }
                lbExpert.Text = fromData.data.expert[experTick].expert;
                timerExpert.Interval = fromData.data.expert[experTick].stay_time * 1000;
                timerExpert.Start();
            }
            catch (Exception)
            {
                // Any failure, such as missing data or an empty notice list, leaves the timer
                // stopped until ExpertRef runs again.
                lbExpert.Text = "公告数据异常！";
            }
        }
        /// <summary>
        /// 修改密码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btChangePassWork_Click(object sender, EventArgs e)
        {
            // A borderless 1200×750 overlay is placed over this form at opacity 0 and shown as an
            // owned window so the dialog opens on top of it.
            overlay = new Form();
            overlay.BackColor = Color.Black;
            overlay.Opacity = 0;
            overlay.Size = new Size(1200, 750);
            overlay.FormBorderStyle = FormBorderStyle.None;
            overlay.StartPosition = FormStartPosition.Manual;
            overlay.Location = Location;
            overlay.ShowIcon = false;
            overlay.ShowInTaskbar = false;
            overlay.FormClosing += CloseOverlay;


            overlay.Show(this);

            // The fade-in runs on a worker thread so it can step while ShowDialog blocks the UI
            // thread.
            Thread thread = new Thread(new ThreadStart(OpacityUp));
            thread.Start();


            // The dialog is owned by the overlay, and closing the overlay afterwards fires
            // CloseOverlay to fade it out.
            XiuGaiMiMa xiuGaiMiMa = new XiuGaiMiMa(this, loginFrom, overlay);
            xiuGaiMiMa.ShowDialog(overlay);
            overlay.Close();
        }
        /// <summary>
        /// 设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SetUp_Click(object sender, EventArgs e)
        {
            // Uses the same overlay, fade-in, modal dialog and close sequence as the password
            // window.
            overlay = new Form();
            overlay.BackColor = Color.Black;
            overlay.Opacity = 0;
            overlay.Size = new Size(1200, 750);
            overlay.FormBorderStyle = FormBorderStyle.None;
            overlay.StartPosition = FormStartPosition.Manual;
            overlay.Location = Location;
            overlay.ShowIcon = false;
            overlay.ShowInTaskbar = false;
            overlay.FormClosing += CloseOverlay;


            overlay.Show(this);

            Thread thread = new Thread(new ThreadStart(OpacityUp));
            thread.Start();


            SheZhi sz = new SheZhi(overlay);
            sz.ShowDialog(overlay);
            overlay.Close();
        }

        /// <summary>
        /// 签到
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btSign_Click(object sender, EventArgs e)
        {

            // Same overlay sequence; the cached check-in window goes into Tools.newWindow and its
            // result is cached again.
            overlay = new Form();
            overlay.BackColor = Color.Black;
            overlay.Opacity = 0;
            overlay.Size = new Size(1200, 750);
            overlay.FormBorderStyle = FormBorderStyle.None;
            overlay.StartPosition = FormStartPosition.Manual;
            overlay.Location = Location;
            overlay.ShowIcon = false;
            overlay.ShowInTaskbar = false;
            overlay.FormClosing += CloseOverlay;


            overlay.Show(this);

            Thread thread = new Thread(new ThreadStart(OpacityUp));
            thread.Start();

            qiandao = Tools.newWindow(qiandao);
            qiandao.ShowDialog(overlay);
            overlay.Close();
        }
        /// <summary>
        /// 时间充值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btRecharge_Click(object sender, EventArgs e)
        {
            // Same overlay sequence, used for the time top-up window.
            overlay = new Form();
            overlay.Size = new Size(1200, 750);
            overlay.BackColor = Color.Black;
            overlay.Opacity = 0;
            overlay.FormBorderStyle = FormBorderStyle.None;
            overlay.StartPosition = FormStartPosition.Manual;
            overlay.Location = Location;
            overlay.ShowIcon = false;
            overlay.ShowInTaskbar = false;
            overlay.FormClosing += CloseOverlay;


            overlay.Show(this);

            Thread thread = new Thread(new ThreadStart(OpacityUp));
            thread.Start();

            Recharge = Tools.newWindow(Recharge);
            // The handler is removed before it is added, so it is attached only once even when the
            // same window instance comes back; on close, the remaining time is checked again.
            Recharge.eventThisClose -= MainFromLoadUseEnd;
            Recharge.eventThisClose += MainFromLoadUseEnd;
            Recharge.ShowDialog(overlay);
            overlay.Close();
        }
        /// <summary>
        /// 赠送积分
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button3_Click(object sender, EventArgs e)
        {

            // Same overlay sequence, used for the points-gift window.
            overlay = new Form();
            overlay.Size = new Size(1200, 750);
            overlay.BackColor = Color.Black;
            overlay.Opacity = 0;
            overlay.FormBorderStyle = FormBorderStyle.None;
            overlay.StartPosition = FormStartPosition.Manual;
            overlay.Location = Location;
            overlay.ShowIcon = false;
            overlay.ShowInTaskbar = false;
            overlay.FormClosing += CloseOverlay;


            overlay.Show(this);

            Thread thread = new Thread(new ThreadStart(OpacityUp));
            thread.Start();
            //积分赠送
            scoreGive = Tools.newWindow(scoreGive);  
            scoreGive.ShowDialog(overlay);

            overlay.Close();
        }
        /// <summary>
        /// 抽奖活动
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btLuckyDraw_Click(object sender, EventArgs e)
        {
            
            // Same overlay sequence, used for the prize-draw window.
            overlay = new Form();
            overlay.Size = new Size(1200, 750);
            overlay.BackColor = Color.Black;
            overlay.Opacity = 0;
            overlay.FormBorderStyle = FormBorderStyle.None;
            overlay.StartPosition = FormStartPosition.Manual;
            overlay.Location = Location;
            overlay.ShowIcon = false;
            overlay.ShowInTaskbar = false;
            overlay.FormClosing += CloseOverlay;


            overlay.Show(this);

            Thread thread = new Thread(new ThreadStart(OpacityUp));
            thread.Start();
            //抽奖
            LuckyDraw = Tools.newWindow(LuckyDraw);
            // The handler is removed before it is added so it fires once per close, after which
            // the account time is checked again.
            LuckyDraw.eventThisClose -= MainFromLoadUseEnd;
            LuckyDraw.eventThisClose += MainFromLoadUseEnd;
            LuckyDraw.ShowDialog(overlay);
            overlay.Close();
        }

        private void OpacityUp()
        {
            // Each step adds 0.2 through Invoke every 20 ms; the loop stops after opacity passes
            // 0.5, running 0→0.2→0.4→0.6.
            while (overlay.Opacity < 0.5)
            {
                this.Invoke(new Action(() =>
                {
                    ChangeOpacity(overlay);
                }));
                Thread.Sleep(20);
            }
        }

        private void ChangeOpacity(Form overlay)
        {
            // Always called on the UI thread by OpacityUp.
            overlay.Opacity += 0.2;
        }

        private void CloseOverlay(object sender, FormClosingEventArgs e)
        {
            // Runs on the UI thread while the overlay closes, stepping down 0.2 every 20 ms;
            // Form.Opacity clamps values below 0 to 0, so the loop ends.
            while (overlay.Opacity > 0)
            {
                overlay.Opacity -= 0.2;
                Thread.Sleep(20);
            }
        }

        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pbClose_Click(object sender, EventArgs e)
        {
            // Closing triggers FormClosed, which also closes the login form.
            this.Close();
        }

        private void pbClose_MouseEnter(object sender, EventArgs e)
        {
            // Hover gives the close box the accent colour and the alternate image, and MouseLeave
            // restores both.
            pbClose.BackColor = Color.FromArgb(43, 192, 188);
            pbClose.BackgroundImage = demo1.Properties.Resources.btn_close1;
        }

        private void pbClose_MouseLeave(object sender, EventArgs e)
        {
            pbClose.BackColor = Color.Transparent;
            pbClose.BackgroundImage = demo1.Properties.Resources.btn_close0;
        }
        /// <summary>
        /// 最小化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pbMinimize_Click(object sender, EventArgs e)
        {
            // Needed because the form has no border and so no system minimize button.
            this.WindowState = FormWindowState.Minimized;
        }

        private void pbMinimize_MouseEnter(object sender, EventArgs e)
        {
            pbMinimize.BackColor = Color.FromArgb(230, 230, 230);
        }

        private void pbMinimize_MouseLeave(object sender, EventArgs e)
        {
            pbMinimize.BackColor = Color.Transparent;
        }


        /// <summary>
        /// refTime is the number of ticks to wait after a no-plan reply, and count counts ticks
        /// once refTime is set; both are cleared when the refresh fires.
        /// </summary>
        int refTime;
        int count;
        private void timerCountDown_Tick(object sender, EventArgs e)
        {
            // The countdown is the draw time minus local time shifted to the server clock,
            // formatted by Tools.LotteryTime.
            TimeSpan dvalue = fromData.data.date_time - DateTime.Now.Add(UserConfig.ServerTimeAndLocalTimeDifference);
            lbTime.Text = Tools.LotteryTime(dvalue); //开奖倒计时间
            if (refTime > 0)
            {
                count++;
            }
            // With refTime at 0, the refresh fires on the first tick after the draw time; with 60,
            // it also waits until 60 ticks have passed since refTime was set.
            if (fromData.data.date_time < DateTime.Now.Add(UserConfig.ServerTimeAndLocalTimeDifference) && count >= refTime)
            {
                count = 0;
                refTime = 0;
                MainFromRefresh();
            }

            lbRemainingTime.Text = Tools.RemainingTimeShow(UserConfig.RemainingTime, DateTime.Now.Add(UserConfig.ServerTimeAndLocalTimeDifference));

            // Expiry at or before the current server time clears the balance and starts the
            // account polling; the countdown keeps ticking until the next MainFromRefresh stops
            // it.
            if (UserConfig.RemainingTime == DateTime.Now.Add(UserConfig.ServerTimeAndLocalTimeDifference)
                || UserConfig.RemainingTime < DateTime.Now.Add(UserConfig.ServerTimeAndLocalTimeDifference))   //判断用户有无使用时间
            {
                UserConfig.HaveBalance = false;
                timerUseEnd.Start();    //系统时间定时器开启
                return;
            }
        }
        #endregion

        #region 选择高频彩种
        private void btChongQing_Click(object sender, EventArgs e)
        {
            // Placeholders are shown only when the lottery actually changes, but the data is
            // fetched again either way; ChongQing is lottery 1.
            btChongQing.BackColor = Color.FromArgb(43, 192, 188);
            btYunNan.BackColor = Color.Transparent;
            btXingJiang.BackColor = Color.Transparent;
            btTianJing.BackColor = Color.Transparent;
            btHeiLongJiang.BackColor = Color.Transparent;
            if (UserConfig.ChooseCity != 1)
            {
                MainFromLoad();
            }
            UserConfig.ChooseCity = 1;
            MainFromRefresh();
        }

        private void btYunNan_Click(object sender, EventArgs e)
        {
            // YunNan is lottery 3; the flow is the same as for ChongQing.
            btChongQing.BackColor = Color.Transparent;
            btYunNan.BackColor = Color.FromArgb(43, 192, 188);
            btXingJiang.BackColor = Color.Transparent;
            btTianJing.BackColor = Color.Transparent;
            btHeiLongJiang.BackColor = Color.Transparent;
            if (UserConfig.ChooseCity != 3)
            {
                MainFromLoad();
            }
            UserConfig.ChooseCity = 3;
            MainFromRefresh();
        }

        private void btXingJiang_Click(object sender, EventArgs e)
        {
            // XingJiang is lottery 4; the flow is the same as for ChongQing.
            btChongQing.BackColor = Color.Transparent;
            btYunNan.BackColor = Color.Transparent;
            btXingJiang.BackColor = Color.FromArgb(43, 192, 188);
            btTianJing.BackColor = Color.Transparent;
            btHeiLongJiang.BackColor = Color.Transparent;
            if (UserConfig.ChooseCity != 4)
            {
                MainFromLoad();
            }
            UserConfig.ChooseCity = 4;
            MainFromRefresh();
        }

        private void btTianJing_Click(object sender, EventArgs e)
        {
            // TianJing is lottery 2; the flow is the same as for ChongQing.
            btChongQing.BackColor = Color.Transparent;
            btYunNan.BackColor = Color.Transparent;
            btXingJiang.BackColor = Color.Transparent;
            btTianJing.BackColor = Color.FromArgb(43, 192, 188);
            btHeiLongJiang.BackColor = Color.Transparent;
            if (UserConfig.ChooseCity != 2)
            {
                MainFromLoad();
            }
            UserConfig.ChooseCity = 2;
            MainFromRefresh();
        }

        private void btHeiLongJiang_Click(object sender, EventArgs e)
        {
            // HeiLongJiang is lottery 5; the flow is the same as for ChongQing.
            btChongQing.BackColor = Color.Transparent;
            btYunNan.BackColor = Color.Transparent;
            btXingJiang.BackColor = Color.Transparent;
            btTianJing.BackColor = Color.Transparent;
            btHeiLongJiang.BackColor = Color.FromArgb(43, 192, 188);
            if (UserConfig.ChooseCity != 5)
            {
                MainFromLoad();
            }
            UserConfig.ChooseCity = 5;
            MainFromRefresh();
        }

        #endregion

        #region 移动窗口
        /// <summary>
        /// Cursor position relative to the form's top-left corner, captured on left-button press to
        /// drag the borderless window.
        /// </summary>
        Point offset;
        private void Form1_MouseDown(object sender, MouseEventArgs e)
        {
            if ((MouseButtons.Left != e.Button))
            {
                return;
            }

            Point mousePoint = this.PointToScreen(e.Location);
            // With the form at (100,100) and a click at screen point (150,120), the offset is
            // (50,20).
            offset = new Point(mousePoint.X - this.Left, mousePoint.Y - this.Top);

        }
        private void Form1_MouseMove(object sender, MouseEventArgs e)
        {
            if ((MouseButtons.Left != e.Button))
            {
                return;
            }

            Point pPoint = MousePosition;
            // Continuing the example, a cursor at (300,200) moves the form to (250,180); only
            // presses on the form's own surface start a drag.
            Location = new Point(pPoint.X - offset.X, pPoint.Y - offset.Y);
        }
        #endregion
        #region 开奖、历史记录
        private void btHistoricalRecord_Click(object sender, EventArgs e)
        {
            // The history window opens non-modally, without the overlay.
            lishi = Tools.newWindow(lishi);
            lishi.Show();
        }
        #endregion

        #region 刷新界面

        private void timerHomePageErrorRefresh_Tick(object sender, EventArgs e)
        {
            // Each flagged fetch runs again and its flag is cleared; if both are flagged, both run
            // on the same tick, and either branch stops the timer.
            if (WhoError[EnumWhoerror.mainForm])
            {
                MainFromRefresh();
                WhoError[EnumWhoerror.mainForm] = false;
                timerHomePageErrorRefresh.Stop();
            }
            if (WhoError[EnumWhoerror.history])
            {
                RefHistoricalLottery();
                WhoError[EnumWhoerror.history] = false;
                timerHomePageErrorRefresh.Stop();
            }

        }
        #endregion

        private void timerUseEnd_Tick(object sender, EventArgs e)
        {
            // Fires every 60 seconds while the account is treated as expired.
            MainFromLoadUseEnd();
        }

        private void timerRefreshAdvertisement_Tick(object sender, EventArgs e)
        {
            // Every 30 seconds, each ad browser that has not finished loading is refreshed, until
            // both have loaded.
            if (!softadRight)
            {
                wbRigth.Refresh();
            }
            if (!softadLeft)
            {
                wbLeft.Refresh();
            }
            if (softadRight && softadLeft)
            {
                timerRefreshAdvertisement.Stop();
            }
        }

        private void webBrowser1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // The right ad browser stays hidden until its page has loaded.
            wbRigth.Visible = true;
            softadRight = true;
        }

        private void webBrowser2_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // The left ad browser stays hidden until its page has loaded.
            wbLeft.Visible = true;
            softadLeft = true;
        }

        private void btShare_Click(object sender, EventArgs e)
        {
            // A new share window is created when none exists or the old one was disposed, and it
            // receives the current issue or "无" when no data has loaded yet.
            if (qQunFa?.IsDisposed ?? true)
            {
                qQunFa = new QQqunFa(this, UserConfig.ChooseCity,fromData?.data?.num??"无");
            }
            else
            {
                // Setting TopMost on and then off brings the existing window to the front without
                // keeping it on top.
                qQunFa.TopMost = true;
                qQunFa.TopMost = false;
            }
            qQunFa.Show();
        }

        public string GetListBoxString()
        {
            // Returns the plan text as the server sent it, before the replacements used for
            // display, or "无" when there is none.
            return fromData?.data?.plan ?? "无";
        }

        public string GetNumberAndNumberOfLottery()
        {
            // Needs main data to have loaded, because fromData is read without null checks.
            return "当前第" + fromData.data.num + "期，开奖号为：" + fromData.data.number;
        }

        public string TheCurrentIssueOfLottery()
        {
            // Also needs fromData to be set.
            return fromData.data.num;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // The simulated-bet window opens non-modally and is cached in a field.
            moniTouZhu = Tools.newWindow(moniTouZhu);
            moniTouZhu.Show();
        }

        /// <summary>
        /// Pressed, hover and normal text colours are shared by all the side-menu buttons.
        /// </summary>
        private void button_MouseDown(object sender, MouseEventArgs e)
        {
            ((Button)sender).ForeColor = Color.FromArgb(31, 147, 145);
        }

        private void button_MouseEnter(object sender, EventArgs e)
        {
            ((Button)sender).ForeColor = Color.FromArgb(43, 191, 189);
        }

        private void button_MouseLeave(object sender, EventArgs e)
        {
            ((Button)sender).ForeColor = Color.White;
        }

        /// <summary>
        /// Hovering the share button swaps its icon, and leaving or pressing restores the other
        /// image.
        /// </summary>
        private void btShare_MouseEnter(object sender, EventArgs e)
        {
            ((Button)sender).Image = demo1.Properties.Resources.分享;
        }

        private void btShare_MouseLeave(object sender, EventArgs e)
        {
            ((Button)sender).Image = demo1.Properties.Resources.分享1;
        }

        private void btShare_MouseDown(object sender, MouseEventArgs e)
        {
            btShare.Image = demo1.Properties.Resources.分享1;
        }
    }
}
