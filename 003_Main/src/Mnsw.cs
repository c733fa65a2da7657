using System;
using System.Collections.Generic;
using System.IO;
using Tool.Common;

namespace Main
{
    internal class Mnsw
    {
        /// <summary>The settings dialog of the browser: its pages Cgsz and Coox over pm.H, saved with Jrrf.B.</summary>
        internal static Func<Xliw<Fpph>> A(Exwg pm, Eedx pv, Atpvo pr)
        {
            return () => new Xliw<Fpph>
            {
                A = () => pm.H,
                B = h =>
                {
                    pm.H = h;
                    return Jrrf.B(pm);
                },
                C = () => new List<IU<Fpph>> { new Cgsz(), new Coox { Name = "消除空格" } },
                D = () => B(pm, pr),
                E = Path.Combine(Gv.Dr, "browser.db")
            };
        }

        /// <summary>New settings: recording off, only the start host allowed, auto-visit off (depth 3, 100 links,
        /// 3 seconds a page).</summary>
        internal static Fpph B(Exwg pm, Atpvo pr)
        {
            var h = new Fpph { D2 = 3, D3 = 100, D4 = 3 };
            if (!string.IsNullOrEmpty(pr?.B?.Host))
                h.B1.Add(pr.B.Host);
            return h;
        }
    }
}
