using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Main
{
    /// <summary>
    /// Regex module: the parts builder above, the tester below.
    /// </summary>
    [ToolboxItem(false)]
    internal partial class Grx : Ehwr
    {
        internal List<Gvm> Gvms { get; } = new List<Gvm>();

        public Grx()
        {
            InitializeComponent();
            Rue.Init(this);
            Gue.Init(this);
            c.Click += (s, x) => Oen.Of(this, new Rmrg(new Tep { Action = v => Gue.AddRow(this, v), Type = Gvt.Ux, Akh = true }));
            e.Click += (s, x) => Oen.Of(this, new Srg(new Tep { Action = v => Gue.AddRow(this, v), Type = Gvt.Ux, Akh = true }));
            k.Click += (s, x) => Oen.Of(this, new Urg(new Tep { Action = v => Gue.AddRow(this, v), Type = Gvt.Ux, Akh = true }));
            f.Click += (s, x) => Oen.Of(this, new Srg(new Tep { Action = v => Gue.AddRow(this, v), Type = Gvt.Estr, Akh = true }));
            g.Click += (s, x) => Oen.Of(this, new Srg(new Tep { Action = v => Gue.AddRow(this, v), Type = Gvt.Eusd, Akh = true }));
            h.Click += (s, x) => Oen.Of(this, new Srg(new Tep { Action = v => Gue.AddRow(this, v), Type = Gvt.QuotedMarks, Akh = true }));
            i.Click += (s, x) => Oen.Of(this, new Srg(new Tep { Action = v => Gue.AddRow(this, v), Type = Gvt.SizeLetter, Akh = true }));
            j.Click += (s, x) => Oen.Of(this, new Srg(new Tep { Action = v => Gue.AddRow(this, v), Type = Gvt.Number, Akh = true }));
        }
    }
}
