/*
 * Starts the app. It sets up visual styles, runs Tools.DeleUpdateApplication, loads the saved
 * config, checks for a newer version and then runs Denglu as the main window.
 */
using System;
using System.Windows.Forms;

namespace demo1
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            Tools.DeleUpdateApplication();
            SaveAndReadConfig.Read();

            Denglu denglu = new Denglu();
            try
            {
                if (new VersionUpdate(denglu).IsUpdate(out string message, out string url))
                {
                    // The update form waits for Shown, so it opens on top of denglu, its owner,
                    // only once denglu is visible. If the check throws, startup goes on without
                    // it.
                    denglu.Shown += (sender, e) => new VersionUpdateForm(denglu, message, url).Show(denglu);
                }
            }
            catch (Exception)
            {
                // 服务器连不上时照常启动，登录时再提示
            }
            Application.Run(denglu);
        }
    }
}
