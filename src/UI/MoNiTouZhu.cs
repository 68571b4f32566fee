using System.Windows.Forms;

namespace UI
{
    public partial class MoNiTouZhu : Form
    {
        public MoNiTouZhu()
        {
        }
    }
}
