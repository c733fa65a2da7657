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
    /// the progress that AssetOrganizer.Check reports.
    /// </summary>
    [ToolboxItem(false)]
    partial class AssetOrganizerUC : ModuleScreen
    {
        internal AssetOrganizerUC()
        {
            InitializeComponent();
            Dialogs.Dir(browseButton, folderTextBox);
            encodingComboBox.Items.AddRange(Encoding.GetEncodings().Select(p => p.Name).OrderBy(p => p).Cast<object>().ToArray());
            encodingComboBox.SelectedItem = Encoding.UTF8.WebName;
            var bgw = new BackgroundWorker { WorkerReportsProgress = true };
            bgw.DoWork += (s, a) =>
            {
                var (dir, encoding) = ((string, Encoding))a.Argument;
                AssetOrganizer.Check(dir, m => bgw.ReportProgress(0, m), encoding);
            };
            bgw.ProgressChanged += (s, a) => messageTextBox.AppendText(a.UserState + Environment.NewLine);
            // Also runs when Check throws (e.g. a config file the folder lacks), so the button comes back.
            bgw.RunWorkerCompleted += (s, a) =>
            {
                if (a.Error != null)
                {
                    messageTextBox.AppendText(a.Error.Message + Environment.NewLine);
                }

                startButton.Enabled = true;
            };
            startButton.Click += (s, a) =>
            {
                var dir = folderTextBox.Text.Trim();
                if (dir.IsWhiteSpace())
                {
                    folderTextBox.Focus();
                    return;
                }

                messageTextBox.Clear();
                startButton.Enabled = false;
                bgw.RunWorkerAsync((dir, Encoding.GetEncoding((string)encodingComboBox.SelectedItem)));
            };
        }
    }
}
