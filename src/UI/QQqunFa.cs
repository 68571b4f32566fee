using System.Windows.Forms;

namespace UI
{
    public partial class QQqunFa : Form
    {
        public QQqunFa(demo1.Form1 form1, int city, string num)
        {
        }
    }
}
