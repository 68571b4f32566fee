/*
 * The updater that the program carries inside itself; VersionUpdateForm releases it and starts it
 * with "<program folder>@<program file>". It waits for the program to end, puts the downloaded
 * updata.tmp in the program's place and starts the program again.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace UpdateApplication
{
    static class Program
    {
        static void Main(string[] args)
        {
            string[] str = args[0].Trim('"').Split('@');
            string download = Path.Combine(str[0], "updata.tmp");
            string program = Path.Combine(str[0], str[1]);

            // 程序没有退出时文件被占用，等它结束
            for (int i = 0; i < 100 && !CanReplace(program); i++)
            {
                Thread.Sleep(300);
            }

            File.Delete(program);
            File.Move(download, program);
            Process.Start(program);
        }

        static bool CanReplace(string file)
        {
            try
            {
                using (File.Open(file, FileMode.Open, FileAccess.ReadWrite, FileShare.None))
                {
                    return true;
                }
            }
            catch (IOException)
            {
                return false;
            }
        }
    }
}
