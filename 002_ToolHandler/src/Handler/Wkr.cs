using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ValmeRel;
using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    /// <summary>
    /// Runs a site-copy job: the sequence that a job screen's IFc.Dw calls with its Cfm.
    /// </summary>
    internal static class Wkr
    {
        /// <summary>
        /// Copies the site of set.A1 (and of urls, e.g. a URL-list file) into set.A19, or into a
        /// folder named after the host. Messages go to rpt. False when nothing was to do, the
        /// start page could not be read, or the run was cancelled.
        /// </summary>
        internal static bool A(Cfm set, List<string> urls, Rpt rpt, Cts cts)
        {
            var us = (set.A1 ?? "").Split(new[] { '\r', '\n' }, Co.Ree).Concat(urls ?? new List<string>())
                .Select(p => p.IsUrl(out string u) ? u : null).Where(p => p != null).Distinct().ToList();
            if (us.Count == 0)
            {
                return false;
            }
            E.G9 = set.A30;
            E.B1 = set.A4.HasValue() ? set.A4 : Eb.Si;
            E.B2 = set.A5;
            E.C3 = set.A6;
            E.A5 = (set.A2 ?? "").Split(new[] { ',', ';', '|', ' ', '\r', '\n', '\t' }, Co.Ree).ToList();
            E.F1 = set.A43;
            E.F2 = set.A44;
            E.F3 = set.A45;
            E.F4 = set.A46;
            E.F5 = set.A47;
            E.F6 = set.A48;
            E.F7 = set.A49;
            E.F8 = set.B1;
            var m = new Zepk { A1 = us[0], A2 = rpt, Cts = cts, Us = us, Sd = set.A19 };
            try
            {
                return Inh.Init(m) && B(m).GetAwaiter().GetResult();
            }
            catch (OperationCanceledException)
            {
                return false;
            }
        }

        private static async Task<bool> B(Zepk m)
        {
            var md = Tfpl.X;
            Ebql.FixTemp(md, m.Us, m.A1);
            Agzw.Transform(md);
            Dezxd.Transform(md);
            Djgy.Transform(md);
            Hfng.Transform(md);
            Lfkt.Transform(md);
            Pmsyj.Transform(md);
            Toul.Transform(md);
            Trqz.Transform(md);
            Fstn.ClearChars();

            var cts = m.Cts;
            var dym = new Dym { A = m.A2?.A, Us = m.Us };
            IEnumerable<string> pages = m.Us;
            List<Jdlm> more;
            do
            {
                await Pgs.A(dym, cts, pages);
                await Fwcs.Grl(dym, cts);
                more = await Dh.A(dym, cts);
                pages = (more ?? new List<Jdlm>()).Select(p => p.ToUrl);
            }
            while (more.HasRow() && !Ucxt.Cc(cts));
            await Dh.B(dym, cts);
            if (Ucxt.Cc(cts))
            {
                return false;
            }

            Gph.A(dym, cts);
            var db = new DuDa();
            var d1 = new D1
            {
                A8 = db.GetList<D6>(),
                A9 = db.GetList<D9>(),
                A10 = db.GetList<D11>(),
                A11 = db.GetList<D17>(),
                A12 = db.GetList<D13>(),
                A13 = db.GetList<D19>(),
                A14 = db.GetList<D15>(),
                A15 = db.GetList<D20>(),
            };
            Bndf.A(d1, dym, new Trww { Pm = new Imeih() });
            var home = d1.A8.FirstOrDefault(p => p.LinkFrom == 1);
            var viewHs = new HashSet<string>();
            foreach (var page in d1.A8.Where(p => p.FileName != null))
            {
                if (Ucxt.Cc(cts))
                {
                    return false;
                }
                Sv(page.ObjectUrl, () => Prh.A(d1.Dict, page, new Cmi(), dym, cts, home, viewHs));
            }
            foreach (var css in d1.A9.Where(p => p.FileName != null))
            {
                Sv(css.ObjectUrl, () => Lhi.A(d1.Dict, css, dym, cts));
            }
            Csu.A(dym);
            return !Ucxt.Cc(cts);
        }

        /// <summary>Saves one file; a failure is logged and the others go on.</summary>
        private static void Sv(string url, Action save)
        {
            try
            {
                save();
            }
            catch (Exception ex) when (!(ex is OperationCanceledException))
            {
                Loh.Log(url, ex);
            }
        }
    }
}
