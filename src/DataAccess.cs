/*
 * Sends form-encoded requests to the server and turns the replies into typed objects.
 * DataAccess_Post adds the session token and the chosen city from UserConfig to every body. It
 * then reads the reply as Rechangecode to catch code 2002, and only after that deserializes it as
 * T. FunctionAddress builds each endpoint by appending the member's own name to the configured
 * base URL. KnownException carries server messages that the simulator catches apart from other
 * errors, and LogType tags simulated log entries.
 */
using System;
using System.Configuration;
using System.Net;
using System.Text;
using Newtonsoft.Json;

namespace demo1
{
    /// <summary>
    /// 服务器请求器：GET 返回原文，POST 附上 token 和所选彩种，回复按 T 反序列化
    /// </summary>
    class DataAccess<T>
    {
        string address;

        public DataAccess(string address)
        {
            this.address = address;
        }

        public string DataAccess_Get()
        {
            using (WebClient client = new WebClient { Encoding = Encoding.UTF8 })
            {
                return client.DownloadString(address);
            }
        }

        public T DataAccess_Post(string para)
        {
            string str;
            using (WebClient client = new WebClient { Encoding = Encoding.UTF8 })
            {
                client.Headers[HttpRequestHeader.ContentType] = "application/x-www-form-urlencoded";
                // The body is para followed by the token and city as they stand in UserConfig at
                // this call; none of the parts is URL-encoded.
                str = client.UploadString(address, para + "&token=" + UserConfig.Token + "&stu=" + UserConfig.ChooseCity);
            }

            // 2002：token 已被新的登录替换
            Rechangecode reply = JsonConvert.DeserializeObject<Rechangecode>(str);
            // The ?. stops a null reply from throwing here.
            if (reply?.code == "2002")
            {
                // The main window may not exist yet or may already be closed, so logout is asked
                // only of a live form; the exception is thrown in both cases so the caller stops.
                if (Form1.MainForm != null && !Form1.MainForm.IsDisposed)
                {
                    Form1.MainForm.Exitlogon(reply.msg);
                }
                throw new KnownException(reply.msg);
            }
            return JsonConvert.DeserializeObject<T>(str);
        }
    }

    /// <summary>
    /// 服务器接口地址，基地址为配置文件中的 ServerUrl
    /// </summary>
    static class FunctionAddress
    {
        /// <summary>
        /// Read again on every access. Each address below is this base plus the property's own
        /// name, so a base B gives B + "login".
        /// </summary>
        static string ServerUrl => ConfigurationManager.AppSettings["ServerUrl"];

        public static string login => ServerUrl + nameof(login);
        public static string version => ServerUrl + nameof(version);
        public static string softad => ServerUrl + nameof(softad);
        public static string mainFrom => ServerUrl + nameof(mainFrom);
        public static string historyTicket => ServerUrl + nameof(historyTicket);
        public static string memberTime => ServerUrl + nameof(memberTime);
        public static string luckyNum => ServerUrl + nameof(luckyNum);
        public static string numScoreLucky => ServerUrl + nameof(numScoreLucky);
        public static string historyPlan => ServerUrl + nameof(historyPlan);
        public static string maxCoupling => ServerUrl + nameof(maxCoupling);
        public static string userSign => ServerUrl + nameof(userSign);
        public static string sign => ServerUrl + nameof(sign);
        public static string integral => ServerUrl + nameof(integral);
        public static string giveScore => ServerUrl + nameof(giveScore);
        public static string recharge => ServerUrl + nameof(recharge);
        public static string changePassWork => ServerUrl + nameof(changePassWork);
    }

    /// <summary>
    /// 服务器明确告知的错误，Message 可直接显示给用户
    /// </summary>
    class KnownException : Exception
    {
        public KnownException(string message) : base(message)
        {
        }
    }

    /// <summary>
    /// 模拟投注记录的类型
    /// </summary>
    public enum LogType
    {
        Buy, Winning
    }
}
