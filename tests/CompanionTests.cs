/*
 * Checks the windows that work alongside the main window: the run-of-misses popup and its
 * threshold in settings, copying a draw message to the clipboard, and the history lookup. Each
 * test sets the server's state, clicks through the windows and compares what they show or save
 * with what the server computes for the same lottery and day. Each test gives the test account a
 * day of time so that data is served. Dispose restores the draw interval, the popup threshold and
 * the expired account, which the other tests expect.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using UI;
using Xunit;

namespace demo1.Tests
{
    /// <summary>The main window's companions: miss popup, settings, share, history.</summary>
    public class CompanionTests : IDisposable
    {
        static readonly string Config = AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "config.ini";

        public CompanionTests()
        {
            UserConfig.ChooseCity = 1;
            Ui.Server.SetOverTime("test", DateTime.Now.AddDays(1));
        }

        public void Dispose()
        {
            Ui.CloseAll();
            Ui.Server.SetOverTime("test", DateTime.Now.AddMinutes(-1));
            Ui.Server.DrawMinutes = 10;
            // 2 is the threshold the other tests expect; the popup test changes it and saves its
            // own value.
            UserConfig.EvenHanging = 2;
        }

        /// <summary>
        /// The five number labels are joined into one string; "-----" means each label still shows
        /// a dash, so no draw is shown yet.
        /// </summary>
        static string Digits(Form1 form) => Ui.Run(() => string.Concat(Enumerable.Range(1, 5).Select(i => Ui.Find<Label>(form, "lbNum" + i).Text)));

        /// <summary>
        /// Maps a server plan line to the form the history list shows: 历史王 becomes 大数据, and a 0 or
        /// minus sign right after an opening bracket is dropped. For example, "(05" becomes "(5"
        /// and "(-3" becomes "(3".
        /// </summary>
        static string Display(string line) => line.Replace("历史王", "大数据").Replace("(0", "(").Replace("(-", "(");

        static string[] Popups() => Ui.Run(() => Application.OpenForms.OfType<LianGuaTiShi>().Where(f => f.Visible).Select(f => Ui.Find<Label>(f, "lbTip").Text).ToArray());

        static Form1 LoginAndWait()
        {
            var form = Ui.Login();
            Ui.Until(() => Digits(form) != "-----", "the draw");
            return form;
        }

        /// <summary>Switches lottery and waits until that lottery's draw is shown, so the popup check has run.</summary>
        static void Switch(Form1 form, string button, int lid)
        {
            Ui.Run(() => Ui.Find<Button>(form, button).PerformClick());
            // The issue is today's DrawnCount, so the wait ends when the shown digits equal the
            // server's draw for that lottery and issue.
            Ui.Until(() => Digits(form) == Ui.Server.Draw(lid, DateTime.Today, Ui.Server.DrawnCount(DateTime.Today)), "lottery " + lid + "'s draw", 60);
        }

        [Fact]
        public void MissPopup_OpensAtTheThresholdSetInSettings_NotWhenOff_AndOncePerRun()
        {
            // a lottery whose plan ends in misses; another draw interval renumbers the day
            int run = 0;
            // Each interval renumbers the day's issues and so changes the plan lines. The first
            // interval under which any of lotteries 1 to 5 ends in a run of misses stays set until
            // Dispose puts back 10.
            foreach (var minutes in new[] { 10, 6, 7, 8, 5, 12, 4, 3 })
            {
                Ui.Server.DrawMinutes = minutes;
                run = Enumerable.Range(1, 5).Max(l => Ui.Server.NowCoupling(l));
                if (run > 0)
                    break;
            }
            Assert.True(run > 0, "no lottery ends in a run of misses");
            // The lowest-numbered lottery with that run is the one the popup must name.
            int lid = Enumerable.Range(1, 5).First(l => Ui.Server.NowCoupling(l) == run);
            // These records are cleared so that a run recorded by an earlier test does not count
            // as already shown.
            foreach (var record in UserConfig.EvenHangingRecord.Values)
            {
                record.stage = "";
                record.tip = false;
            }

            UserConfig.EvenHanging = 0;
            var form = LoginAndWait();
            Assert.Empty(Popups());

            Ui.Post(() => Ui.Find<Button>(form, "SetUp").PerformClick());
            Ui.Until(() => Ui.OpenForm<SheZhi>() != null, "the settings window");
            var settings = Ui.OpenForm<SheZhi>();
            Assert.Equal(0, Ui.Run(() => Ui.Find<NumericUpDown>(settings, "nudEvenHanging").Value));
            Ui.Run(() =>
            {
                // The threshold is set to exactly the run, which checks that a run equal to the
                // threshold is enough.
                Ui.Find<NumericUpDown>(settings, "nudEvenHanging").Value = run;
                Ui.Find<Button>(settings, "btSave").PerformClick();
            });
            Ui.Until(() => Ui.OpenForm<SheZhi>() == null, "the settings window to close");
            Assert.Equal(run, UserConfig.EvenHanging);
            // The trailing comma pins the whole number, so a run of 1 does not match a saved 12.
            Assert.Contains("\"EvenHanging\":" + run + ",", File.ReadAllText(Config));

            // The check runs when a draw is shown. Switching to lottery 2 shows one, and the popup
            // names lottery lid.
            Switch(form, "btTianJing", 2);
            Assert.Contains(Tools.ValueAndCity[lid] + " 计划已连挂 " + run + " 期，请注意！", Popups());

            Ui.Run(() => { foreach (var popup in Application.OpenForms.OfType<LianGuaTiShi>().ToList()) Ui.Find<Button>(popup, "btClose").PerformClick(); });
            Assert.Empty(Popups());
            // the same run does not open the popup again
            Switch(form, "btChongQing", 1);
            // Showing lottery 1 runs the check again with the same run, and no popup comes back.
            Assert.Empty(Popups());
        }

        [Fact]
        public void Share_PutsTheMessageOnTheClipboard_AsTextOrPicture_AndAutoSendFollowsANewIssue()
        {
            var form = LoginAndWait();
            Ui.Run(() => Ui.Find<Button>(form, "btShare").PerformClick());
            var share = Ui.OpenForm<QQqunFa>();

            var today = DateTime.Today;
            // The message names this issue padded to three digits; for example, 7 becomes 007.
            int issue = Ui.Server.DrawnCount(today);
            // long enough that config.ini passes 1000 bytes
            string remarks = string.Concat(Enumerable.Repeat("祝您好运", 100));
            Ui.Run(() =>
            {
                Ui.Find<CheckBox>(share, "cbUseNum").Checked = true;
                Ui.Find<CheckBox>(share, "cbUsePicture").Checked = false;
                Ui.Find<TextBox>(share, "tbConcludingRemarks").Text = remarks;
                Ui.Find<Button>(share, "btSend").PerformClick();
            });
            // The text is the header line with the draw, then lottery 1's plan lines, then the
            // remarks, each on its own line.
            Assert.Equal("当前第" + issue.ToString("000") + "期，开奖号为：" + Ui.Server.Draw(1, today, issue) + "\n"
                + string.Join("\n", Ui.Server.PlanLines(1, today)) + "\n" + remarks, Ui.Run(() => Clipboard.GetText()));
            // The remarks are 400 characters, which is 1200 bytes in UTF-8, and must be saved
            // whole together with both check boxes.
            var config = File.ReadAllText(Config);
            Assert.Contains("\"QQConcludingRemarks\":\"" + remarks + "\",\"QQUseNun\":true,\"QQUsePictre\":false", config);
            // read back whole, as at the next start
            UserConfig.QQConcludingRemarks = null;
            // The field is set to null first, so the assert can only pass if Read restores it from
            // the file.
            SaveAndReadConfig.Read();
            Assert.Equal(remarks, UserConfig.QQConcludingRemarks);

            Ui.Run(() =>
            {
                Clipboard.Clear();
                Ui.Find<CheckBox>(share, "cbUsePicture").Checked = true;
                Ui.Find<Button>(share, "btSend").PerformClick();
            });
            Assert.True(Ui.Run(() => Clipboard.ContainsImage() && !Clipboard.ContainsText()));

            // auto-send: a refresh with the same issue sends nothing, a new issue sends again
            Ui.Run(() =>
            {
                Ui.Find<CheckBox>(share, "cbUsePicture").Checked = false;
                Ui.Find<CheckBox>(share, "cbAutoSend").Checked = true;
                Clipboard.SetText("旧");
            });
            Switch(form, "btTianJing", 2);
            Assert.Equal("旧", Ui.Run(() => Clipboard.GetText()));
            // This changes today's issue count, so the refresh below shows a different issue,
            // which auto-send copies.
            Ui.Server.DrawMinutes = 6;
            Ui.Run(() => Ui.Find<Button>(form, "btTianJing").PerformClick());
            int next = Ui.Server.DrawnCount(today);
            Ui.Until(() => Ui.Find<Label>(share, "lbState").Text == "第" + next.ToString("000") + "期已复制，请在QQ群中粘贴发送", "the auto-send", 60);
            Assert.StartsWith("当前第" + next.ToString("000") + "期，开奖号为：" + Ui.Server.Draw(2, today, next), Ui.Run(() => Clipboard.GetText()));
        }

        [Fact]
        public void History_ShowsAPastDaysPlanLines_AndSaysSoForAFutureDay()
        {
            UserConfig.ChooseCity = 3;
            var form = Ui.Login();
            Ui.Run(() => Ui.Find<Button>(form, "btHistoricalRecord").PerformClick());
            var history = Ui.OpenForm<LiShiJiLu>();
            Assert.Equal("云南", Ui.Run(() => Ui.Find<ComboBox>(history, "cbCity").Text));

            string[] Query(int index, DateTime day) => Ui.Run(() =>
            {
                Ui.Find<ComboBox>(history, "cbCity").SelectedIndex = index;
                Ui.Find<DateTimePicker>(history, "dtpDate").Value = day;
                Ui.Find<Button>(history, "btQuery").PerformClick();
                return Ui.Find<ListBox>(history, "lbPlan").Items.Cast<object>().Select(o => o.ToString()).ToArray();
            });
            var yesterday = DateTime.Today.AddDays(-1);
            // Combo index 1 is lottery 2, so the list must show lottery 2's plan lines for
            // yesterday in Display's form, and the chosen lottery is stored as 2.
            Assert.Equal(Ui.Server.PlanLines(2, yesterday).Select(Display), Query(1, yesterday));
            Assert.Equal(2, UserConfig.HistoryChooseCity);
            Assert.Equal(new[] { "当天没有开奖数据！" }, Query(1, DateTime.Today.AddDays(1)));
        }
    }
}
