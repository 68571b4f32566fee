/*
 * STAND-IN SERVER: the draws and plan lines it computes for its five lotteries (shared/API.md).
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace StandInServer
{
    public partial class Server
    {
        public int IssuesPerDay => 1440 / DrawMinutes;

        public DateTime DrawTime(DateTime day, int issue)
        {
            return day.Date.AddMinutes(issue * DrawMinutes);
        }

        /// <summary>
        /// How many issues of that day are drawn by now.
        /// </summary>
        public int DrawnCount(DateTime day)
        {
            if (day.Date > DateTime.Now.Date)
                return 0;
            if (day.Date < DateTime.Now.Date)
                return IssuesPerDay;
            return Math.Min(IssuesPerDay, (int)(DateTime.Now - day.Date).TotalMinutes / DrawMinutes);
        }

        /// <summary>
        /// Five digits from a generator seeded by lottery, date and issue, so a past draw never changes.
        /// </summary>
        public string Draw(int lid, DateTime day, int issue)
        {
            var random = new Random(unchecked(lid * 1000003 + (day.Year * 400 + day.DayOfYear) * 1009 + issue));
            return string.Concat(Enumerable.Range(0, 5).Select(i => random.Next(10)));
        }

        /// <summary>
        /// One line per window of three issues. The first window of a day has no plan; every other
        /// one bets the digit sum of the draw before it, modulo 10. The open window has no outcome.
        /// </summary>
        public List<string> PlanLines(int lid, DateTime day)
        {
            var lines = new List<string>();
            int drawn = DrawnCount(day);
            for (int start = 1; start <= drawn; start += 3)
            {
                int end = Math.Min(start + 2, IssuesPerDay);
                if (start == 1)
                {
                    lines.Add(drawn >= end ? $"{start:000}-{end:000}期 历史王五星独胆(--) {end:000}期 没有计划" : $"{start:000}-{end:000}期 历史王五星独胆(--)");
                    continue;
                }
                char digit = (char)('0' + Draw(lid, day, start - 1).Sum(c => c - '0') % 10);
                string line = $"{start:000}-{end:000}期 历史王五星独胆(0{digit})";
                int hit = Enumerable.Range(start, Math.Min(end, drawn) - start + 1).FirstOrDefault(i => Draw(lid, day, i).Contains(digit));
                if (hit != 0)
                    line += $" {hit:000}期 {Draw(lid, day, hit)}中{Draw(lid, day, hit).Count(c => c == digit)}";
                else if (drawn >= end)
                    line += $" {end:000}期 {Draw(lid, day, end)}挂";
                lines.Add(line);
            }
            return lines;
        }

        /// <summary>
        /// The run of 挂 lines at the end of today's plan.
        /// </summary>
        public int NowCoupling(int lid)
        {
            return PlanLines(lid, DateTime.Today).Where(l => !l.EndsWith(")")).Reverse().TakeWhile(l => l.EndsWith("挂")).Count();
        }
    }
}
