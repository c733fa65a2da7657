using System.Windows.Forms;

namespace Main
{
    internal class Tmd
    {
        public Button Btn { get; set; }
        public Tep Md { get; set; }
    }
}
