/*
 * Replays a staking strategy over historical daily plans. Simulator visits each day from the start
 * date, or only server-supplied precondition dates, and fetches that day's plan lines with
 * GetDayPlanData. SimulatorInvestment parses each line into PlanLineData and passes qualifying
 * lines to Analog. Analog prices the bets from the chase table, records LineLog entries, keeps the
 * running profit and stops at the bet limit. Log batches go out through eventResultOutPut with a
 * null string, and one final call carries an empty list with the summary or error text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace demo1 {
    class InvestmentSimulator {
        Analog analog;

        bool InvestmentCompleted;

        public delegate void deleResultOutPut(List<LineLog> logs, string str);

        public event deleResultOutPut eventResultOutPut;
        SimulationData simdata;
        /// <summary>
        /// Maps the settings onto Analog: TouZhuCaoZuo is the minimum wait that trims early phases,
        /// ZhuiHaoQiShu the chase length, BeiLv the payout multiple and Number the bet limit.
        /// </summary>
        public InvestmentSimulator(SimulationData simData, int[] ChaseMult) {
            analog = new Analog(simData.TouZhuCaoZuo, simData.ZhuiHaoQiShu, simData.BeiLv, simData.Number, ChaseMult);
            analog.eventOutPutResult += outPutResult;
            simdata = simData;
        }

        private void outPutResult(List<LineLog> logs) {
            eventResultOutPut(logs, null);
        }

        public void Simulator() {
            try {
                // With a precondition streak set, only the returned dates and the LianGuaDay days
                // after each are visited; otherwise every day from simdata.Date up to today is
                // visited.
                bool useTouZhuQianTi = UseTouZhuQianTi(simdata, out var listCoupLingData);

                // 1950-1-1 marks that no date has yet been taken from the list.
                DateTime day = DateTime.Parse("1950-1-1");
                int i = 0;
                bool go = true;
                int nowLianGua = 0;
                int investmentTimes = 0;
                // Only a precondition run waits for the losing streak on its first day.
                bool isLianGuaFristDay = useTouZhuQianTi;

                while (go) {
                    int touZhu;
                    if (useTouZhuQianTi) {
                        if (i >= listCoupLingData.Count && simdata.LianGuaDay < nowLianGua) {
                            break;
                        }
                        if (listCoupLingData.Count == 0) {
                            break;
                        }
                        if (day == DateTime.Parse("1950-1-1")) {
                            day = listCoupLingData[i].plandate;
                            i++;
                        }
                        
                        // Inside a window, day advances one day per pass (none on the first pass),
                        // so LianGuaDay 2 gives three consecutive days. On entering a window, i
                        // skips the listed dates that fall inside it, so those dates do not open
                        // windows of their own.
                        if (simdata.LianGuaDay >= nowLianGua) {
                            day=day.AddDays(nowLianGua == 0 ? 0: 1);
                            if(nowLianGua == 0) {
                                int haveCount = 0;
                                for(int j = i; j < listCoupLingData.Count(); j++) {
                                    var endday = day.AddDays(simdata.LianGuaDay);
                                    if(listCoupLingData[j].plandate <= endday) {
                                        haveCount++;
                                    }
                                }
                                i += haveCount;
                            }
                            nowLianGua++;
                        } else {
                            // Past the window the counter resets and isLianGuaFristDay is
                            // re-armed, so the next window's first day waits for the losing streak
                            // again.
                            nowLianGua = 0;
                            isLianGuaFristDay = true;
                            day = DateTime.Parse("1950-1-1");
                            continue;
                        }
                    } else {
                        //新方法
                        day = simdata.Date.AddDays(i);
                        i++;
                        if (day > DateTime.Now) {
                            break;
                        }
                    }

                    //比开投时间小的计划不进行模拟
                    if (day < simdata.Date) {
                        isLianGuaFristDay = false;
                        continue;
                    }

                    List<String> strPlan;
                    // Only a KnownException from the fetch is tolerated: that day is skipped, and
                    // a date after today ends the loop. Any other error aborts the whole run
                    // through the outer catch.
                    try {
                        strPlan = GetDayPlanData(simdata.City, day);

                    } catch (KnownException error) {
                        if (day > DateTime.Now.Date)
                            go = false;

                        continue;
                    }

                    // go comes back false once Analog reaches the bet limit, which ends the loop
                    // after this day.
                    SimulatorInvestment(simdata, strPlan, day, isLianGuaFristDay, out touZhu, out go);
                    investmentTimes += touZhu;

                    isLianGuaFristDay = false;
                }

                string text = "";
                int count = 0;
                for (i = 0; i < analog.Logs.Count; i++) {
                    text += analog.Logs[i].ToString() + "\r\n";

                    if (analog.Logs[i].LogType == LogType.Winning)
                        count++;
                }

                // A positive profit gets a leading +; the total adds profit to the starting Money,
                // e.g. Money 1000 and profit -270 give 730.
                string result = "总盈利：" + (analog.MoenyAll > 0 ? "+" + analog.MoenyAll : analog.MoenyAll + "") + "\r\n总金额：" + (analog.MoenyAll + simdata.Money);

                eventResultOutPut(new List<LineLog>(), result);
            } catch (KnownException error) {
                eventResultOutPut(new List<LineLog>(), error.ToString());
            } catch (Exception error) {
                eventResultOutPut(new List<LineLog>(), "模拟失败，服务器数据异常或账号过期！" + "\r\n" + error);
            }
        }

        /// <summary>
        /// 投入资金
        /// </summary>
        /// <param name="simData">模拟数据</param>
        /// <param name="day">日期</param>
        /// <param name="touZhu">投注的总次数(不含中奖次)</param>
        /// <param name="go">是否继续</param>
        /// <remarks>
        ///  总投注达到设置的最大投注次数退出自动投资
        /// </remarks>
        private void SimulatorInvestment(SimulationData simData, List<String> strPlan, DateTime day, bool isLianGuaFristDay, out int touZhu, out bool go) {
            go = true;
            String nowDay = day.ToString("yyyy-MM-dd");

            List<PlanLineData> planLineData = new List<PlanLineData>();
            // On a precondition first day, this counts consecutive losing lines that had a number,
            // and a win resets it. Once it reaches TouZhuQianTiLianGua, the remaining lines of
            // that day are bet normally; lines before that point are never bet.
            int touZhuQianTiCount = 0;
            //一天内的投资
            for (int i = 0; i < strPlan.Count; i++) {
                #region 上一次等待中奖的总次数
                // Counts the lines with a number since the last winning line, taken before the
                // current line is added.
                int lastWaitCount = 0;
                for (int j = planLineData.Count - 1; j >= 0; j--) {
                    if (planLineData[j].IsWinning) {
                        break;
                    }
                    if (planLineData[j].BuyNumber != "--") {
                        lastWaitCount++;
                    }
                }
                #endregion

                PlanLineData lineData = new PlanLineData(nowDay, strPlan[i]);
                planLineData.Add(lineData);

                if (isLianGuaFristDay) {
                    if (!lineData.IsWinning) {
                        if (lineData.BuyNumber != "--")
                            touZhuQianTiCount++;
                    } else {
                        touZhuQianTiCount = 0;
                    }
                    if (touZhuQianTiCount == simData.TouZhuQianTiLianGua)
                        isLianGuaFristDay = false;
                } else {
                    int startPhase = 0;
                    bool isStartPhase;

                    // On the start day, lines ending or logged before StarNumber are skipped. For
                    // the rest, startPhase is how far StarNumber lies past the line's first phase:
                    // StarNumber 024 and StartPhase 023 give 1, so only the middle and end phases
                    // are bought.
                    if (day == simData.Date) {
                        if (int.Parse(lineData.EndPhase) < int.Parse(simData.StarNumber) || int.Parse(lineData.LogPhase) < int.Parse(simData.StarNumber))
                            continue;

                        startPhase = int.Parse(simData.StarNumber) - int.Parse(lineData.StartPhase);
                        isStartPhase = true;
                    } else {
                        isStartPhase = false;
                    }

                    //判断是否投注
                    if (lastWaitCount >= simData.TouZhuTiaoJian) {
                        // A line is staked only after at least TouZhuTiaoJian lines without a win;
                        // a true result means the bet limit is reached, so the rest of the day is
                        // dropped.
                        if (analog.AddLine(lineData, startPhase, isStartPhase)) {
                            go = false;
                            break;
                        }
                    }
                }
            }
            // BuyCount is Analog's running total across all days, not this day's count.
            touZhu = analog.BuyCount;
        }

        /// <summary>
        /// 获取一天计划数据
        /// </summary>
        /// <param name="city">城市</param>
        /// <param name="day">日期</param>
        /// <returns></returns>
        private List<string> GetDayPlanData(int city, DateTime day) {
            DataHistoryPlan planData = new DataHistoryPlan();
            List<String> planLines = new List<string>();

            try {
                //实例化请求器
                var dataAccess = new DataAccess<DataHistoryPlan>(FunctionAddress.historyPlan);

                //组装请求字符串
                string str = "&stu=" + city + "&date=" + day.Year + "-" + day.Month + "-" + day.Day;

                // The query sends the date with unpadded month and day, such as 2-5.
                planData = dataAccess.DataAccess_Post(str);

                //获得计划数组
                MatchCollection matchs;
                // A failure while matching, such as a reply without data or plan, becomes a
                // KnownException when the code is "1301", which Simulator treats as a day to skip.
                // Any other code gives a plain Exception.
                try {
                    matchs = Regex.Matches(planData.data.plan, "(\\d{3}|\\d{6})-(\\d{3}|\\d{6})期\\ 历史王五星独胆\\((\\d{2}|--)\\)\\ (?:\\d{3}|\\d{6})期 (?:\\d{5})?(中|挂|没有计划)(\\d?)");
                } catch (Exception error) {
                    if (planData?.code == "1301") {
                        throw new KnownException("无数据。");
                    } else {
                        throw new Exception("数据解析错误！" + planData?.msg);
                    }
                }

                foreach (var item in matchs) {
                    planLines.Add(item.ToString());
                }
            } catch (KnownException error) {
                // KnownException passes through unchanged. Other errors are replaced by a
                // server-error message when the reply is missing or has code "1301", and are
                // rethrown otherwise.
                throw error;
            } catch (Exception error) {
                if ((planData?.code ?? "1301") == "1301") {
                    //当天没有数据
                    throw new Exception("服务器无数据返回，或返回异常！" + "\r\n" + planData?.msg);
                } else {
                    throw error;
                }
            }

            return planLines;
        }

        /// <summary>
        /// 是否使用投注前提
        /// </summary>
        /// <param name="listCoupLingData">获得的投注前提数据</param>
        /// <returns></returns>
        private bool UseTouZhuQianTi(SimulationData simData, out List<MaxCouplingData> listCoupLingData) {
            // Returns false with an empty list when TouZhuQianTiLianGua is 0. Otherwise it reads
            // pages from 1, keeping entries dated on or after simData.Date. It stops at totalpage
            // or at the first page whose last entry predates that date, which treats pages as
            // newest first; Reverse then puts the list in ascending date order.
            listCoupLingData = new List<MaxCouplingData>();

            bool nextPage = true;//是否跳转到下一页

            //不按照投注前提投注时
            if (simData.TouZhuQianTiLianGua == 0)
                return false;

            int count = 0;
            while (nextPage) {
                count++;
                //实例化请求器
                var dataAccess = new DataAccess<MaxCoupling>(FunctionAddress.maxCoupling);


                //组装请求字符串
                string str = "coupling=" + simData.TouZhuQianTiLianGua + "&lid=" + simData.City + "&page=" + count;

                //传参数post请求
                var pdClass = dataAccess.DataAccess_Post(str);

                MaxCouplingData[] datas = pdClass.data;
                if (datas.Length > 0 && datas.Last().plandate >= simData.Date) {
                    listCoupLingData.AddRange(datas);
                } else {
                    foreach (var item in datas) {
                        if (item.plandate >= simData.Date) {
                            listCoupLingData.Add(item);
                        }
                    }
                    nextPage = false;
                }

                if (count == pdClass.totalpage) {
                    nextPage = false;
                }
            }
            listCoupLingData.Reverse();
            return true;
        }
    }

    /// <summary>
    /// Prices and logs bets for plan lines. Each bought phase costs 10 times the current chase
    /// multiplier, and a hit pays WinningCount times that stake times Multiple and restarts the
    /// chase. Totals accumulate across calls until MaxBuyCount bets.
    /// </summary>
    public class Analog {

        private int WaitCount { get; }
        public int MaxChaseCount { get; }
        public int NowChaseCount {
            get {
                return nowChaseCount;
            }
        }
        public double Multiple { get; }
        public List<LineLog> Logs { get; }
        public int BuyCount {
            get {
                return buyCount;
            }
        }

        /// <summary>
        /// Static, so all instances share it; each constructor call replaces it with the table
        /// passed in.
        /// </summary>
        static int[] ChaseMult = { 1, 3, 9, 27, 81, 150, 300, 900, 2000, 4000 };

        int nowChaseCount = 0;

        int buyCount = 0;

        public double MoenyAll {
            get {
                return moenyAll;
            }
        }
        double moenyAll = 0;

        public int MaxBuyCount;

        public delegate void delegateOutPutMoniResult(List<LineLog> logs);

        public event delegateOutPutMoniResult eventOutPutResult;

        public Analog(int waitCount, int maxChaseCount, double multiple, int maxBuyCount, int[] chaseMult) {
            this.WaitCount = waitCount;
            this.Multiple = multiple;
            this.MaxBuyCount = maxBuyCount;
            ChaseMult = chaseMult;
            this.MaxChaseCount = maxChaseCount;
            Logs = new List<LineLog>();
        }

        /// <summary>
        /// Returns the next phase's stake and advances the chase, wrapping to the start after
        /// MaxChaseCount steps; with multipliers 1, 3, 9 and MaxChaseCount 3 the stakes run 10, 30,
        /// 90, 10.
        /// </summary>
        private int GetMoney() {
            int i = ChaseMult[nowChaseCount] * 10;
            nowChaseCount++;
            if (nowChaseCount >= MaxChaseCount) {
                nowChaseCount = 0;
            }
            return i;
        }

        /// <summary>
        /// Returns true when the bet limit is reached, whether already or by this line; lines with
        /// number "--" are never bet.
        /// </summary>
        public bool AddLine(PlanLineData lineData, int waitCount = 0, bool isStartPhase = false) {
            if (MaxBuyCount <= BuyCount) {
                return true;
            }
            if (lineData.BuyNumber == "--") {
                return false;
            }

            #region 记录历史投注
            List<LineLog> tempRes = new List<LineLog>();

            // The end phase is always bought, the middle only if waitCount is below 2, and the
            // start only if it is below 1, after waitCount is raised to at least WaitCount. So 0
            // buys all three phases and 2 or more buys only the end.
            List<string> phases = new List<string>();
            phases.Add(lineData.EndPhase);
            if (waitCount < WaitCount) {
                waitCount = WaitCount;
            }
            if (waitCount < 2) {
                phases.Insert(0, lineData.MidPhase);
            }
            if (waitCount < 1) {
                phases.Insert(0, lineData.StartPhase);
            }

            if (lineData.IsWinning) {

                // A win outside the bought phases is skipped unless this is the start-day line;
                // otherwise phases are bought in order up to the logged phase, which adds a
                // Winning entry and resets the chase.
                if (!isStartPhase) {
                    bool isTouZhu = false;
                    foreach (var item in phases) {
                        if (lineData.LogPhase == item) {
                            isTouZhu = true;
                            break;
                        }
                    }
                    if (!isTouZhu) {
                        return MaxBuyCount == BuyCount;
                    }
                }

                foreach (var item in phases) {
                    double money = GetMoney();
                    tempRes.Add(new LineLog(LogType.Buy, lineData.Date, item, lineData.BuyNumber, 0, -money));

                    if (item == lineData.LogPhase) {
                        tempRes.Add(new LineLog(LogType.Winning, lineData.Date, item, lineData.BuyNumber, lineData.WinningCount, lineData.WinningCount * money * Multiple));
                        nowChaseCount = 0;

                        break;
                    }
                }
            } else {
                foreach (var item in phases) {
                    tempRes.Add(new LineLog(LogType.Buy, lineData.Date, item, lineData.BuyNumber, 0, -GetMoney()));
                }
            }
            #endregion

            #region 计算记录数据
            int thisBuyCount = 0;
            foreach (var item in tempRes) {
                if (item.LogType == LogType.Buy)
                    thisBuyCount++;
            }
            buyCount += thisBuyCount;
            #endregion

            DeleteBuyCountMoreThanMaxBuyCount(tempRes);
            foreach (var item in tempRes) {
                moenyAll += item.Money;
            }

            Logs.AddRange(tempRes);

            // Raised without a null check, so a subscriber must be attached before AddLine is
            // called.
            eventOutPutResult(tempRes);

            return MaxBuyCount == BuyCount;
        }

        /// <summary>
        /// A line adds at most three buys, so the overshoot is 1 or 2. With overshoot 1: four
        /// entries lose the third buy and the win, three buys lose the third buy, two buys plus a
        /// win keep only the first buy, and two entries lose the second. With overshoot 2, only the
        /// first entry is kept. buyCount is lowered by the overshoot.
        /// </summary>
        private void DeleteBuyCountMoreThanMaxBuyCount(List<LineLog> result) {
            if (MaxBuyCount < buyCount) {
                int deleteCount = buyCount - MaxBuyCount;
                if (deleteCount == 1) {

                    if (result.Count == 4) {
                        result.RemoveRange(2, 2);
                    } else if (result.Count == 3) {
                        if (result[2].LogType != LogType.Winning) {
                            result.RemoveAt(2);
                        } else {
                            result.RemoveRange(1, 2);
                        }
                    } else {
                        result.RemoveRange(1, 1);
                    }

                    buyCount -= 1;
                } else if (deleteCount == 2) {
                    if (result.Count == 4) {
                        result.RemoveRange(1, 3);
                    } else {
                        result.RemoveRange(1, 2);
                    }
                    buyCount -= 2;
                }
            }
        }
    }

    /// <summary>
    /// Parses one plan line: the groups give the start and end phases, the two-digit number or
    /// "--", the logged phase, the outcome word and an optional hit count.
    /// </summary>
    public class PlanLineData {
        static Regex reg = new Regex("(\\d{3,6})-(\\d{3,6})期\\ 历史王五星独胆\\((\\d{2}|--)\\)\\ (\\d{3,6})期 (?:\\d{5})?(中|挂|没有计划)(\\d?)");
        public string Date { get; }
        public string StartPhase { get; }
        public string MidPhase { get; }
        public string EndPhase { get; }
        public string BuyNumber { get; }
        public string LogPhase { get; }
        public bool IsWinning { get; }
        public int WinningCount { get; }
        public PlanLineData(string date, string planLine) {
            Date = date;

            Match match = reg.Match(planLine);
            StartPhase = match.Groups[1].Value;

            // The middle phase is the start plus one, padded to three digits, e.g. 023 gives 024.
            MidPhase = (Convert.ToInt32(match.Groups[1].Value) + 1).ToString().PadLeft(3, '0');
            EndPhase = match.Groups[2].Value;
            BuyNumber = match.Groups[3].Value;
            LogPhase = match.Groups[4].Value;
            IsWinning = match.Groups[5].Value[0] == '中';
            // With no count digit, a win counts once and a miss counts zero.
            if (match.Groups[6].Value == "") {
                if (IsWinning) {
                    WinningCount = 1;
                } else {
                    WinningCount = 0;
                }
            } else {
                WinningCount = Convert.ToInt32(match.Groups[6].Value);
            }
        }
    }

    public class LineLog {
        public LogType LogType { get; }
        public string Date { get; }
        public string Phase { get; }
        public string Number { get; }
        public int WinningCount { get; }
        public double Money { get; }
        public LineLog(LogType logType, string date, string phase, string number, int winningCount, double money) {
            this.LogType = logType;
            this.Date = date;
            this.Number = number;
            this.WinningCount = winningCount;
            this.Money = money;
            this.Phase = phase;
        }

        /// <summary>
        /// Drops the number's first character, so "05" prints 5, and prefixes + on non-negative
        /// amounts; Winning entries with a zero count show 挂, and any other LogType throws.
        /// </summary>
        public override string ToString() {
            if (LogType == LogType.Buy) {
                return Date + "->第" + Phase + "期买入(" + Number.Remove(0, 1) + ") 投注 " + (Money < 0 ? "" : "+") + Money + "元";
            } else if (LogType == LogType.Winning) {
                return Date + "->第" + Phase + "期奖金(" + Number.Remove(0, 1) + ") " + (WinningCount == 0 ? "挂 " : "中" + WinningCount) + " " + (Money < 0 ? "" : "+") + Money + "元";
            } else {
                throw new Exception("没有处理这个记录类型");
            }
        }
    }
}
