/*
 * Drives the prize window (ChouJiang) and its Turntable against the test account on the in-process
 * Server, checking the draw-count label, the wheel's resting angle and the account's score. Open
 * logs in and clicks the main window's button. Click posts the wheel's protected OnClick so that
 * any message box it raises can be answered from the test thread. Stopped answers the prize box
 * and matches the wheel's slot against Server.Prizes. Every test changes the shared account, so
 * Dispose closes all windows and restores a score of 500 and a default free-draw day, which the
 * first test relies on.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using StandInServer;
using WindowsFormsControlLibrary控件库;
using Xunit;

namespace demo1.Tests
{
    /// <summary>The prize wheel against the stand-in.</summary>
    public class LuckyDrawTests : IDisposable
    {
        /// <summary>
        /// The question shown before a paid draw; its first button goes on to the draw, and button
        /// 1 declines it.
        /// </summary>
        const string AskPoints = "您的剩余抽奖次数不足，本次抽奖需要200积分!";
        /// <summary>
        /// The same Account object the Server answers from, so the tests read and set its score and
        /// free-draw day directly.
        /// </summary>
        readonly Account account = Ui.Server.Accounts["test"];

        public void Dispose()
        {
            Ui.CloseAll();
            account.Score = 500;
            account.FreeDrawDay = default(DateTime);
        }

        /// <summary>Opens the prize window from the main window's button, as a user would.</summary>
        static ChouJiang Open()
        {
            var form = Ui.Login();
            Ui.Post(() => Ui.Find<Button>(form, "btLuckyDraw").PerformClick());
            ChouJiang draw = null;
            // Polls for a visible ChouJiang, since the click is only posted and the window may
            // appear after Post returns.
            Ui.Until(() => (draw = Application.OpenForms.OfType<ChouJiang>().FirstOrDefault(f => f.Visible)) != null, "the prize window");
            return draw;
        }

        /// <summary>
        /// The count label; the tests expect the 1 and 0 strings before and after the free draw.
        /// </summary>
        static string Count(ChouJiang draw) => Ui.Run(() => Ui.Find<Label>(draw, "label3").Text);

        /// <summary>A click on the wheel; posted, since it may open a message box.</summary>
        static void Click(Turntable wheel) =>
            Ui.Post(() => typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(wheel, new object[] { EventArgs.Empty }));

        /// <summary>
        /// The wheel counts as turning while its private timer is enabled.
        /// </summary>
        static bool Turning(Turntable wheel) => Ui.Run(() => ((Timer)Ui.Field(wheel, "timer")).Enabled);

        /// <summary>Waits for the wheel to stop and checks it stands on the slot whose text is shown; returns the slot.</summary>
        static int Stopped(Turntable wheel)
        {
            // The wheel shows the prize text in a message box once it stops; 90 seconds allow for
            // the whole spin.
            string prize = Ui.AnswerMessageBox(seconds: 90);
            int slot = Ui.Run(() => wheel.ResultNum);
            Assert.Equal(Server.Prizes[slot].Text, prize);
            // The wheel must rest at (360 - slot * 360 / n) % 360 degrees for n prizes; slot 0
            // gives 0, and with 8 prizes slot 2 would give 270.
            Assert.Equal((360 - slot * 360f / Server.Prizes.Length) % 360, Ui.Run(() => (float)Ui.Field(wheel, "angle")));
            return slot;
        }

        [Fact]
        public void FreeDraw_TurnsToTheServersSlotAndLowersTheCount_ThenADrawCosts200Points()
        {
            var draw = Open();
            var wheel = Ui.Find<Turntable>(draw, "turntable1");
            // Dispose left the account with an unused free draw today, so the label should settle
            // on 1.
            Ui.Until(() => Count(draw) == "剩余抽奖次数：1次", "the free draws left");

            Click(wheel);
            Ui.Until(() => Turning(wheel), "the wheel to turn");
            int first = Stopped(wheel);
            Assert.Equal("剩余抽奖次数：0次", Count(draw));
            // The free draw costs nothing: only the prize's score is added to the 500 set in
            // Dispose.
            Assert.Equal(500 + Server.Prizes[first].Score, account.Score);

            Click(wheel);
            // With no free draw left, the wheel asks before taking points; the first button
            // accepts.
            Assert.Equal(AskPoints, Ui.AnswerMessageBox());
            int second = Stopped(wheel);
            // 500, plus the first prize, minus 200 for the paid draw, plus the second prize.
            Assert.Equal(500 + Server.Prizes[first].Score - 200 + Server.Prizes[second].Score, account.Score);
            Assert.Equal("剩余抽奖次数：0次", Count(draw));
        }

        [Fact]
        public void ACountThatArrivesAfterTheWindowClosed_IsDroppedQuietly()
        {
            var draw = Open();
            Ui.Until(() => Count(draw) == "剩余抽奖次数：1次", "the free draws left");
            // The window is closed first, and then the private LoadLuckNum runs on the test
            // thread; the test passes only if that call throws nothing.
            Ui.Run(() => draw.Close());

            // what the load thread runs, its reply coming after the window has closed
            typeof(ChouJiang).GetMethod("LoadLuckNum", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(draw, null);
        }

        [Fact]
        public void NoFreeDrawAndTooFewPoints_CancelSendsNothing_AndOkShowsTheServersMessageWithoutTurning()
        {
            // A free draw already used today and only 150 points leave a count of 0 and too few
            // points to pay.
            account.FreeDrawDay = DateTime.Today;
            account.Score = 150;
            var draw = Open();
            var wheel = Ui.Find<Turntable>(draw, "turntable1");
            Ui.Until(() => Count(draw) == "剩余抽奖次数：0次", "the free draws left");

            // cancelled: no request, so the next message box is the question again
            Click(wheel);
            // Button 1 declines the paid draw.
            Assert.Equal(AskPoints, Ui.AnswerMessageBox(1));
            Click(wheel);
            Assert.Equal(AskPoints, Ui.AnswerMessageBox());
            // The Server refuses, and its message is shown instead of a spin.
            Assert.Equal("您的积分不足200，无法抽奖！", Ui.AnswerMessageBox());
            Assert.False(Turning(wheel));
            // The angle is still 0 and the score is still 150, so nothing turned and no points
            // were taken.
            Assert.Equal(0f, Ui.Run(() => (float)Ui.Field(wheel, "angle")));
            Assert.Equal(150, account.Score);
        }
    }
}
