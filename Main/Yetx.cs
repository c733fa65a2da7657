/*
 * Runs startup checks on a BackgroundWorker and signals each stage with progress codes 10, 90 and
 * 80. The ProgressChanged handler acts on those codes through the synchronization context captured
 * by RunWorkerAsync. Code 10 sets the title and starts a task, code 90 compares one character pair
 * before changing the title again, and code 80 opens a dialog and sets a flag.
 */
#region using

using System.ComponentModel;
using System.Threading.Tasks;
using Tool.Common;
using Tool.Handler;
using Tool.Models;

#endregion

namespace Main;

/// <summary>
///     启动时后台检查
/// </summary>
internal class Yetx
{
    /// <summary>
    /// Returns true at once, before any check has finished, so the return value says nothing about
    /// the outcome.
    /// </summary>
    internal static bool A(MainForm form)
    {
        var bgw = new BackgroundWorker { WorkerReportsProgress = true };
        bgw.DoWork += (s, e) =>
        {
            bgw.ReportProgress(10);
            Obe.Wt(Axc.A12, null);
            if (Auc.R)
            {
                bgw.ReportProgress(90);
            }

            if (Yqgn.R())
            {
                bgw.ReportProgress(80);
                e.Result = true;
                // Returning here skips the false assignment, so Result is true exactly when
                // Yqgn.R() holds.
                return;
            }

            e.Result = false;
        };
        bgw.ProgressChanged += (s, e) =>
        {
            if (e.ProgressPercentage == 10)
            {
                form.Text = Cof.A;
                Qpl.Er = Task.Run(() => { Alh.A(); });
            }

            if (e.ProgressPercentage == 90)
            {
                string[] keys = Fqe.A;
                char[] marks = Ynca.M;
                // Any null array, fewer than four keys, or a too-short keys[3] or marks leaves
                // matched false.
                var matched = keys != null && marks != null && keys.Length > 3 && keys[3].Length > 1 &&
                              marks.Length > 1 && keys[3][1] == marks[1];
                if (!matched)
                {
                    return;
                }

                Frsd.W(form);
                // Values other than 1, 2 and 3 leave the title as code 10 set it.
                switch (Fvn.A25)
                {
                    case 1:
                        form.Text = string.Format(Xqtn.Ho, Cof.A);
                        break;
                    case 2:
                        form.Text = string.Format(Uapm.J, Cof.A);
                        break;
                    case 3:
                        form.Text = string.Format(Yudd.Qr, Cof.A);
                        break;
                }
            }

            if (e.ProgressPercentage == 80)
            {
                Dialogs.OpenWindow(form, new Gxm(true));
                Lhlz.N = true;
            }
        };
        // 1 when DoWork threw, 2 when it ran through.
        bgw.RunWorkerCompleted += (s, e) => { Iqw.T = e.Error != null ? 1 : 2; };
        bgw.RunWorkerAsync();
        return true;
    }
}
