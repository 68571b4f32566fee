/*
 * STAND-IN SERVER: login, version, ads and the main window's data (shared/API.md).
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace StandInServer
{
    public partial class Server
    {
        static readonly string[] Cities = { "", "重庆", "天津", "云南", "新疆", "黑龙江" };
        const string Expired = "您的账号已到期，请充值后使用！";

        object login(Dictionary<string, string> form)
        {
            Accounts.TryGetValue(Arg(form, "username") ?? "", out var account);
            if (account == null || account.Password != Arg(form, "password"))
                return Reply("1001", "用户名或密码错误！");
            account.Token = Guid.NewGuid().ToString("N");
            return Reply("200", "登录成功", new { code = account.Code, over_time = account.OverTime, now_time = DateTime.Now, token = account.Token });
        }

        object version(Dictionary<string, string> form)
        {
            return Reply("200", "新版本 " + Version + "：修正了若干问题。", new { ver = Version, url = BaseUrl + "download", update_exp = "" });
        }

        object download(Dictionary<string, string> form)
        {
            return File.ReadAllBytes(string.IsNullOrEmpty(DownloadFile) ? Assembly.GetExecutingAssembly().Location : DownloadFile);
        }

        object softad(Dictionary<string, string> form)
        {
            return Reply("200", "", new[] { new { imgpath = BaseUrl + "ad?wz=1", img_wz = "1" }, new { imgpath = BaseUrl + "ad?wz=2", img_wz = "2" } });
        }

        object ad(Dictionary<string, string> form)
        {
            return "<html><body style=\"background:#2bc0bc;color:white\">广告位 " + Arg(form, "wz") + "</body></html>";
        }

        object memberTime(Dictionary<string, string> form, Account account)
        {
            return Reply("200", HasTime(account) ? "" : Expired, new { over_time = account.OverTime, now_time = DateTime.Now });
        }

        object mainFrom(Dictionary<string, string> form, Account account)
        {
            if (!HasTime(account))
                return Reply("2001", Expired);
            int lid = int.Parse(Arg(form, "stu"));
            DateTime day = DateTime.Today;
            int issue = DrawnCount(day);
            if (issue == 0)
            {
                day = day.AddDays(-1);
                issue = IssuesPerDay;
            }
            var plan = PlanLines(lid, DateTime.Today);
            return Reply("200", "", new
            {
                num = issue.ToString("000"),
                number = Draw(lid, day, issue),
                date_time = DrawTime(day, issue + 1),
                expert = new[]
                {
                    new { expert = "欢迎使用！计划仅供参考，请理性购彩。", stay_time = 5 },
                    new { expert = Cities[lid] + " 第" + issue.ToString("000") + "期开奖号码：" + Draw(lid, day, issue), stay_time = 5 }
                },
                plan = plan.Count == 0 ? "今日暂无计划" : string.Join("\n", plan),
                now_time = DateTime.Now,
                now_coupling = Enumerable.Range(1, 5).Select(l => new { lid = l, now_coupling = NowCoupling(l) })
            });
        }

        object historyTicket(Dictionary<string, string> form, Account account)
        {
            if (!HasTime(account))
                return Reply("2001", Expired);
            int lid = int.Parse(Arg(form, "stu"));
            DateTime day = DateTime.Parse(Arg(form, "date"));
            return Reply("200", "", Enumerable.Range(1, DrawnCount(day)).Reverse().Select(i => new { num = i.ToString("000"), number = Draw(lid, day, i) }));
        }

        /// <summary>
        /// That day's plan lines; code 1301 without data when the day has no draws.
        /// </summary>
        object historyPlan(Dictionary<string, string> form, Account account)
        {
            if (!HasTime(account))
                return Reply("2001", Expired);
            int lid = int.Parse(Arg(form, "stu"));
            DateTime day = DateTime.Parse(Arg(form, "date"));
            if (DrawnCount(day) == 0)
                return Reply("1301", "当天没有开奖数据！");
            return Reply("200", "", new { plan = string.Join("\n", PlanLines(lid, day)) });
        }
    }
}
