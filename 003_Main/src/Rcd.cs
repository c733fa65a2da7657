using System.Collections.Generic;
using System.Windows.Forms;

namespace Main
{
    /// <summary>
    /// Shows a pattern with its flags as code: a JavaScript literal and a .NET constructor.
    /// </summary>
    internal partial class Rcd : Form
    {
        public Rcd(Rec m)
        {
            InitializeComponent();
            var js = (m.G ? "g" : "") + (m.I ? "i" : "") + (m.M ? "m" : "") + (m.S ? "s" : "");
            var cs = new List<string>();
            if (m.I) cs.Add("RegexOptions.IgnoreCase");
            if (m.M) cs.Add("RegexOptions.Multiline");
            if (m.S) cs.Add("RegexOptions.Singleline");
            a.Text = "JavaScript\r\n/" + (m.Regex ?? "").Replace("/", "\\/") + "/" + js + "\r\n\r\nC#\r\nnew Regex(@\""
                + (m.Regex ?? "").Replace("\"", "\"\"") + "\"" + (cs.Count > 0 ? ", " + string.Join(" | ", cs) : "") + ")";
        }
    }
}
