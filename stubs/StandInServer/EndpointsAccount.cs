/*
 * STAND-IN SERVER, not the real service: sign-in, points, time top-up and password (shared/API.md).
 * The top-up is a billing stand-in: every card is unpaid but one that a test's own in-process call
 * registered (RegisterCard); nothing else gives an account time.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace StandInServer
{
    public partial class Account
    {
        /// <summary>
        /// 签到过的日期
        /// </summary>
        public readonly HashSet<DateTime> SignDays = new HashSet<DateTime>();
    }

    public partial class Server
    {
        /// <summary>
        /// 每次签到得的积分
        /// </summary>
        const int SignScore = 10;

        /// <summary>
        /// 已付款的卡密及其天数，用一次即作废
        /// </summary>
        readonly Dictionary<string, int> cards = new Dictionary<string, int>();

        /// <summary>
        /// Test-only: the one paid card; recharge answers unpaid for every other.
        /// </summary>
        public void RegisterCard(string card, int days)
        {
            lock (this) { cards[card] = days; }
        }

        /// <summary>
        /// 连续签到的天数，截至今天或昨天
        /// </summary>
        static int SignRun(Account account)
        {
            DateTime day = account.SignDays.Contains(DateTime.Today) ? DateTime.Today : DateTime.Today.AddDays(-1);
            int run = 0;
            while (account.SignDays.Contains(day.AddDays(-run)))
                run++;
            return run;
        }

        object userSign(Dictionary<string, string> form, Account account)
        {
            return Reply("200", "", new
            {
                date = DateTime.Today,
                days = SignRun(account),
                qiandao = account.SignDays.Where(d => d.Year == DateTime.Today.Year && d.Month == DateTime.Today.Month).Select(d => d.Day).OrderBy(d => d),
                is_sign = account.SignDays.Contains(DateTime.Today) ? "1" : "0"
            });
        }

        object sign(Dictionary<string, string> form, Account account)
        {
            if (!account.SignDays.Add(DateTime.Today))
                return Reply("1401", "您今天已经签到过了！");
            account.Score += SignScore;
            return Reply("200", "签到成功", new { score = account.Score.ToString(), day = SignRun(account), sign_score = SignScore });
        }

        object integral(Dictionary<string, string> form, Account account)
        {
            return Reply("200", "", new { score = account.Score, account = 0 });
        }

        object giveScore(Dictionary<string, string> form, Account account)
        {
            Accounts.TryGetValue(Arg(form, "username") ?? "", out var to);
            if (to == null)
                return Reply("1402", "该用户不存在！");
            if (!int.TryParse(Arg(form, "score"), out int score) || score <= 0)
                return Reply("1403", "赠送积分必须大于0！");
            if (score > account.Score)
                return Reply("1404", "您的积分不足！");
            account.Score -= score;
            to.Score += score;
            return Reply("200", "成功赠送" + to.Name + " " + score + "积分！");
        }

        object recharge(Dictionary<string, string> form, Account account)
        {
            string card = Arg(form, "cardcode") ?? "";
            if (!cards.TryGetValue(card, out int days))
                return Reply("1501", "卡密无效或未付款！");
            cards.Remove(card);
            account.OverTime = (HasTime(account) ? account.OverTime : DateTime.Now).AddDays(days);
            return Reply("200", "充值成功，增加" + days + "天！");
        }

        object changePassWork(Dictionary<string, string> form, Account account)
        {
            if (Arg(form, "oldpassword") != account.Password)
                return Reply("1601", "原密码错误！");
            account.Password = Arg(form, "newpassword");
            return Reply("200", "密码修改成功，请重新登录！");
        }
    }
}
