/*
 * STAND-IN SERVER. This is not the real tip service: it is a small HttpListener server on 127.0.0.1
 * that stands in for it so that the client can be run and tested here (shared/API.md). Every reply is
 * computed from its state and its input. Accounts come from accounts.txt beside it and have no time;
 * only a test's own in-process call (SetOverTime) gives an account time.
 * Endpoints are the methods named like the path (Endpoints*.cs); one that takes an Account needs a
 * current token.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;
using Newtonsoft.Json;

namespace StandInServer
{
    /// <summary>
    /// One account; the endpoints' own files add what state they keep per account.
    /// </summary>
    public partial class Account
    {
        public string Name;
        public string Password;
        public string Code;
        public int Score;
        public DateTime OverTime;
        public string Token;
    }

    public partial class Server
    {
        /// <summary>
        /// 每隔几分钟开一期
        /// </summary>
        public int DrawMinutes = 10;
        public double Version = 1.22;
        /// <summary>
        /// 升级时下载的文件，为空时是本服务器的程序
        /// </summary>
        public string DownloadFile;
        public readonly string BaseUrl;
        public readonly Dictionary<string, Account> Accounts = new Dictionary<string, Account>();

        readonly HttpListener listener = new HttpListener();
        readonly JsonSerializerSettings json = new JsonSerializerSettings { DateFormatString = "yyyy-MM-dd HH:mm:ss" };

        public Server(int port, string accountsFile)
        {
            BaseUrl = "http://127.0.0.1:" + port + "/";
            listener.Prefixes.Add(BaseUrl);
            foreach (var line in File.ReadAllLines(accountsFile).Where(l => l.Trim() != "" && !l.StartsWith("#")))
            {
                var p = line.Split(' ');
                Accounts[p[0]] = new Account { Name = p[0], Password = p[1], Code = p[2], Score = int.Parse(p[3]), OverTime = DateTime.Now };
            }
        }

        public static void Main(string[] args)
        {
            var server = new Server(args.Length > 0 ? int.Parse(args[0]) : 8080, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "accounts.txt"));
            var settings = ConfigurationManager.AppSettings;
            server.DrawMinutes = int.Parse(settings["DrawMinutes"] ?? "10");
            server.Version = double.Parse(settings["Version"] ?? "1.22");
            server.DownloadFile = settings["DownloadFile"];
            server.Start();
            Console.WriteLine("stand-in server listening on " + server.BaseUrl);
            Thread.Sleep(Timeout.Infinite);
        }

        public void Start()
        {
            listener.Start();
            new Thread(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext context;
                    try { context = listener.GetContext(); } catch (Exception) { return; }
                    lock (this) { Handle(context); }
                }
            }) { IsBackground = true }.Start();
        }

        /// <summary>
        /// Stops answering; Start listens again.
        /// </summary>
        public void Stop()
        {
            listener.Stop();
        }

        /// <summary>
        /// Test-only: the one way an account gets time.
        /// </summary>
        public void SetOverTime(string name, DateTime overTime)
        {
            lock (this) { Accounts[name].OverTime = overTime; }
        }

        void Handle(HttpListenerContext context)
        {
            object reply;
            try
            {
                var form = ParseForm(context.Request.Url.Query.TrimStart('?'));
                using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                {
                    foreach (var pair in ParseForm(reader.ReadToEnd()))
                        if (!form.ContainsKey(pair.Key)) form[pair.Key] = pair.Value;
                }
                MethodInfo method = GetType().GetMethod(context.Request.Url.AbsolutePath.Trim('/'), BindingFlags.Instance | BindingFlags.NonPublic);
                if (method == null)
                {
                    reply = new { code = "404", msg = "没有这个接口" };
                }
                else if (method.GetParameters().Length == 2)
                {
                    var account = Accounts.Values.FirstOrDefault(a => a.Token != null && a.Token == Arg(form, "token"));
                    reply = account == null ? new { code = "2002", msg = "您的账号已在别处登录，请重新登录！" } : method.Invoke(this, new object[] { form, account });
                }
                else
                {
                    reply = method.Invoke(this, new object[] { form });
                }
            }
            catch (Exception ex)
            {
                reply = new { code = "500", msg = (ex.InnerException ?? ex).Message };
            }

            byte[] body = reply as byte[] ?? Encoding.UTF8.GetBytes(reply as string ?? JsonConvert.SerializeObject(reply, json));
            context.Response.ContentType = reply is byte[] ? "application/octet-stream" : reply is string ? "text/html; charset=utf-8" : "application/json; charset=utf-8";
            context.Response.ContentLength64 = body.Length;
            context.Response.OutputStream.Write(body, 0, body.Length);
            context.Response.Close();
        }

        /// <summary>
        /// A name sent twice counts by its first value; empty pairs are skipped.
        /// </summary>
        static Dictionary<string, string> ParseForm(string text)
        {
            var form = new Dictionary<string, string>();
            foreach (var pair in text.Split('&').Where(p => p != ""))
            {
                int i = pair.IndexOf('=');
                string key = Uri.UnescapeDataString(i < 0 ? pair : pair.Substring(0, i));
                if (!form.ContainsKey(key))
                    form[key] = Uri.UnescapeDataString(i < 0 ? "" : pair.Substring(i + 1).Replace('+', ' '));
            }
            return form;
        }

        static string Arg(Dictionary<string, string> form, string name)
        {
            return form.TryGetValue(name, out var value) ? value : null;
        }

        static object Reply(string code, string msg, object data = null)
        {
            return new { code, msg, data };
        }

        static bool HasTime(Account account)
        {
            return account.OverTime > DateTime.Now;
        }
    }
}
