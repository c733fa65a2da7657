using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Main
{
    /// <summary>
    /// General page of the browser's settings: auto-visit (D1–D4), the URL rules (B1–B3) and replay (E1–E3);
    /// a list box holds one item a line, a request header "name: value".
    /// </summary>
    [ToolboxItem(false)]
    partial class Cgsz : UserControl, IUb, IU<Fpph>
    {
        public Action<IU<Fpph>, Fpph, bool> A1 { set; get; } = (t, m, b) =>
        {
            var c = (Cgsz)t;
            c.C.Checked = m.D1;
            c.E.Value = m.D2;
            c.G.Value = m.D3;
            c.I.Value = m.D4;
            c.L.Lines = m.B1.ToArray();
            c.N.Lines = m.B2.ToArray();
            c.P.Lines = m.B3.ToArray();
            c.R.Checked = m.E1;
            c.T.Lines = m.E2.Select(p => p.Key + ": " + p.Value).ToArray();
            c.V.Lines = m.E3.ToArray();
        };

        /// <summary>Refuses a header line without ':' before writing anything back.</summary>
        public Func<IU<Fpph>, Fpph, Rcm> A2 { set; get; } = (t, m) =>
        {
            var c = (Cgsz)t;
            var hs = Ls(c.T);
            if (hs.Any(p => p.IndexOf(':') < 1))
                return new Rcm { Msg = "请求头每行应为“名称: 值”" };
            m.D1 = c.C.Checked;
            m.D2 = (int)c.E.Value;
            m.D3 = (int)c.G.Value;
            m.D4 = (int)c.I.Value;
            m.B1 = Ls(c.L);
            m.B2 = Ls(c.N);
            m.B3 = Ls(c.P);
            m.E1 = c.R.Checked;
            m.E2 = new Dictionary<string, string>();
            foreach (var h in hs)
                m.E2[h.Substring(0, h.IndexOf(':')).Trim()] = h.Substring(h.IndexOf(':') + 1).Trim();
            m.E3 = Ls(c.V);
            return new Rcm();
        };

        private static List<string> Ls(TextBox t) => t.Lines.Select(p => p.Trim()).Where(p => p.Length > 0).ToList();

        internal Cgsz()
        {
            InitializeComponent();
        }
    }
}
