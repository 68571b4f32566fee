using System.Windows.Forms;

namespace UI
{
    public partial class LianGuaTiShi : Form
    {
        public LianGuaTiShi(int lid)
        {
        }
    }
}
