using System.Windows.Forms;

namespace UI
{
    public partial class ShiJianChongZhi : Form
    {
        public delegate void delegateThisClose();
        public event delegateThisClose eventThisClose;
    }
}
