namespace demo1.Properties
{
    /// <summary>
    /// 强类型资源类，用于查找 Resources.resx 中的图片
    /// </summary>
    internal class Resources
    {
        private static System.Resources.ResourceManager resourceMan;
        private static System.Globalization.CultureInfo resourceCulture;

        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new System.Resources.ResourceManager("demo1.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap btn_close0 => (System.Drawing.Bitmap)ResourceManager.GetObject("btn_close0", resourceCulture);

        internal static System.Drawing.Bitmap btn_close1 => (System.Drawing.Bitmap)ResourceManager.GetObject("btn_close1", resourceCulture);

        internal static System.Drawing.Bitmap btn_minimize => (System.Drawing.Bitmap)ResourceManager.GetObject("btn_minimize", resourceCulture);

        internal static System.Drawing.Bitmap butten => (System.Drawing.Bitmap)ResourceManager.GetObject("butten", resourceCulture);

        internal static System.Drawing.Bitmap VersionUpdate => (System.Drawing.Bitmap)ResourceManager.GetObject("VersionUpdate", resourceCulture);

        internal static System.Drawing.Bitmap pic_personal => (System.Drawing.Bitmap)ResourceManager.GetObject("pic_personal", resourceCulture);

        internal static System.Drawing.Bitmap From2 => (System.Drawing.Bitmap)ResourceManager.GetObject("From2", resourceCulture);

        internal static System.Drawing.Bitmap 兑换 => (System.Drawing.Bitmap)ResourceManager.GetObject("兑换", resourceCulture);

        internal static System.Drawing.Bitmap 分享 => (System.Drawing.Bitmap)ResourceManager.GetObject("分享", resourceCulture);

        internal static System.Drawing.Bitmap 分享1 => (System.Drawing.Bitmap)ResourceManager.GetObject("分享1", resourceCulture);

        internal static System.Drawing.Bitmap 圆角矩形_抽奖 => (System.Drawing.Bitmap)ResourceManager.GetObject("圆角矩形_抽奖", resourceCulture);

        internal static System.Drawing.Bitmap 抽奖 => (System.Drawing.Bitmap)ResourceManager.GetObject("抽奖", resourceCulture);

        internal static System.Drawing.Bitmap 抽奖background => (System.Drawing.Bitmap)ResourceManager.GetObject("抽奖background", resourceCulture);

        internal static System.Drawing.Bitmap 签到 => (System.Drawing.Bitmap)ResourceManager.GetObject("签到", resourceCulture);

        internal static System.Drawing.Bitmap 设置 => (System.Drawing.Bitmap)ResourceManager.GetObject("设置", resourceCulture);

        internal static System.Drawing.Bitmap 赠送积分 => (System.Drawing.Bitmap)ResourceManager.GetObject("赠送积分", resourceCulture);
    }
}
