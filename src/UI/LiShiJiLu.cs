using System.Windows.Forms;

namespace UI
{
    public partial class LiShiJiLu : Form
    {
        public LiShiJiLu()
        {
        }
    }
}
