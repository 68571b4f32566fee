/*
 * STAND-IN SERVER, not the real service: maxCoupling, the past days of a lottery with a long run of
 * 挂 lines, which the simulated betting window reads for its precondition (shared/API.md).
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace StandInServer
{
    public partial class Server
    {
        /// <summary>
        /// 连挂查询回看的天数（今天之前）
        /// </summary>
        const int CouplingHistoryDays = 30;

        /// <summary>
        /// Past days whose longest run of 挂 lines is at least coupling, newest first, 10 a page.
        /// </summary>
        object maxCoupling(Dictionary<string, string> form, Account account)
        {
            if (!HasTime(account))
                return Reply("2001", Expired);
            int lid = int.Parse(Arg(form, "lid"));
            int coupling = int.Parse(Arg(form, "coupling"));
            int page = int.Parse(Arg(form, "page") ?? "1");
            var days = Enumerable.Range(1, CouplingHistoryDays).Select(n => DateTime.Today.AddDays(-n)).Select(day =>
            {
                var lines = PlanLines(lid, day);
                int run = 0, longest = 0;
                foreach (var line in lines)
                {
                    run = line.EndsWith("挂") ? run + 1 : 0;
                    longest = Math.Max(longest, run);
                }
                return new { plandate = day, winning = lines.Count(l => l.Contains("中")), nowinning = lines.Count(l => l.EndsWith("挂")), coupling = longest };
            }).Where(d => d.coupling >= coupling).ToList();
            return new { code = "200", msg = "", totalpage = (days.Count + 9) / 10, totalcount = days.Count, data = days.Skip((page - 1) * 10).Take(10) };
        }
    }
}
