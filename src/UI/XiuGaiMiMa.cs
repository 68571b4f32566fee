using System.Windows.Forms;

namespace UI
{
    public partial class XiuGaiMiMa : Form
    {
        public XiuGaiMiMa(demo1.Form1 form1, demo1.Denglu dengLu, Form a)
        {
        }
    }
}
