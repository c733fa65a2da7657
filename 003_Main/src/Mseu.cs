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
    internal class Mseu
    {
        /// <summary>
        /// Needs a start URL or a URL-list file. Saves the screen's values under Him.Key, builds the
        /// job config from them, locks the buttons, starts the timer and the worker, and records
        /// the URL in the input history.
        /// </summary>
        internal static void Bne(BackgroundWorker bgw, Sts m, JobKind dte, Cnoq tm)
        {
            if (bgw.IsBusy)
            {
                return;
            }

            var url = Scqv.Gul(m.A2);
            if (url == null && !(m.D5?.Tag is KeyValue<string, List<string>>))
            {
                Oen.Message(m.A1, Nz.StartUrlHint);
                m.A2?.Focus();
                return;
            }

            var pv = new JobFormValues
            {
                A1 = Gvwms.H,
                A2 = m.A2?.Text,
                A3 = m.A3?.Text,
                A4 = m.B5?.SelectedValue?.ToString() ?? m.B5?.Text,
                A5 = m.B2?.Text,
                A6 = m.A5?.Text,
                A7 = m.A4?.Text,
                A8 = m.B4?.Text,
                A9 = m.B3?.Text,
                B1 = m.A6?.Text.ToInt() ?? 0,
                B2 = m.A7?.Text.ToInt() ?? 0,
                B3 = m.A8?.SelectedValue is int b3 ? b3 : 0,
                B4 = m.A9?.SelectedIndex == 1,
                B5 = m.B1?.SelectedIndex == 1,
                B6 = m.B6?.SelectedValue is Tms b6 ? b6 : default(Tms),
                B7 = m.B8?.Text,
                B8 = m.B7?.Text,
                B9 = m.B9?.Text.ToInt() ?? 0,
                C1 = m.C1?.Text.ToInt() ?? 0,
                C2 = m.C2?.Text.ToInt() ?? 0,
                C3 = m.C3?.Text.ToInt() ?? 0,
                C4 = m.C4?.Text.ToInt() ?? 0,
                C5 = m.C5?.Text.ToInt() ?? 0,
                C6 = m.C6?.Checked == true,
                C7 = (m.D5?.Tag as KeyValue<string, List<string>>)?.Key,
                // The screens have no control for the pages themselves: they are always saved.
                F1 = true,
                F2 = m.F2?.Checked == true,
                F3 = m.F3?.Checked == true,
                F4 = m.F4?.Checked == true,
                F5 = m.F5?.Checked == true,
                F6 = m.F6?.Checked == true,
                F7 = m.F7?.Checked == true,
                F8 = m.F8?.Checked == true,
                F9 = m.F9?.Checked == true,
            };
            R1.A1(Him.Key(m.A2, dte), pv);

            var cfm = Gram.GetEcho(pv, dte);

            m.D1.SetEnabled(false);
            m.D2.SetEnabled(false);
            m.C9.SetEnabled(true);
            if (m.D4 != null)
            {
                m.D4.Text = string.Empty;
            }

            if (m.D6 != null)
            {
                m.D6.Value = 0;
            }

            if (m.D7 != null)
            {
                m.D7.Value = 0;
            }

            tm.Start();
            if (url != null)
            {
                Pvuaw.S(dte, m.A2.Text);
            }

            bgw.RunWorkerAsync(cfm);
        }
    }
}
