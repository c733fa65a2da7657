using System;
using System.ComponentModel;
using System.Windows.Forms;
using Tool.Models;

namespace Main
{
    [ToolboxItem(false)]
    partial class Coox : UserControl, IUb, IU<Fpph>
    {
        /// <summary>
        /// t must be a Coox; otherwise the cast yields null and this throws.
        /// </summary>
        public Action<IU<Fpph>, Fpph, bool> A1 { set; get; } = new Action<IU<Fpph>, Fpph, bool>((t, m, b) =>
        {
            (t as Coox).C.Checked = m.Is_Free;
        });
        /// <summary>
        /// Saves the checkbox into Is_Free, always returning a default Rcm.
        /// </summary>
        public Func<IU<Fpph>, Fpph, Rcm> A2 { set; get; } = new Func<IU<Fpph>, Fpph, Rcm>((t, m) =>
        {
            var control = t as Coox;
            m.Is_Free = control.C.Checked;
            return new Rcm();
        });
        internal Coox()
        {
            InitializeComponent();
        }
    }
}
