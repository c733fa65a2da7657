using System;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ValmeRel;

namespace Main
{
    /// <summary>
    /// Module screen of the asset organiser: a folder, the encoding of its source files, a start button and
    /// the progress that Jbsk.Check reports.
    /// </summary>
    [ToolboxItem(false)]
    partial class JbskUC : Ehwr
    {
        internal JbskUC()
        {
            InitializeComponent();
            Oen.Dir(c, b);
            e.Items.AddRange(Encoding.GetEncodings().Select(p => p.Name).OrderBy(p => p).Cast<object>().ToArray());
            e.SelectedItem = Encoding.UTF8.WebName;
            var bgw = new BackgroundWorker { WorkerReportsProgress = true };
            bgw.DoWork += (s, a) =>
            {
                var (dir, encoding) = ((string, Encoding))a.Argument;
                Jbsk.Check(dir, m => bgw.ReportProgress(0, m), encoding);
            };
            bgw.ProgressChanged += (s, a) => g.AppendText(a.UserState + Environment.NewLine);
            // Also runs when Check throws (e.g. a config file the folder lacks), so the button comes back.
            bgw.RunWorkerCompleted += (s, a) =>
            {
                if (a.Error != null)
                {
                    g.AppendText(a.Error.Message + Environment.NewLine);
                }

                f.Enabled = true;
            };
            f.Click += (s, a) =>
            {
                var dir = b.Text.Trim();
                if (dir.IsWhiteSpace())
                {
                    b.Focus();
                    return;
                }

                g.Clear();
                f.Enabled = false;
                bgw.RunWorkerAsync((dir, Encoding.GetEncoding((string)e.SelectedItem)));
            };
        }
    }
}
