/*
 * Drives the account windows opened from the logged-in main window (sign-in, points gift, time
 * top-up and password change) and checks both the message-box texts and the server's account
 * state. The last test checks that a window whose token another login has replaced goes back to
 * the login window. Dispose puts every account back in one known state, so the fixed numbers the
 * asserts use hold for the next test: 500 and 100 points, no sign days, password 123456 and no
 * time.
 */
using System;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using UI;
using Xunit;

namespace demo1.Tests
{
    /// <summary>The account windows and the logged-in-elsewhere return.</summary>
    public class AccountTests : IDisposable
    {
        public AccountTests()
        {
            UserConfig.ChooseCity = 1;
        }

        public void Dispose()
        {
            Ui.CloseAll();
            // Locked on the server object because its listener thread handles each request inside
            // a lock on that same object, so no request sees an account that is only partly reset.
            lock (Ui.Server)
            {
                foreach (var account in Ui.Server.Accounts.Values)
                {
                    // The stored value is the hash of 123456. The windows are given the plain
                    // 123456, and the server compares what they send with this value.
                    account.Password = Tools.AddMD5("123456");
                    account.SignDays.Clear();
                }
                Ui.Server.Accounts["test"].Score = 500;
                Ui.Server.Accounts["friend"].Score = 100;
            }
            Ui.Server.SetOverTime("test", DateTime.Now.AddMinutes(-1));
        }

        /// <summary>Clicks a main-window button that opens a modal window and returns that window.</summary>
        static T Open<T>(Form1 form, string button) where T : Form
        {
            Ui.Post(() => Ui.Find<Button>(form, button).PerformClick());
            Ui.Until(() => Ui.OpenForm<T>() != null, typeof(T).Name);
            return Ui.OpenForm<T>();
        }

        /// <summary>
        /// Returns the text of the message box that the click brings up; the tests compare it with
        /// the server's msg or with the window's own refusal.
        /// </summary>
        static string Click(Form window, string button)
        {
            Ui.Post(() => Ui.Find<Button>(window, button).PerformClick());
            return Ui.AnswerMessageBox();
        }

        static string Text(Form window, string name) => Ui.Run(() => Ui.Find<Control>(window, name).Text);

        static void Type(Form window, string name, string text) => Ui.Run(() => Ui.Find<TextBox>(window, name).Text = text);

        [Fact]
        public void SignIn_ShowsTheMonthAndRun_SignsTodayOnce()
        {
            // With no sign days, SignRun starts from yesterday and finds none, so the run shows 0.
            var qianDao = Open<QianDao>(Ui.Login(), "btSign");
            Assert.Equal("已连续签到0天", Text(qianDao, "lbDays"));
            Assert.Equal("本月已签到：无", Text(qianDao, "lbMonth"));

            // 500 plus SignScore 10 gives 510, and SignRun now starts from today and counts 1.
            Assert.Equal("签到成功，获得10积分，当前积分：510", Click(qianDao, "btSign"));
            Ui.Until(() => Text(qianDao, "lbDays") == "已连续签到1天", "the run after signing");
            Assert.Equal("本月已签到：" + DateTime.Today.Day + "日", Text(qianDao, "lbMonth"));
            Assert.Equal("今日已签到", Text(qianDao, "btSign"));

            // Adding today a second time fails, so the server answers 1401 and adds no points.
            Assert.Equal("您今天已经签到过了！", Click(qianDao, "btSign"));
            Assert.Equal(510, Ui.Server.Accounts["test"].Score);
        }

        [Fact]
        public void PointsGift_RefusesAnEmptyField_ShowsTheServersRefusal_AndMovesPoints()
        {
            var gift = Open<JiFenZengSong>(Ui.Login(), "button3");
            Assert.Equal("当前积分：500", Text(gift, "lbScore"));

            Type(gift, "tbUserName", "friend");
            // The window refuses this before any request is sent, because the points field is
            // still empty.
            Assert.Equal("用户名和积分不能为空！", Click(gift, "btGive"));
            Type(gift, "tbScore", "501");
            // The server refuses this one: 501 is more than the 500 held.
            Assert.Equal("您的积分不足！", Click(gift, "btGive"));

            Type(gift, "tbScore", "50");
            // test goes from 500 to 450 and friend from 100 to 150.
            Assert.Equal("成功赠送friend 50积分！", Click(gift, "btGive"));
            Ui.Until(() => Text(gift, "lbScore") == "当前积分：450", "the points left");
            Assert.Equal(150, Ui.Server.Accounts["friend"].Score);
        }

        [Fact]
        public void TimeTopUp_AnUnpaidCardIsRefused_AndClosingChecksTheTimeAgain()
        {
            // the time runs out while the draw is shown: closing the top-up window finds it so
            Ui.Server.SetOverTime("test", DateTime.Now.AddDays(1));
            var form = Ui.Login();
            Ui.Until(() => MainWindowTests.Results(form).Length == Ui.Server.DrawnCount(DateTime.Today), "the draw");
            Ui.Server.SetOverTime("test", DateTime.Now.AddMinutes(-1));
            var topUp = Open<ShiJianChongZhi>(form, "btRecharge");
            Type(topUp, "tbCardCode", "ANY-CARD");
            // No card was passed to RegisterCard, so recharge finds none, answers 1501 and adds no
            // time.
            Assert.Equal("卡密无效或未付款！", Click(topUp, "btRecharge"));
            // Closing the window is when the main window checks the time again, and it finds the
            // time expired.
            Ui.Run(() => Ui.Find<Button>(topUp, "btClose").PerformClick());
            Assert.Contains("您的账号已到期，请充值后使用！", MainWindowTests.Lines(form));
            Ui.Until(() => !UserConfig.HaveBalance, "the balance to run out");

            // the draw data comes back in place of the expired view, though its issue is the same
            topUp = Open<ShiJianChongZhi>(form, "btRecharge");
            // The card is registered just before use, and recharge removes it, so it pays once. As
            // the time has run out, it sets the end to now plus 30 days.
            Ui.Server.RegisterCard("PAID-CARD", 30);
            Type(topUp, "tbCardCode", "PAID-CARD");
            Assert.Equal("充值成功，增加30天！", Click(topUp, "btRecharge"));
            Ui.Run(() => Ui.Find<Button>(topUp, "btClose").PerformClick());
            Assert.True(UserConfig.HaveBalance);
            Assert.False(Ui.Run(() => ((Timer)Ui.Field(form, "timerUseEnd")).Enabled));
            Ui.Until(() => !MainWindowTests.Lines(form).Contains("您的账号已到期，请充值后使用！")
                && MainWindowTests.Results(form).Length == Ui.Server.DrawnCount(DateTime.Today), "the draw with the new time");
        }

        [Fact]
        public void ChangePassword_RefusesAMismatchAndAWrongOldOne_ThenReturnsToLoginWhereTheNewOneWorks()
        {
            var form = Ui.Login();
            var change = Open<XiuGaiMiMa>(form, "btChangePassWork");
            Type(change, "tbOldPassWork", "123456");
            Type(change, "tbNewPassWork", "654321");
            Type(change, "tbRepeatPassWork", "654320");
            // The window itself refuses this, so no request reaches the server.
            Assert.Equal("两次输入的新密码不一致！", Click(change, "btOK"));

            Type(change, "tbOldPassWork", "wrong");
            Type(change, "tbRepeatPassWork", "654321");
            // The server compares this with the stored hash, answers 1601 and keeps the password.
            Assert.Equal("原密码错误！", Click(change, "btOK"));

            Type(change, "tbOldPassWork", "123456");
            Assert.Equal("密码修改成功，请重新登录！", Click(change, "btOK"));
            Ui.Until(() => Ui.OpenForm<Denglu>() != null, "the login window");
            var denglu = Ui.OpenForm<Denglu>();
            Assert.False(Ui.Run(() => form.Visible));
            Assert.Null(UserConfig.PassWork);
            Assert.Equal("", Text(denglu, "tbPassWork"));

            // A new main window opens with the new password; Dispose sets 123456 back afterwards.
            Assert.NotSame(form, Ui.Login("test", "654321"));
        }

        [Fact]
        public void LoggedInElsewhere_TheFirstWindowsNextRequestReturnsToLogin_AndItsTimersAskNoMore()
        {
            var form = Ui.Login();

            // a second program logs in with the same account
            using (var client = new WebClient())
            {
                client.Headers[HttpRequestHeader.ContentType] = "application/x-www-form-urlencoded";
                // After this login the first window's token matches no account, so Handle answers
                // that window's next request with 2002 and the message checked below.
                client.UploadString(Ui.Server.BaseUrl + "login", "username=test&password=" + Tools.AddMD5("123456"));
            }

            Ui.Post(() => Ui.Find<Button>(form, "btTianJing").PerformClick());
            Assert.Equal("您的账号已在别处登录，请重新登录！", Ui.AnswerMessageBox());
            Assert.Equal("您的账号已在别处登录，请重新登录！", Ui.AnswerMessageBox());
            Assert.NotNull(Ui.OpenForm<Denglu>());
            Assert.False(Ui.Run(() => form.Visible));

            // the hidden window's account poll keeps running (here every second): it must not ask again
            Ui.Run(() => ((Timer)Ui.Field(form, "timerUseEnd")).Interval = 1000);
            Assert.False(WaitForBox(5));
        }

        /// <summary>
        /// A TimeoutException from the wait becomes false, so a box that never opens is the passing
        /// case and not an error.
        /// </summary>
        static bool WaitForBox(int seconds)
        {
            try
            {
                Ui.Until(() => Ui.MessageBoxOpen(), "a message box", seconds);
                return true;
            }
            catch (TimeoutException)
            {
                return false;
            }
        }
    }
}
