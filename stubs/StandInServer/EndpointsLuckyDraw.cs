/*
 * STAND-IN SERVER, not the real tip service: the prize wheel's draws (shared/API.md luckyNum,
 * numScoreLucky). One free draw a day; a points draw costs 200 points. The prize is picked at random
 * from Prizes, whose index is the wheel's slot; points prizes are added to the account's points. No
 * prize gives account time.
 */
using System;
using System.Collections.Generic;

namespace StandInServer
{
    public partial class Account
    {
        /// <summary>
        /// 最后一次免费抽奖的日期
        /// </summary>
        public DateTime FreeDrawDay;
    }

    public partial class Server
    {
        /// <summary>
        /// 转盘上的奖品，下标即 prize_id；客户端 Turntable 的格数与其个数相同
        /// </summary>
        public static readonly (string Text, int Score)[] Prizes =
        {
            ("谢谢参与", 0), ("10积分", 10), ("20积分", 20), ("谢谢参与", 0),
            ("50积分", 50), ("100积分", 100), ("谢谢参与", 0), ("200积分", 200)
        };
        const int DrawCost = 200;
        readonly Random random = new Random();

        static int FreeDraws(Account account)
        {
            return account.FreeDrawDay == DateTime.Today ? 0 : 1;
        }

        object luckyNum(Dictionary<string, string> form, Account account)
        {
            return Reply("200", "", new { lucky_num = FreeDraws(account) });
        }

        /// <summary>
        /// flag=1 uses today's free draw, flag=2 costs DrawCost points.
        /// </summary>
        object numScoreLucky(Dictionary<string, string> form, Account account)
        {
            string flag = Arg(form, "flag");
            if (flag == "1")
            {
                if (FreeDraws(account) == 0)
                    return Reply("1401", "今日免费抽奖次数已用完！");
                account.FreeDrawDay = DateTime.Today;
            }
            else if (flag == "2")
            {
                if (account.Score < DrawCost)
                    return Reply("1402", "您的积分不足" + DrawCost + "，无法抽奖！");
                account.Score -= DrawCost;
            }
            else
            {
                return Reply("1400", "参数错误！");
            }
            int id = random.Next(Prizes.Length);
            account.Score += Prizes[id].Score;
            return Reply("200", "", new { lucky_num = FreeDraws(account), prize_id = id, prize = Prizes[id].Text });
        }
    }
}
