using System.Windows.Forms;

namespace WindowsFormsControlLibrary控件库
{
    public class Turntable : UserControl
    {
        public int ResultNum { get; set; }
        public float TurnDown { get; set; }
        public delegate void delegateTrunStart(out bool isTrun);
        public delegate void delegateTrunStop();
        public event delegateTrunStart eventTrunStart;
        public event delegateTrunStop eventTrunStop;
    }
}
