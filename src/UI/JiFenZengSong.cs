using System.Windows.Forms;

namespace UI
{
    public partial class JiFenZengSong : Form
    {
        public JiFenZengSong()
        {
        }
    }
}
