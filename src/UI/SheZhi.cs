using System.Windows.Forms;

namespace UI
{
    public partial class SheZhi : Form
    {
        public SheZhi(Form a)
        {
        }
    }
}
