using System.Collections.Generic;
using System.Windows.Forms;

namespace Main
{
    /// <summary>
    /// Shows a pattern with its flags as code: a JavaScript literal and a .NET constructor.
    /// </summary>
    internal partial class RegexCodeForm : Form
    {
        public RegexCodeForm(PatternWithFlags m)
        {
            InitializeComponent();
            var js = (m.Global ? "g" : "") + (m.IgnoreCase ? "i" : "") + (m.Multiline ? "m" : "") + (m.Singleline ? "s" : "");
            var cs = new List<string>();
            if (m.IgnoreCase) cs.Add("RegexOptions.IgnoreCase");
            if (m.Multiline) cs.Add("RegexOptions.Multiline");
            if (m.Singleline) cs.Add("RegexOptions.Singleline");
            codeTextBox.Text = "JavaScript\r\n/" + (m.Regex ?? "").Replace("/", "\\/") + "/" + js + "\r\n\r\nC#\r\nnew Regex(@\""
                + (m.Regex ?? "").Replace("\"", "\"\"") + "\"" + (cs.Count > 0 ? ", " + string.Join(" | ", cs) : "") + ")";
        }
    }
}
