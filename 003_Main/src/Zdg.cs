using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ValmeRel;
using Tool.Common;

namespace Main
{
    /// <summary>
    /// Settings window: shows the pages of an Xliw&lt;T&gt; over the stored settings and saves them.
    /// </summary>
    internal partial class Zdg<TM> : Bfm where TM : class, new()
    {
        private readonly Xliw<TM> _x;
        private readonly List<IU<TM>> _pages;
        private TM _m;

        internal Zdg(Xliw<TM> x)
        {
            InitializeComponent();
            _x = x;
            // The footer links of Xliw.Ui sit at y 609 or 489, so the window follows the layout.
            ClientSize = new System.Drawing.Size(760, WindowStyle.IsFull() ? 660 : 540);
            PerformLayout();
            b.Size = new System.Drawing.Size(a.ClientSize.Width - 20, a.ClientSize.Height - 70);
            c.Location = new System.Drawing.Point(20, a.ClientSize.Height - 42);
            b.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            c.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            if (x.F.HasValue)
            {
                Size = x.F.Value;
            }
            DragSize = x.G;
            _pages = x.C?.Invoke() ?? new List<IU<TM>>();
            foreach (var page in _pages)
            {
                var tab = new TabPage(page.Name);
                if (page is Control ctl)
                {
                    ctl.Dock = DockStyle.Fill;
                    tab.Controls.Add(ctl);
                }
                b.TabPages.Add(tab);
            }
            R = () => Rf(_x.A() ?? _x.D());
            c.Click += (s, e) => Save();
            R();
            x.Ui?.Invoke(this);
        }

        /// <summary>Holds the pages and the footer links that Xliw.Ui adds.</summary>
        internal Panel P => a;

        /// <summary>Owner of the notices.</summary>
        internal Control T => this;

        /// <summary>Reloads the stored settings into the pages.</summary>
        internal System.Action R { get; set; }

        internal bool DragSize { get; set; }

        /// <summary>Shows the given settings on every page.</summary>
        internal void Rf(TM m)
        {
            _m = m;
            foreach (var page in _pages)
            {
                page.A1?.Invoke(page, m, false);
            }
        }

        private void Save()
        {
            var msg = _pages.Select(p => p.A2?.Invoke(p, _m)?.Msg).FirstOrDefault(v => v.HasValue());
            if (msg != null)
            {
                Oen.Alert(this, msg);
                return;
            }
            if (_x.B(_m))
            {
                Oen.Success(this, "设置已保存");
                return;
            }
            Oen.Alert(this, "保存设置失败");
        }
    }
}
