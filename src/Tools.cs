/*
 * Holds the app's shared static helpers and the plain classes that carry server and settings data.
 * RemainingTimeShow and LotteryTime turn time values into short display text.
 * DeleUpdateApplication removes the UpdateApplication.exe copies that
 * VersionUpdate.ResourceFileRelease writes. AddMD5 returns a hex digest, and newWindow either
 * reuses an open form or makes a new one. The remaining classes only hold fields. DataClass<T> is
 * the code/msg/data wrapper that VersionUpdate deserializes from JSON, and SimulationData is
 * written to config.ini through SaveUserConfig.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Windows.Forms;
using System.Security.Cryptography;

namespace demo1
{
    /// <summary>
    /// 工具类包含很多静态方法
    /// </summary>
    static class Tools
    {
        /// <summary>
        /// 用于比较服务器时间和本地时间然后给用户显示剩余时间的方法
        /// </summary>
        public static string RemainingTimeShow(DateTime endTime, DateTime nowTime)
        {
            // The subtraction comes before the check, so showTime can be negative. It is only read
            // when endTime is later.
            TimeSpan showTime = endTime - nowTime;

            // Equal times also count as expired, because the test is a strict greater-than.
            if(endTime > nowTime)
            {
                // A year is counted as 365 days and a month as 30 days. For example, 400 days
                // gives 1 year, 400 % 365 = 35, 35 / 30 = 1 month and 35 % 30 = 5 days.
                int overYear = showTime.Days / 365;
                int overMonth = showTime.Days % 365 / 30;
                int overDay = showTime.Days % 365 % 30;

                // Only the largest non-zero unit and the one or two units below it are shown. For
                // example, 400 days 5 hours gives "1年1月5天" with the hours left out, and 20 days 3
                // hours 10 minutes gives "20天3小时10分钟". Less than one second left falls through to
                // the expired text.
                if (overYear > 0)
                    return overYear + "年" + overMonth + "月" + overDay + "天";
                else if (overMonth > 0)
                    return overMonth + "月" + overDay + "天" + showTime.Hours + "小时";
                else if (overDay > 0)
                    return overDay + "天" + showTime.Hours + "小时" + showTime.Minutes + "分钟";
                else if (showTime.Hours > 0)
                    return showTime.Hours + "小时" + showTime.Minutes + "分钟";
                else if (showTime.Minutes > 0 || showTime.Seconds > 0)
                    return showTime.Minutes + "分钟" + showTime.Seconds + "秒";
                else
                    return "已到期！";
            }
            else
                return "已到期！";
        }

        /// <summary>
        /// 时间对象转成字符串
        /// </summary>
        public static string LotteryTime(TimeSpan time)
        {
            string str;

            // Hours is the TimeSpan hours component (0–23), so whole days never reach the text.
            // For example, 1h 5m 9s gives "01:05:09" and 4m 7s gives "04:07".
            if (time.Hours > 0)
            {
                str = time.Hours.ToString().PadLeft(2, '0') + ":" +
                    time.Minutes.ToString().PadLeft(2, '0') + ":" +
                    time.Seconds.ToString().PadLeft(2, '0');
            }
            else if (time.Minutes > 0)
            {
                str = time.Minutes.ToString().PadLeft(2, '0') + ":" +
                   time.Seconds.ToString().PadLeft(2, '0');
            }
            else if(time.Seconds > 0)
            {
                // Minutes is zero here, so 45 seconds gives "00:45".
                str = time.Minutes.ToString().PadLeft(2, '0') + ":" +
                   time.Seconds.ToString().PadLeft(2, '0');
            }
            else
            {
                // Zero and negative spans end here, because every component of a negative span is
                // negative.
                str = "--:--";
            }

            return str;
        }
        /// <summary>
        /// 删除临时文件的方法
        /// </summary>
        public static void DeleUpdateApplication()
        {
            // Path.GetTempPath ends with a directory separator, so plain concatenation builds the
            // file path. The two locations match the temp folder and startup-folder fallback used
            // by VersionUpdate.ResourceFileRelease.
            if (File.Exists(Path.GetTempPath() + "UpdateApplication.exe"))
                File.Delete(Path.GetTempPath() + "UpdateApplication.exe");

            if (File.Exists(Application.StartupPath + "\\UpdateApplication.exe"))
                File.Delete(Application.StartupPath + "\\UpdateApplication.exe");
        }
        /// <summary>
        /// MD5加密
        /// </summary>
        public static  string AddMD5(string text)
        {
            // The 16-byte MD5 digest is computed over the ASCII bytes of text.
            byte[] data = MD5.Create().ComputeHash(Encoding.ASCII.GetBytes(text));

            StringBuilder builder = new StringBuilder();

            for (int i = 0; i < data.Length; i++)
            {
                // "x2" turns each byte into two lowercase hex digits, giving a 32-character
                // result.
                builder.AppendFormat("{0:x2}", data[i]);
            }

            return builder.ToString();
        }
        /// <summary>
        /// 重载启动窗口方法
        /// </summary>
        public static T newWindow<T>(T form) where T : Form, new()
        {
            // A null or disposed form is replaced by a new, unshown instance, so the caller must
            // keep the returned reference and show it.
            if (form?.IsDisposed ?? true)
            {
                return new T();
            }
            // Setting TopMost on and then off brings an existing window to the front without
            // leaving it pinned above others. Setting Normal next restores it if it was minimized.
            form.TopMost = true;
            form.TopMost = false;
            form.WindowState = FormWindowState.Normal;
            return form;
        }

        /// <summary>
        /// Keys 1 to 5 are the same keys used by UserConfig.EvenHangingRecord. Both ChooseCity and
        /// HistoryChooseCity default to 1.
        /// </summary>
        static public Dictionary<int,string> ValueAndCity = new Dictionary<int, string>()
        {
            {1,"重庆" },{2,"天津"},{3,"云南"},{4,"新疆"},{5,"黑龙江" }
        };
    }


    /// <summary>
    /// 模型预测的数据类
    /// </summary>
    public class SimulationData
    {
        /// <summary>
        /// Saved as one object inside config.ini through SaveUserConfig.simulationData and restored
        /// into UserConfig.SimulationData.
        /// </summary>
        public int City;
        public DateTime Date;
        public int TouZhuQianTiLianGua;
        public int LianGuaDay;
        public int TouZhuTiaoJian;
        public int ZhuiHaoQiShu;
        public double Money;
        public double BeiLv;
        public string StarNumber;
        public int TouZhuCaoZuo;
        public int Number;
        public string ZhuiHaoBeiShu;
    }
    /// <summary>
    /// 历史开奖记录的类
    /// </summary>
    class DataHistoricalLottery
    {
        public string code;
        public string msg;
        public HistoricalLottery[] data;
    }
    class HistoricalLottery
    {
        public string num;
        public string number;
    }

    /// <summary>
    /// 历史方案的类
    /// </summary>
    class DataHistoryPlan
    {
        public string code;
        public string msg;
        public HistoryPlan data;
    }
    class HistoryPlan
    {
        public string plan;
    }

    /// <summary>
    /// 获取走势图具体数据的类
    /// </summary>
    class DataChart
    {
        public string code;
        public string msg;
        public string coupling;
        public ChartPoint[] data;
    }
    class ChartPoint
    {
        public DateTime plandate;
        public double winning;
        public double nowinning;
        public double coupling;
        public double coupling_num;
    }

    /// <summary>
    /// Generic reply envelope: code and msg describe the reply, and data is deserialized into T,
    /// for example VersionNew in VersionUpdate.IsUpdate.
    /// </summary>
    public class DataClass<T>
    {
        public string code;
        public string msg;
        public T data;
    }

    /// <summary>
    /// 账户的剩余时间
    /// </summary>
    public class UseTimeEnd
    {
        public DateTime over_time;
        public DateTime now_time;
    }

    /// <summary>
    /// 充值的信息类
    /// </summary>
    class Rechangecode
    {
        public string code;
        public string msg;
    }

    /// <summary>
    /// 连挂充值链接
    /// </summary>
    class RechargeLinkList
    {
        public string url;
        public string title;
    }

    /// <summary>
    /// 用户的积分和余额
    /// </summary>
    class IntegralAndBalance
    {
        /// <summary>
        /// Nullable, so a missing value stays null instead of becoming 0.
        /// </summary>
        public double? score;
        public double? account;
    }

    /// <summary>
    /// 版本升级的类
    /// </summary>
    class VersionNew
    {
        /// <summary>
        /// Compared numerically with UserConfig.Version in IsUpdate.
        /// </summary>
        public double ver;
        public string url;
        public string update_exp;
    }

    /// <summary>
    /// 连挂记录
    /// </summary>
    public class EvenHangingRecord
    {
        public string stage;
        public bool tip;
    }

    /// <summary>
    /// 连挂功能的类
    /// </summary>
    class MaxCoupling
    {
        public string msg;
        public string code;
        public int totalpage;
        public int totalcount;
        public MaxCouplingData[] data;
    }
    class MaxCouplingData
    {
        public DateTime plandate;
        public int winning;
        public int nowinning;
        public int coupling;
    }

    /// <summary>
    /// 签到功能的类
    /// </summary>
    class getUserSign
    {
        public DateTime date;
        public int days;
        public int[] qiandao;
        public string is_sign;
    }

    class signScore
    {
        public string score;
        public int day;
        public int sign_score;
    }

    class selectScoreEx
    {
        public int id;
        public string bigtitle;
        public string smalltitle;
    }

    class selectAccountEx
    {
        public int id;
        public string bigtitle;
        public string smalltitle;
        public string sendtitle;
    }

    /// <summary>
    /// 软件广告
    /// </summary>
    class Softad
    {
        public string imgpath;
        public string img_wz;
    }

    class StartAdvertising
    {
        public string imgpath;
        public string url;
        public string qq;
        public string[] qq2;
    }

    /// <summary>
    /// 获取幸运号
    /// </summary>
    class LuckNum
    {
        public string lucky_num;
    }

    class LuckNumCount
    {
        public string lucky_num;
        public string prize_id;
        public string prize;
    }

    class login
    {
        public string code;
        public string over_time;
        public string now_time;
        public string token;
    }

    class scoreExDate
    {

    }

}
