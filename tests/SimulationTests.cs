/*
 * Tests simulated betting at three levels: the MoNiTouZhu window opened from the main window,
 * InvestmentSimulator run directly on a SimulationData, and Analog fed PlanLineData one line at a
 * time. The window test checks the result text's bet lines against the Server's plan lines for
 * lottery 2, and its summary against the sum of their amounts. The Analog tests trace buys, chase
 * multiples and the buy limit by hand. Dispose closes the windows, expires the account and clears
 * UserConfig.SimulationData, which the window fills and the config file gives back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using UI;
using Xunit;

namespace demo1.Tests
{
    /// <summary>Simulated betting: the window, InvestmentSimulator and Analog.</summary>
    public class SimulationTests : IDisposable
    {
        public void Dispose()
        {
            Ui.CloseAll();
            Ui.Server.SetOverTime("test", DateTime.Now.AddMinutes(-1));
            // SimulationData is static, so clearing it keeps one test's saved values out of the
            // next.
            UserConfig.SimulationData = null;
        }

        static MoNiTouZhu Open(Form1 form)
        {
            // button1 on the main window opens the simulation window; the newest visible one is
            // returned.
            Ui.Run(() => Ui.Find<Button>(form, "button1").PerformClick());
            return Ui.OpenForm<MoNiTouZhu>();
        }

        static void Set(Form form, string name, string text) => Ui.Run(() => Ui.Find<TextBox>(form, name).Text = text);

        static string Text(Form form, string name) => Ui.Run(() => Ui.Find<Control>(form, name).Text);

        /// <summary>
        /// Wraps a plan line's text in PlanLineData; the tests vary only the text.
        /// </summary>
        static PlanLineData Line(string line) => new PlanLineData("d", line);

        /// <summary>
        /// A plan over issues 022 to 024 with number 05 that ends in a miss at 024.
        /// </summary>
        static readonly PlanLineData Miss = Line("022-024期 历史王五星独胆(05) 024期 12346挂");

        [Fact]
        public void Window_RunsDayByDayToTheSummary_AndItsValuesComeBackAfterARestart()
        {
            Ui.Server.SetOverTime("test", DateTime.Now.AddDays(1));
            var win = Open(Ui.Login());
            var start = DateTime.Today.AddDays(-3);
            // Index 1 of cbCity later reads "天津", and starting three days back lets the run cover
            // several days.
            Ui.Run(() => { Ui.Find<ComboBox>(win, "cbCity").SelectedIndex = 1; Ui.Find<DateTimePicker>(win, "dtpDate").Value = start; });
            Set(win, "tbNumber", "250");
            Set(win, "tbBeiLv", "2.5");
            Ui.Run(() => Ui.Find<Button>(win, "btStart").PerformClick());
            // The summary is written only once the run ends; 120 seconds allow for fetching each
            // day.
            Ui.Until(() => Text(win, "tbResult").Contains("总金额"), "the summary", 120);

            var lines = Text(win, "tbResult").Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
            // Bet lines are those containing "->"; their buy lines must number 250, as set in
            // tbNumber.
            var bets = lines.Where(l => l.Contains("->")).ToArray();
            Assert.Equal(250, bets.Count(l => l.Contains("买入")));
            // Each bet line begins with a yyyy-MM-dd date; the dates must rise and begin on the
            // start day.
            var dates = bets.Select(l => l.Substring(0, 10)).Distinct().ToArray();
            Assert.Equal(dates.OrderBy(d => d), dates);
            Assert.Equal(start.ToString("yyyy-MM-dd"), dates[0]);
            Assert.True(dates.Length > 1);
            // For each winning line, the Server's lottery 2 plan for that date must hold a line
            // with "(0n) issue期" that ends in the same hit count.
            foreach (var m in bets.Select(l => Regex.Match(l, @"^(\S{10})->第(\d+)期奖金\((\d)\) 中(\d)")).Where(m => m.Success))
                Assert.Contains(Ui.Server.PlanLines(2, DateTime.Parse(m.Groups[1].Value)), p => p.Contains($"(0{m.Groups[3]}) {m.Groups[2]}期") && p.EndsWith("中" + m.Groups[4]));
            // Profit is the sum of the signed amounts at the end of the bet lines, rounded to two
            // places; the summary shows "+" only when it is positive, and the total is 1000 plus
            // profit.
            double profit = Math.Round(bets.Sum(l => double.Parse(Regex.Match(l, @"([-+][\d.]+)元$").Groups[1].Value)), 2);
            Assert.Equal(new[] { "总盈利：" + (profit > 0 ? "+" : "") + profit, "总金额：" + (1000 + profit) }, lines.Skip(lines.Length - 2));

            // the values are in config.ini: read back as at a start, they fill the reopened window
            Ui.Run(() => win.Close());
            // Clearing SimulationData before Read shows that the reopened window's values came
            // from the file.
            UserConfig.SimulationData = null;
            SaveAndReadConfig.Read();
            win = Open(Form1.MainForm);
            Assert.Equal(new[] { "天津", "250", "2.5", "1,2,4,8,16" }, new[] { "cbCity", "tbNumber", "tbBeiLv", "tbZhuiHaoBeiShu" }.Select(n => Text(win, n)));
            Assert.Equal(start, Ui.Run(() => Ui.Find<DateTimePicker>(win, "dtpDate").Value));
        }

        [Fact]
        public void Window_RefusesValuesThatDoNotParse_AndARunWithoutTimeFails()
        {
            // The account has no time here, so a run that parses is expected to fail.
            var win = Open(Ui.Login());
            Set(win, "tbZhuiHaoBeiShu", "1,2,x");
            Ui.Post(() => Ui.Find<Button>(win, "btStart").PerformClick());
            // A chase list holding a non-number is refused before anything is stored.
            Assert.StartsWith("请输入正确的数值！", Ui.AnswerMessageBox());
            Assert.Null(UserConfig.SimulationData);

            Set(win, "tbZhuiHaoBeiShu", "1,2,4,8,16");
            Ui.Run(() => Ui.Find<Button>(win, "btStart").PerformClick());
            // A run without time writes a failure and no bet lines.
            Ui.Until(() => Text(win, "tbResult").StartsWith("模拟失败"), "the failure");
            Assert.DoesNotContain("->", Text(win, "tbResult"));
        }

        [Fact]
        public void PlanLines_Parse_AndAnalogBuysPhasesByWaitCountWithTheChaseWrappingAtMaxChaseCount()
        {
            // A line won at 026 with 2 hits, and a line with no plan ("--").
            var win = Line("025-027期 历史王五星独胆(07) 026期 17347中2");
            var none = Line("001-003期 历史王五星独胆(--) 003期 没有计划");
            // Miss parses to issues 022, 023 and 024, number 05, logged at 024, not winning, 0
            // hits.
            Assert.Equal(new object[] { "022", "023", "024", "05", "024", false, 0 }, new object[] { Miss.StartPhase, Miss.MidPhase, Miss.EndPhase, Miss.BuyNumber, Miss.LogPhase, Miss.IsWinning, Miss.WinningCount });
            Assert.Equal(new object[] { "026", true, 2 }, new object[] { win.LogPhase, win.IsWinning, win.WinningCount });
            // A win with no digit after it counts as 1 hit.
            Assert.Equal(1, Line("025-027期 历史王五星独胆(07) 026期 17347中").WinningCount);
            Assert.Equal(new object[] { "--", false }, new object[] { none.BuyNumber, none.IsWinning });

            var logs = new List<LineLog>();
            // Each buy costs 10 times the current multiple, so Miss buys 022, 023 and 024 at 10,
            // 30 and 90. Miss again with a wait of 1 buys 023 and 024 at 10 and 30. The chase
            // wraps after three, so it never reaches 27.
            var analog = new Analog(0, 3, 2, 100, new[] { 1, 3, 9, 27 });
            analog.eventOutPutResult += l => logs.AddRange(l);
            analog.AddLine(Miss);
            analog.AddLine(Miss, 1);
            analog.AddLine(win, 2);  // only 027 would be bought, the win at 026 is skipped
            analog.AddLine(win);
            Assert.False(analog.AddLine(none));
            // The wait-2 call adds nothing. The last call buys 025 at 90, the chase wraps to 10
            // for 026, and the win there logs +40.
            Assert.Equal(new[] { "022-10", "023-30", "024-90", "023-10", "024-30", "025-90", "026-10", "026+40" }, logs.Select(l => l.Phase + (l.Money > 0 ? "+" : "") + l.Money));
            // MoenyAll equals the sum of the logged amounts.
            Assert.Equal(logs.Sum(l => l.Money), analog.MoenyAll);

            // the constructor's wait count raises the one passed in: only the end phase
            var late = new Analog(2, 3, 2, 100, new[] { 1, 3, 9 });
            late.eventOutPutResult += l => { };
            late.AddLine(Miss);
            Assert.Equal("024", late.Logs.Single().Phase);
        }

        [Fact]
        public void Analog_StopsAtMaxBuyCount_AndTrimsTheOvershootFromLogsAndMoney()
        {
            var analog = new Analog(0, 5, 2, 4, new[] { 1, 2, 4, 8, 16 });
            analog.eventOutPutResult += l => { };
            // Three buys stay under the limit of 4, so AddLine returns false.
            Assert.False(analog.AddLine(Miss));
            // The 025 buy reaches the limit and AddLine returns true; the later buys and the win
            // at 027 are trimmed, and every call after that also returns true.
            Assert.True(analog.AddLine(Line("025-027期 历史王五星独胆(07) 027期 17347中1")));
            Assert.True(analog.AddLine(Miss));
            Assert.Equal(new[] { "022", "023", "024", "025" }, analog.Logs.Select(l => l.Phase));
            // -150 is 10 + 20 + 40 + 80 for the multiples 1, 2, 4 and 8 of the four buys kept.
            Assert.Equal(new object[] { 4, -150.0 }, new object[] { analog.BuyCount, analog.MoenyAll });

            // overshoot 1 with a win: the second buy and the win go
            var one = new Analog(0, 5, 2, 1, new[] { 1, 2, 4, 8, 16 });
            one.eventOutPutResult += l => { };
            // With a limit of 1, only the 025 buy at -10 remains; the 026 buy and its win are
            // dropped.
            Assert.True(one.AddLine(Line("025-027期 历史王五星独胆(07) 026期 17347中1")));
            Assert.Equal(new object[] { 1, -10.0, LogType.Buy }, new object[] { one.Logs.Count, one.MoenyAll, one.Logs[0].LogType });
        }

        /// <summary>
        /// Runs InvestmentSimulator synchronously and gathers every logged line; the result keeps
        /// the last non-null string passed with the event.
        /// </summary>
        static (List<LineLog> logs, string result) Simulate(SimulationData data)
        {
            var logs = new List<LineLog>();
            string result = null;
            var simulator = new InvestmentSimulator(data, new[] { 1, 2, 4, 8, 16 });
            simulator.eventResultOutPut += (l, s) => { logs.AddRange(l); result = s ?? result; };
            simulator.Simulator();
            return (logs, result);
        }

        [Fact]
        public void Precondition_BetsAfterTheStreakOnEachListedDayAndTheDayAfter_AndNoListedDayGivesAZeroSummary()
        {
            Ui.Server.SetOverTime("test", DateTime.Now.AddDays(1));
            Ui.Login();
            var today = DateTime.Today;
            // Lottery 3 from 12 days back, needing 3 misses in a row; Number is set high so that
            // the buy count does not cut the run short.
            var data = new SimulationData { City = 3, Date = today.AddDays(-12), StarNumber = "001", TouZhuQianTiLianGua = 3, LianGuaDay = 1, ZhuiHaoQiShu = 5, Money = 1000, BeiLv = 2, Number = 100000 };

            // a listed day has 3 misses in a row; inside a window (that day and the next) it opens none
            var expected = new List<string>();
            var windowEnd = DateTime.MinValue;
            for (var day = data.Date; day < today; day = day.AddDays(1))
            {
                var lines = Ui.Server.PlanLines(3, day);
                // run counts consecutive lines ending in "挂", is reset by a line containing "中"
                // and is left alone by any other line; k is where it first reaches 3.
                int run = 0, k = -1;
                for (int j = 0; j < lines.Count && k < 0; j++)
                {
                    run = lines[j].EndsWith("挂") ? run + 1 : lines[j].Contains("中") ? 0 : run;
                    if (run == 3) k = j;
                }
                // A day inside the window opened by an earlier listed day opens no new one.
                if (k < 0 || day <= windowEnd)
                    continue;
                windowEnd = day.AddDays(1);
                // On the listed day, betting begins at the line after the third miss, identified
                // by its first three characters, the start issue.
                if (k + 1 < lines.Count)
                    expected.Add(day.ToString("yyyy-MM-dd") + lines[k + 1].Substring(0, 3));
                // If the following day is already past, its bets are expected to begin at issue
                // 004.
                if (windowEnd < today)
                    expected.Add(windowEnd.ToString("yyyy-MM-dd") + "004");
            }
            var (logs, result) = Simulate(data);
            Assert.StartsWith("总盈利：", result);
            // Today's logs are left out, and each day is compared by its first logged issue.
            Assert.Equal(expected, logs.Where(l => l.Date != today.ToString("yyyy-MM-dd")).GroupBy(l => l.Date).Select(g => g.Key + g.First().Phase));

            // no listed day on or after the start, or none at all, gives a zero summary
            data.Date = today;
            // A zero summary keeps the Money of 1000 as the total.
            Assert.Equal("总盈利：0\r\n总金额：1000", Simulate(data).result);
            // No day has 99 misses in a row.
            data.TouZhuQianTiLianGua = 99;
            Assert.Equal("总盈利：0\r\n总金额：1000", Simulate(data).result);
        }
    }
}
