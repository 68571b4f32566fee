/*
 * Handles the update check and the unpacking of an embedded helper program. IsUpdate fetches the
 * latest version record through DataAccess, deserializes it as DataClass<VersionNew> and compares
 * it with UserConfig.Version, returning the server's url and msg when it is newer.
 * ResourceFileRelease copies a named embedded resource to the temp folder and reports that folder,
 * which VersionUpdateForm then uses to launch UpdateApplication.exe.
 */
using System;
using System.Windows.Forms;
using Newtonsoft.Json;
using System.IO;
using LoadResourceDll;

namespace demo1
{
    class VersionUpdate
    {
        Denglu loginForm;

        public VersionUpdate(Denglu loginForm)
        {
            this.loginForm = loginForm;
        }
        /// <summary>
        /// 判断版本是否更新
        /// </summary>
        public bool IsUpdate(out string message,out string url)
        {

            DataAccess<DataClass<VersionNew>> dataAccess = new DataAccess<DataClass<VersionNew>>(FunctionAddress.version);

            string str = dataAccess.DataAccess_Get();
            try
            {

                DataClass<VersionNew> versionnew = JsonConvert.DeserializeObject<DataClass<VersionNew>>(str);
                // A null data field makes the lifted comparison false, so no update is reported.
                // For example, server ver 1.3 against "1.22" returns true.
                if (versionnew.data?.ver > double.Parse(UserConfig.Version))
                {

                    url = versionnew.data.url;
                    message = versionnew.msg;
                    return true;
                }
            }
            catch(Exception ex)
            {
                // Parse and null errors are shown to the user, and the method then reports no
                // update.
                MessageBox.Show(ex.ToString());
            }
            url = null;
            message = null;
            return false;
        }
        /// <summary>
        /// 释放临时文件的方法
        /// </summary>
        public static void ResourceFileRelease(string fileName,out string temp)
        {
            Stream resourceFileStream = LoadResourceDll.LoadResourceDll.WriterResource(fileName);

            if (resourceFileStream == null)
            {
                temp = null;
                return;
            }
            else
            {
                byte[] buffered = new byte[resourceFileStream.Length];

                resourceFileStream.Read(buffered, 0, buffered.Length);
                resourceFileStream.Close();

                // temp returns the folder only, not the full file path. When the temp path is
                // empty, it falls back to the startup folder with a trailing backslash.
                temp = Path.GetTempPath();
                if (String.IsNullOrEmpty(temp))
                {
                    temp = Application.StartupPath + "\\";
                }

                FileStream fs = new FileStream(temp + fileName, FileMode.Create);
                fs.Write(buffered, 0, buffered.Length);
                fs.Close();
            }
        }
    }
}
