using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using ValmeRel;
using Tool.Common;
using Tool.Handler;
using Tool.Models;

namespace Main
{
    /// <summary>
    /// Starts a job from its screen.
    /// </summary>
    internal class JobStarter
    {
        /// <summary>
        /// Needs a start URL or a URL-list file. Saves the screen's values under JobSettingsKey.Key, builds the
        /// job config from them, locks the buttons, starts the timer and the worker, and records
        /// the URL in the input history.
        /// </summary>
        internal static void Start(BackgroundWorker bgw, JobFormControls m, JobKind dte, ElapsedTimeDisplay tm)
        {
            // RunWorkerAsync throws InvalidOperationException while busy. Returning first makes a
            // repeated start do nothing and save nothing.
            if (bgw.IsBusy)
            {
                return;
            }

            // Null means the box holds no start URL.
            var url = JobUrls.FirstUrl(m.UrlBox);
            // A list file counts only when the Tag is a KeyValue<string, List<string>>. Any other
            // Tag is treated as no list.
            if (url == null && !(m.UrlListButton?.Tag is KeyValue<string, List<string>>))
            {
                Dialogs.Message(m.Owner, Nz.StartUrlHint);
                m.UrlBox?.Focus();
                return;
            }

            var pv = new JobFormValues
            {
                A1 = Gvwms.H,
                A2 = m.UrlBox?.Text,
                A3 = m.DomainBox?.Text,
                A4 = m.EncodingList?.SelectedValue?.ToString() ?? m.EncodingList?.Text,
                A5 = m.CookieBox?.Text,
                A6 = m.A5?.Text,
                A7 = m.A4?.Text,
                A8 = m.UserAgentBox?.Text,
                A9 = m.UserAgentList?.Text,
                B1 = m.A6?.Text.ToInt() ?? 0,
                B2 = m.A7?.Text.ToInt() ?? 0,
                B3 = m.A8?.SelectedValue is int b3 ? b3 : 0,
                B4 = m.A9?.SelectedIndex == 1,
                B5 = m.B1?.SelectedIndex == 1,
                B6 = m.B6?.SelectedValue is Tms b6 ? b6 : default(Tms),
                B7 = m.LayoutList?.Text,
                B8 = m.OutputDirBox?.Text,
                B9 = m.B9?.Text.ToInt() ?? 0,
                C1 = m.C1?.Text.ToInt() ?? 0,
                C2 = m.C2?.Text.ToInt() ?? 0,
                C3 = m.C3?.Text.ToInt() ?? 0,
                C4 = m.C4?.Text.ToInt() ?? 0,
                C5 = m.C5?.Text.ToInt() ?? 0,
                C6 = m.C6?.Checked == true,
                C7 = (m.UrlListButton?.Tag as KeyValue<string, List<string>>)?.Key,
                // The screens have no control for the pages themselves: they are always saved.
                F1 = true,
                F2 = m.ScriptsCheckBox?.Checked == true,
                F3 = m.StylesCheckBox?.Checked == true,
                F4 = m.ImagesCheckBox?.Checked == true,
                F5 = m.BackgroundsCheckBox?.Checked == true,
                F6 = m.FontsCheckBox?.Checked == true,
                F7 = m.FlashCheckBox?.Checked == true,
                F8 = m.FilesCheckBox?.Checked == true,
                F9 = m.F9?.Checked == true,
            };
            // The key depends on the URL box and the job kind, so each kind keeps its own saved
            // values.
            FormSettings.Save(JobSettingsKey.Key(m.UrlBox, dte), pv);

            // The config is built from pv, so the worker runs with exactly the values just saved.
            var cfm = Gram.GetEcho(pv, dte);

            // Switching stays off while the job runs; only Cancel remains usable.
            m.StartButton.SetEnabled(false);
            m.SwitchButton.SetEnabled(false);
            m.CancelButton.SetEnabled(true);
            // These controls are optional, hence the null checks.
            if (m.ResultLabel != null)
            {
                m.ResultLabel.Text = string.Empty;
            }

            if (m.TotalProgress != null)
            {
                m.TotalProgress.Value = 0;
            }

            if (m.StepProgress != null)
            {
                m.StepProgress.Value = 0;
            }

            tm.Start();
            // Only a typed URL enters the history, and it is recorded as the box's whole text. A
            // start from a list file alone adds nothing.
            if (url != null)
            {
                InputHistory.Add(dte, m.UrlBox.Text);
            }

            // cfm arrives as DoWorkEventArgs.Argument.
            bgw.RunWorkerAsync(cfm);
        }
    }
}
