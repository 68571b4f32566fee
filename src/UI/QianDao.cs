using System.Windows.Forms;

namespace UI
{
    public partial class QianDao : Form
    {
        public QianDao()
        {
        }
    }
}
