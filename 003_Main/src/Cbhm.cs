using ValmeRel;
using Microsoft.Web.WebView2.Core;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Tool.Common;
using Tool.Models;

namespace Main
{
    internal class Cbhm
    {
        /// <summary>
        /// Copies the form controls into a new Exwg, creates the primary browser tab and defers
        /// browser start-up to the form's Load event. It always returns true.
        /// </summary>
        internal static bool A(Uoi fm, Atpvo pr)
        {
            Dknt.U = pr.B.Host;

            var pm = new Exwg
            {
                T = fm,
                A = pr.U,
                B = pr.B,
                C = new HashSet<string>(StringDefaults.Sc),
                A1 = fm.w,
                A2 = fm.x,
                A3 = fm.u,
                A6 = fm.d1,
                A7 = fm.d3,
                A8 = fm.d4,
                A9 = fm.d5,
                A10 = fm.d6,
                C1 = fm.l,
                C2 = fm.m,
                C3 = fm.n,
                C4 = fm.o,
                C5 = fm.a,
                C6 = fm.b,
                C7 = fm.p,
                C8 = fm.s,
                C9 = fm.r,
                E1 = fm.d2,
                B1 = fm.b1,
                B2 = fm.b2,
                B3 = fm.b3,
                B4 = fm.b4,
                B5 = fm.b5,
                S1 = fm.c2,
                S2 = fm.c3,
                Tc = fm.tc,
            };
            pm.Cr = pm.C1.BackColor;
            pm.St = pm.A2.Text;
            pm.Ts = new CancellationTokenSource();

            var pv = Ckjxx.A(pm, true);
            Jrrf.A(pm, pv, pr);

            // The queue entry for pm.A is loaded or created here, before the browser core exists,
            // so the first step already has a depth to read.
            Ilvn.TagSet(pm.Wv, p =>
            {
                p.A = Uay.A(pm);
            });

            fm.Load += async (s1, e1) =>
            {
                Ijwf.A(pm, pv, pr);
                await B(pm, pv);
            };

            return true;
        }

        internal static async Task B(Exwg pm, Eedx pv)
        {
            Iolwd.A(pm, pv);
            Mpdmv.A(pm, pv);

            // The environment is created once per Exwg and reused after that. Its user data folder
            // is Gv.Dr.
            if (pm.Env == null)
            {
                pm.Env = await CoreWebView2Environment.CreateAsync(null, Gv.Dr, new CoreWebView2EnvironmentOptions
                {
                    EnableTrackingPrevention = true
                });
            }

            await pv.V.EnsureCoreWebView2Async(pm.Env);
            // G is set only after the core is ready. Llpm.Wt polls this flag.
            pv.G = true;
        }
    }
}
