/*
 * Exercises login and the main window (Form1) against the in-process Server. The window's labels,
 * list box and list view are read through Ui, and Ui.Until polls until they match what the Server
 * computes for the same day. Tests vary the account's expiry with SetOverTime and the lottery with
 * UserConfig.ChooseCity. The constructor starts each test on lottery 1. Dispose closes all
 * windows, sets the account to have expired a minute ago and restores a 10-minute draw interval,
 * so a test that grants no time sees the expired view.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace demo1.Tests
{
    /// <summary>Start, login and the main window against the stand-in.</summary>
    public class MainWindowTests : IDisposable
    {
        public MainWindowTests()
        {
            // UserConfig is static and shared across tests, so a lottery chosen earlier (2, 3 or 9
            // below) is reset here.
            UserConfig.ChooseCity = 1;
        }

        public void Dispose()
        {
            Ui.CloseAll();
            Ui.Server.SetOverTime("test", DateTime.Now.AddMinutes(-1));
            Ui.Server.DrawMinutes = 10;
        }

        /// <summary>
        /// Calls the protected OnClick through reflection, for controls such as a PictureBox that
        /// have no PerformClick; it runs synchronously on the UI thread.
        /// </summary>
        static void Click(Control control) => Ui.Run(() => typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty }));

        /// <summary>
        /// The list box lines, where plan lines and the Server's messages appear; internal so that
        /// other test classes can use it.
        /// </summary>
        internal static string[] Lines(Form1 form) => Ui.Run(() => Ui.Find<ListBox>(form, "listBox").Items.Cast<object>().Select(o => o.ToString()).ToArray());

        /// <summary>
        /// Each history row as "first column|second column", with an empty second part when a row
        /// has only one column.
        /// </summary>
        internal static string[] Results(Form1 form) => Ui.Run(() => Ui.Find<ListView>(form, "lvHistoricalLottery").Items.Cast<ListViewItem>()
            .Select(i => i.Text + "|" + (i.SubItems.Count > 1 ? i.SubItems[1].Text : "")).ToArray());

        /// <summary>
        /// The five drawn digits from lbNum1 to lbNum5 joined together; later tests treat "-----"
        /// as not yet loaded.
        /// </summary>
        static string Digits(Form1 form) => Ui.Run(() => string.Concat(Enumerable.Range(1, 5).Select(i => Ui.Find<Label>(form, "lbNum" + i).Text)));

        [Fact]
        public void LoginWithoutTime_OpensTheExpiredView()
        {
            var form = Ui.Login();

            // Polled, since the data arrives after the window has opened.
            Ui.Until(() => Lines(form).Contains("您的账号已到期，请充值后使用！"), "the server's expiry message");
            Assert.Equal("test", Ui.Run(() => Ui.Find<Label>(form, "lbUserName").Text));
            Assert.Equal("邀请码：TS1001", Ui.Run(() => Ui.Find<Label>(form, "lbCode").Text));
            Assert.Equal("已到期！", Ui.Run(() => Ui.Find<Label>(form, "lbRemainingTime").Text));
            // In the expired view the history holds a single failure row instead of results.
            Assert.Equal(new[] { "   获取数据失败|用户已到期" }, Results(form));
            Assert.False(UserConfig.HaveBalance);
            // An expired login clears HaveBalance, starts timerUseEnd and leaves no visible login
            // window; OpenForm returns null when none is visible, hence the ?? false.
            Assert.True(Ui.Run(() => ((Timer)Ui.Field(form, "timerUseEnd")).Enabled));
            Assert.False(Ui.OpenForm<Denglu>()?.Visible ?? false);
        }

        [Fact]
        public void Login_RefusesAnEmptyFieldAndShowsTheServersMessageForAWrongPassword()
        {
            // Built directly rather than through Ui.Login, because the login must fail here.
            var denglu = Ui.Run(() => { var f = new Denglu(); f.Show(); return f; });
            // Posted, since the click opens a modal message box that AnswerMessageBox then closes.
            Ui.Post(() =>
            {
                Ui.Find<TextBox>(denglu, "tbUserName").Text = "test";
                Ui.Find<TextBox>(denglu, "tbPassWork").Text = "";
                Ui.Find<Button>(denglu, "btLogin").PerformClick();
            });
            Assert.Equal("用户名和密码不能为空！", Ui.AnswerMessageBox());

            Ui.Post(() =>
            {
                Ui.Find<TextBox>(denglu, "tbPassWork").Text = "wrong";
                Ui.Find<Button>(denglu, "btLogin").PerformClick();
            });
            Assert.Equal("用户名或密码错误！", Ui.AnswerMessageBox());
            // A wrong password opens no main window and leaves the login window showing.
            Assert.Null(Ui.OpenForm<Form1>());
            Assert.True(Ui.Run(() => denglu.Visible));
        }

        [Fact]
        public void WithTime_ShowsTheDrawPlanLinesAndTodaysResults_AndTheLotteryButtonsSwitch()
        {
            Ui.Server.SetOverTime("test", DateTime.Now.AddDays(1));
            var form = Ui.Login();

            // compared with the server's current state until they agree, since a draw may fall in between
            var today = DateTime.Today;
            int issue = 0;
            // issue is today's draw count at each poll; label4 and the first history row must name
            // it in three digits, so 7 gives "第007期".
            Ui.Until(() =>
            {
                issue = Ui.Server.DrawnCount(today);
                var results = Results(form);
                return Digits(form) == Ui.Server.Draw(1, today, issue)
                    && Ui.Find<Label>(form, "label4").Text == "第" + issue.ToString("000") + "期，距离下次开奖还有："
                    && Lines(form).SequenceEqual(Ui.Server.PlanLines(1, today).Select(l => l.Replace("历史王", "大数据").Replace("(0", "(").Replace("(-", "(")))
                    && results.Length == issue
                    && results[0] == "   第 " + issue.ToString("000") + " 期|" + string.Concat(Ui.Server.Draw(1, today, issue).Select(c => "  " + c));
            }, "the draw, the plan lines and today's results");
            // The countdown shows two digits, a colon and two digits.
            Ui.Until(() => System.Text.RegularExpressions.Regex.IsMatch(Ui.Find<Label>(form, "lbTime").Text, @"^\d\d:\d\d$"), "the countdown");

            // lottery 2 has as many results today as lottery 1: they are drawn all the same
            Ui.Run(() => Ui.Find<Button>(form, "btTianJing").PerformClick());
            // After btTianJing, the same checks are made for lottery 2, with the draw count read
            // again on each poll.
            Ui.Until(() => Digits(form) == Ui.Server.Draw(2, today, Ui.Server.DrawnCount(today))
                && Lines(form).SequenceEqual(Ui.Server.PlanLines(2, today).Select(l => l.Replace("历史王", "大数据").Replace("(0", "(").Replace("(-", "(")))
                && Results(form)[0].EndsWith(string.Concat(Ui.Server.Draw(2, today, Ui.Server.DrawnCount(today)).Select(c => "  " + c))), "lottery 2's draw, plan and results");
            // The switch is kept in UserConfig.ChooseCity.
            Assert.Equal(2, UserConfig.ChooseCity);
        }

        [Fact]
        public void MainData_Code2001TakesTheExpiredPath_AndAnotherCodeIsRetried()
        {
            Ui.Server.SetOverTime("test", DateTime.Now.AddDays(1));
            var form = Ui.Login();
            // Waits until the first draw has replaced the dashes.
            Ui.Until(() => Digits(form) != "-----", "the draw");

            // another code: the message is shown and the retry timer runs the fetch again (the stand-in
            // answers an unknown lottery with code 500 and its error's text)
            UserConfig.ChooseCity = 9;
            // The refresh runs on the UI thread and fetches for lottery 9, which the Server
            // answers with an error code.
            Ui.Run(() => form.MainFromRefresh());
            Ui.Until(() => ((Timer)Ui.Field(form, "timerHomePageErrorRefresh")).Enabled
                && Lines(form).Last() == new IndexOutOfRangeException().Message, "the error line and the retry timer");
            // Choosing lottery 3 while the retry timer runs lets the next retry succeed; 30
            // seconds allow for the timer.
            UserConfig.ChooseCity = 3;
            Ui.Until(() => Digits(form) == Ui.Server.Draw(3, DateTime.Today, Ui.Server.DrawnCount(DateTime.Today)), "the retried fetch", 30);

            // 2001: the account ran out since the login
            Ui.Server.SetOverTime("test", DateTime.Now.AddMinutes(-1));
            // Any later fetch now meets the expiry; switching to btChongQing triggers one.
            Ui.Run(() => Ui.Find<Button>(form, "btChongQing").PerformClick());
            Ui.Until(() => Lines(form).Contains("您的账号已到期，请充值后使用！"), "the expired view");
            // The expired path clears HaveBalance and starts timerUseEnd, just as an expired login
            // does.
            Assert.False(UserConfig.HaveBalance);
            Assert.True(Ui.Run(() => ((Timer)Ui.Field(form, "timerUseEnd")).Enabled));
        }

        [Fact]
        public void FetchesThatFailOnTheNetwork_AreRetriedOnceTheServerAnswersAgain()
        {
            Ui.Server.SetOverTime("test", DateTime.Now.AddDays(1));
            var form = Ui.Login();
            Ui.Until(() => Digits(form) != "-----", "the draw");

            // With the Server stopped, the fetch fails on the network, and the message box text
            // names a WebException.
            Ui.Server.Stop();
            try
            {
                Ui.Run(() => Ui.Find<Button>(form, "btTianJing").PerformClick());
                Assert.Contains("WebException", Ui.AnswerMessageBox());
            }
            finally
            {
                // Started again in finally, so a failed assertion does not leave later tests
                // without a server.
                Ui.Server.Start();
            }
            // written after the message box has closed; the retry timer starts only after it, so the line stays 10 s
            Ui.Until(() => Lines(form).Contains("服务器链接错误！"), "the connection error line");
            var today = DateTime.Today;
            // Both the lottery 2 digits and a full history must come back, which shows that both
            // fetches were retried.
            Ui.Until(() => Digits(form) == Ui.Server.Draw(2, today, Ui.Server.DrawnCount(today))
                && Results(form).Length == Ui.Server.DrawnCount(today), "the retried fetches", 30);
        }

        [Fact]
        public void AfterTheDraw_TheMainWindowRefreshesToTheNewIssue()
        {
            // the draw interval whose next draw comes soonest, but not before the window has loaded
            var now = DateTime.Now;
            // Seconds from now to the next draw for an interval of d minutes counted from
            // midnight; at 10:07:30 with d = 5, floor(607.5 / 5) + 1 = 122 gives 610 minutes,
            // 10:10, so 150 seconds.
            Func<int, double> wait = d => (now.Date.AddMinutes((Math.Floor((now - now.Date).TotalMinutes / d) + 1) * d) - now).TotalSeconds;
            // Of the intervals from 5 to 44 minutes, picks the one whose next draw is soonest but
            // more than 10 seconds away.
            Ui.Server.DrawMinutes = Enumerable.Range(5, 40).Where(d => wait(d) > 10).OrderBy(wait).First();
            Ui.Server.SetOverTime("test", DateTime.Now.AddDays(1));
            var form = Ui.Login();
            // The issue drawn at login; the refresh must move the window to one more.
            int issue = Ui.Server.DrawnCount(DateTime.Today);
            Ui.Until(() => Digits(form) == Ui.Server.Draw(1, DateTime.Today, issue), "the draw");

            // The timeout is the seconds until that draw plus 30.
            Ui.Until(() => Digits(form) == Ui.Server.Draw(1, DateTime.Today, issue + 1)
                && Ui.Find<Label>(form, "label4").Text == "第" + (issue + 1).ToString("000") + "期，距离下次开奖还有：", "the next draw", (int)wait(Ui.Server.DrawMinutes) + 30);
        }

        [Fact]
        public void WindowChrome_ClosingTheMainWindowEndsTheLogin()
        {
            // (minimizing is left to the window manager, which Xvfb runs without)
            var form = Ui.Login();
            // Single: exactly one login window is open alongside the main window.
            var denglu = Ui.Run(() => Application.OpenForms.OfType<Denglu>().Single());
            // pbClose is a PictureBox, so the click goes through OnClick.
            Click(Ui.Find<PictureBox>(form, "pbClose"));
            Ui.Until(() => form.IsDisposed && denglu.IsDisposed, "the main and the login window to close");
        }
    }
}
