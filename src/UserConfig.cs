/*
 * Keeps the logged-in user's session and settings in process-wide static properties of UserConfig,
 * and saves a subset of them to a hidden config.ini in the application base folder. Save builds a
 * SaveUserConfig snapshot from UserConfig, encrypting the password, and writes it as JSON. Read
 * first creates the file through Save if it is missing, then deserializes it and calls
 * ReadUserConfig to push the values back into UserConfig. Token, Code, RemainingTime, the time
 * difference, QQGroup and HaveBalance are not in the snapshot, so they live only in memory.
 * Passwords are RSA-encrypted with a key kept in a named machine key container.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Security.Cryptography;
using Newtonsoft.Json;
using System.Text.RegularExpressions;

namespace demo1
{
    /// <summary>
    /// 用户信息及程序信息保存反序列化类
    /// </summary>
    public static class UserConfig
    {
        /// <summary>
        /// 用户名
        /// </summary>
        static string m_Username=null;
        public static string UserName { get => m_Username; set => m_Username = value; }

        /// <summary>
        /// 用户的密码
        /// </summary>
        static string m_PassWork = null;
        /// <summary>
        /// Holds the plain password in memory. Only the SaveUserConfig copy is encrypted.
        /// </summary>
        public static string PassWork { get => m_PassWork; set => m_PassWork = value; }

        /// <summary>
        /// 记录密码的开关
        /// </summary>
        static bool m_SavePassWork = true;
        public static bool SavePassWork { get => m_SavePassWork; set => m_SavePassWork = value; }

        static string m_AdvertisingLinks = null;
        public static string AdvertisingLinks { get => m_AdvertisingLinks; set => m_AdvertisingLinks = value; }

        /// <summary>
        /// 选择城市
        /// </summary>
        static int m_ChooseCity = 1;
        /// <summary>
        /// Setting ChooseCity also overwrites HistoryChooseCity. For example, ChooseCity = 3 leaves
        /// both at 3, so any different history city must be set after it.
        /// </summary>
        public static int ChooseCity { get => m_ChooseCity; set { m_ChooseCity = value; m_HistoryChooseCity = value; } }

        /// <summary>
        /// 软件版本
        /// </summary>
        static string m_Version = "1.22";
        /// <summary>
        /// Parsed with double.Parse in VersionUpdate.IsUpdate. A server version of 1.3 counts as
        /// newer than 1.22 because the numbers are compared as doubles.
        /// </summary>
        public static string Version { get => m_Version; set => m_Version = value; }

        /// <summary>
        /// 授权码有效期(从方法返回中获取)
        /// </summary>
        static DateTime m_remainingTime;
        /// <summary>
        /// 服务器时间与本地时间的相差时间(方法非统一返回)
        /// </summary>
        static TimeSpan m_serverTimeAndLocalTimeDifference;

        /// <summary>
        /// 授权码
        /// </summary>
        static string m_code;
        public static string Code { get => m_code; set => m_code = value; }

        /// <summary>
        /// QQ客服
        /// </summary>
        static string m_QQForCustomerService;
        public static string QQForCustomerService { get => m_QQForCustomerService; set => m_QQForCustomerService = value; }

        /// <summary>
        /// QQ群
        /// </summary>
        static string[] m_QQGroup;
        public static string[] QQGroup { get => m_QQGroup; set => m_QQGroup = value; }

        static string m_token = null;
        public static string Token { get => m_token; set => m_token = value; }
        public static DateTime RemainingTime { get => m_remainingTime; set => m_remainingTime = value; }
        public static TimeSpan ServerTimeAndLocalTimeDifference { get => m_serverTimeAndLocalTimeDifference; set => m_serverTimeAndLocalTimeDifference = value; }

        static SimulationData m_simulationData;
        public static SimulationData SimulationData { get => m_simulationData; set => m_simulationData = value; }

        static int m_HistoryChooseCity = 1;
        public static int HistoryChooseCity { get => m_HistoryChooseCity; set => m_HistoryChooseCity = value; }

        static bool m_HaveBalance = false;
        public static bool HaveBalance { get => m_HaveBalance; set => m_HaveBalance = value; }

        static int m_EvenHanging = 2;
        public static int EvenHanging { get => m_EvenHanging; set => m_EvenHanging = value; }
        /// <summary>
        /// One entry per key 1 to 5, each starting with an empty stage and tip off. This dictionary
        /// is not part of the saved snapshot.
        /// </summary>
        static Dictionary<int, EvenHangingRecord> m_EvenHangingRecord = new Dictionary<int, EvenHangingRecord>()
        {
            { 1,new EvenHangingRecord{stage="",tip=false} },
            { 2,new EvenHangingRecord{stage = "",tip=false} },
            { 3,new EvenHangingRecord{stage = "",tip=false} },
            { 4,new EvenHangingRecord{stage = "",tip=false} },
            { 5,new EvenHangingRecord{stage = "",tip=false} }
        };
        public static Dictionary<int, EvenHangingRecord> EvenHangingRecord { get => m_EvenHangingRecord; set => m_EvenHangingRecord = value; }

        static int m_YonhuPeiZhi = 5;
        public static int YonhuPeiZhi { get => m_YonhuPeiZhi; set => m_YonhuPeiZhi = value; }

        static string m_QQConcludingRemarks = null;
        public static string QQConcludingRemarks { get => m_QQConcludingRemarks; set => m_QQConcludingRemarks = value; }

        static bool m_QQUseNun = false;
        public static bool QQUseNun { get => m_QQUseNun; set => m_QQUseNun = value; }

        static bool m_QQUsePictre = false;
        public static bool QQUsePictre { get => m_QQUsePictre; set => m_QQUsePictre = value; }
    }

    class SaveUserConfig
    {
        public string UserName;
        public string PassWork;
        public bool SavePassWork;
        public string AdvertisingLinks;
        public int ChooseCity;
        public int EvenHanging;
        public int yongHuPeiZhi;
        public string QQConcludingRemarks;
        public bool QQUseNun;
        public bool QQUsePictre;

        public SimulationData simulationData;

        /// <summary>
        /// Used by JsonConvert in SaveAndReadConfig.Read to create an empty instance before filling
        /// its fields.
        /// </summary>
        public SaveUserConfig()
        {
        }
        /// <summary>
        /// Copies the current UserConfig values into this snapshot for Save.
        /// </summary>
        public SaveUserConfig(string a)
        {
            UserName = UserConfig.UserName;
            if (UserConfig.PassWork != null)
            {
                // A null password is left null and is not encrypted.
                PassWork = EncryptionAndDecryptiondLgorithm.Encryption(UserConfig.PassWork);
            }
            SavePassWork = UserConfig.SavePassWork;
            AdvertisingLinks = UserConfig.AdvertisingLinks;
            ChooseCity = UserConfig.ChooseCity;
            EvenHanging = UserConfig.EvenHanging;
            yongHuPeiZhi = UserConfig.YonhuPeiZhi;
            QQConcludingRemarks = UserConfig.QQConcludingRemarks;
            QQUseNun = UserConfig.QQUseNun;
            QQUsePictre = UserConfig.QQUsePictre;
            // The snapshot holds the same SimulationData object as UserConfig until it is
            // serialized.
            simulationData = UserConfig.SimulationData;
        }

        /// <summary>
        /// 读取配置文件
        /// </summary>
        public void ReadUserConfig()
        {

            // Reverse of the snapshot constructor: copies every saved field back into UserConfig.
            UserConfig.UserName = UserName;
            if (PassWork != null)
            {
                // When PassWork is null, UserConfig.PassWork keeps whatever value it already had.
                UserConfig.PassWork = EncryptionAndDecryptiondLgorithm.Decrypt(PassWork);
            }
            UserConfig.SavePassWork = SavePassWork;
            UserConfig.AdvertisingLinks = AdvertisingLinks;
            // Goes through the ChooseCity setter, so HistoryChooseCity is reset to the saved city
            // too.
            UserConfig.ChooseCity = ChooseCity;
            UserConfig.EvenHanging = EvenHanging;
            UserConfig.YonhuPeiZhi = yongHuPeiZhi;
            UserConfig.QQConcludingRemarks = QQConcludingRemarks;
            UserConfig.QQUseNun = QQUseNun;
            UserConfig.QQUsePictre = QQUsePictre;
            UserConfig.SimulationData = simulationData;
        }
    }
    public static class SaveAndReadConfig
    {
        /// <summary>
        /// 保存配置文件
        /// </summary>
        public static void Save()
        {
            // The snapshot is taken at call time, so any UserConfig change made later needs
            // another Save.
            string str = JsonConvert.SerializeObject(new SaveUserConfig("save"));

            // FileMode.Create throws UnauthorizedAccessException on an existing hidden file, so
            // the Hidden attribute is cleared first.
            if (File.Exists(AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "config.ini"))
            {
                File.SetAttributes(AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "config.ini", FileAttributes.Normal);
            }
            FileStream fs = new FileStream(AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "config.ini", FileMode.Create);

            // The file is hidden again once the stream has created it.
            File.SetAttributes(AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "config.ini", FileAttributes.Hidden);

            // Encoding.Default must match the decoder in Read, or the JSON text would not
            // round-trip.
            byte[] bs = Encoding.Default.GetBytes(str);
            fs.Write(bs, 0, bs.Length);
            fs.Flush();
            fs.Close();

        }
        /// <summary>
        /// 读取配置文件
        /// </summary>
        public static void Read()
        {
            byte[] bts;
            char[] chs;

            // On first run, the current in-memory defaults are written first, so the read below
            // always finds a file.
            if (!File.Exists(AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "config.ini"))
            {
                Save();
            }

            FileStream fs = new FileStream(AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "config.ini", FileMode.Open);
            fs.Seek(0, SeekOrigin.Begin);
            bts = new byte[fs.Length];  //读整个文件
            // The char buffer is sized by byte count. With a multi-byte default encoding, fewer
            // chars are decoded and the tail stays '\0'.
            chs = new char[bts.Length];

            fs.Read(bts, 0, bts.Length);
            Encoding.Default.GetDecoder().GetChars(bts, 0, bts.Length, chs, 0); //调用解码器
            Console.WriteLine(chs);
            fs.Close();

            // Splitting at runs of three or more '\0' chars cuts off the unused buffer tail before
            // parsing. Only the text before the first such run is treated as JSON.
            var saveConfig = JsonConvert.DeserializeObject<SaveUserConfig>(Regex.Split(new string(chs), @"\0{3,}")[0]);
            saveConfig.ReadUserConfig();
        }

    }

    static class EncryptionAndDecryptiondLgorithm
    {
        /// <summary>
        /// RSA加密密码
        /// </summary>
        public static string Encryption(string express)
        {
            // Both methods name the same key container. The key pair is kept there between runs,
            // which is what lets Decrypt read passwords written in an earlier session.
            CspParameters param = new CspParameters();
            param.KeyContainerName = "erp_dowork";
            using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider(param))
            {
                byte[] plaindata = Encoding.Default.GetBytes(express);//将要加密的字符串转换为字节数组
                // false selects PKCS#1 v1.5 padding. The whole password is encrypted as one block,
                // so its bytes must fit within a single RSA block. The result is Base64 text so it
                // can sit in the JSON file.
                byte[] encryptdata = rsa.Encrypt(plaindata, false);//将加密后的字节数据转换为新的加密字节数组
                return Convert.ToBase64String(encryptdata);//将加密后的字节数组转换为字符串
            }
        }
        /// <summary>
        /// RSA解密密码
        /// </summary>
        public static string Decrypt(string ciphertext)
        {
            CspParameters param = new CspParameters();
            param.KeyContainerName = "erp_dowork";//密匙容器的名称，保持加密解密一致才能解密成功
            using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider(param))
            {
                byte[] encryptdata = Convert.FromBase64String(ciphertext);
                // If the container holds a different key than the one Encryption used, this throws
                // a CryptographicException.
                byte[] decryptdata = rsa.Decrypt(encryptdata, false);
                return Encoding.Default.GetString(decryptdata);
            }
        }
    }
}
