using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Timer = System.Windows.Forms.Timer;
using StandInServer;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace demo1.Tests
{
    /// <summary>
    /// Test helper: one WinForms thread for every test, and the stand-in server in-process on the
    /// port that the tests' config file names.
    /// </summary>
    static class Ui
    {
        public static readonly Server Server;
        static readonly Control marshal;

        static Ui()
        {
            Server = new Server(new Uri(System.Configuration.ConfigurationManager.AppSettings["ServerUrl"]).Port, System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "accounts.txt"));
            Server.Start();
            var ready = new ManualResetEvent(false);
            Control control = null;
            var thread = new Thread(() =>
            {
                control = new Control();
                control.CreateControl();
                ready.Set();
                Application.Run();
            }) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            ready.WaitOne();
            marshal = control;
        }

        public static T Run<T>(Func<T> func) => (T)marshal.Invoke(func);

        public static void Run(Action action) => marshal.Invoke(action);

        /// <summary>For actions that open a modal window: does not wait.</summary>
        public static void Post(Action action) => marshal.BeginInvoke(action);

        public static void Until(Func<bool> condition, string what, int seconds = 20)
        {
            for (var end = DateTime.Now.AddSeconds(seconds); DateTime.Now < end; Thread.Sleep(100))
            {
                if (Run(condition))
                    return;
            }
            throw new TimeoutException("waited for: " + what);
        }

        public static T Find<T>(Control root, string name) where T : Control => (T)root.Controls.Find(name, true)[0];

        public static object Field(object owner, string name) =>
            owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);

        public static T OpenForm<T>() where T : Form => Run(() => Application.OpenForms.OfType<T>().LastOrDefault(f => f.Visible));

        /// <summary>Waits for a message box, answers it with its first button (or the one named) and returns its text.</summary>
        public static string AnswerMessageBox(int button = 0, int seconds = 20)
        {
            Form box = null;
            Until(() => (box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm" && f.Visible)) != null, "a message box", seconds);
            string text = (string)Field(box, "msgbox_text");
            box.BeginInvoke(new Action(() => ((Button[])Field(box, "buttons")).Where(b => b != null).ElementAt(button).PerformClick()));
            Until(() => !box.Visible, "the message box to close");
            return text;
        }

        public static bool MessageBoxOpen() =>
            Run(() => Application.OpenForms.Cast<Form>().Any(f => f.GetType().Name == "MessageBoxForm" && f.Visible));

        /// <summary>Logs in through the login window as a user would and returns the main window it opens.</summary>
        public static Form1 Login(string name = "test", string password = "123456")
        {
            var old = Form1.MainForm;
            var denglu = Run(() =>
            {
                var form = Application.OpenForms.OfType<Denglu>().FirstOrDefault() ?? new Denglu();
                form.Show();
                return form;
            });
            Run(() =>
            {
                Find<TextBox>(denglu, "tbUserName").Text = name;
                Find<TextBox>(denglu, "tbPassWork").Text = password;
                Find<Button>(denglu, "btLogin").PerformClick();
            });
            Until(() => Form1.MainForm != old && Form1.MainForm.Visible, "the main window");
            return Form1.MainForm;
        }

        /// <summary>
        /// Closes every window, the newest first, so that a modal one goes before its owner; the main
        /// windows' timers are stopped and their loading and fade-in threads waited for first, since those Invoke
        /// on the main window, which once closed runs their work on their own thread.
        /// </summary>
        public static void CloseAll()
        {
            var mains = Run(() => Application.OpenForms.OfType<Form1>().ToList());
            // the overlay's fade-in thread Invokes on the main window too
            foreach (var form in mains)
                Until(() => ((Form)Field(form, "overlay")).IsDisposed || ((Form)Field(form, "overlay")).Opacity >= 0.5, "the overlay to fade in");
            // the windows over the newest main window go next, since closing one may start a refresh of it
            Run(() => { foreach (var form in Application.OpenForms.Cast<Form>().Reverse().TakeWhile(f => !(f is Form1)).ToList()) form.Close(); });
            foreach (var form in mains)
            {
                for (int i = 0; i < 2; i++)
                {
                    Run(() => ((IContainer)Field(form, "components")).Components.OfType<Timer>().ToList().ForEach(t => t.Stop()));
                    foreach (var name in new[] { "threadMainData", "threadHistoricalLottery" })
                        (Run(() => Field(form, name)) as Thread)?.Join(20000);
                }
            }
            for (var end = DateTime.Now.AddSeconds(20); DateTime.Now < end && Run(() => Application.OpenForms.Count) > 0; Thread.Sleep(100))
                Run(() => { foreach (var form in Application.OpenForms.Cast<Form>().Reverse().ToList()) form.Close(); });
        }
    }
}
