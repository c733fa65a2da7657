using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Tool.Common;

namespace Main
{
    /// <summary>
    /// The main window: a menu that switches module screens into b, a status bar and a tray icon.
    /// </summary>
    internal partial class Tnlh : Bfm
    {
        public Tnlh()
        {
            InitializeComponent();
            // The module registry: one line per module (menu item name, menu text, new screen).
            // The first is shown when no last module is stored.
            Nac.A = new List<Kve>
            {
                Mo("searchText", "文本搜索", () => new SearchTextUC()),
                Mo("regex", "正则表达式测试与生成", () => new Grx()),
                Mo("jbsk", "整理已保存网站的资源", () => new JbskUC()),
            };
            Nac.A.AddRange(StuUC.Kves(this));
            Podl.A(this);
            Zqki.A(this);
            Ijkr.A(this);
            Hyaz.A(this);
            Jav.A(this);
            Qjo.Vet(this);
            Jdtot.A(this);
            Ielwo.A(this);
            // The tray icon and the menus' drop-downs (with their search boxes) go with the window:
            // under Mono, left to the finaliser, they keep the process alive or end it with an error.
            FormClosed += (s, e) =>
            {
                q.Dispose();
                foreach (ToolStripItem d in a.Items) (d as ToolStripDropDownItem)?.DropDown.Dispose();
            };
            Load += async (s, e) =>
            {
                q.Visible = true;
                // A second copy closes; Bkqj.Cw tells the user.
                if (Wst.Gpc(out _).Length > 1)
                {
                    Close();
                    return;
                }

                (WindowStyle.IsFull() ? _px2 : _px1).PerformClick();
                Siu.Def(this);
                Yetx.A(this);
                Nwszv.A(this);
                Kxe.A(this);
                Ehvq.A(this);
                await Dmpu.A(this);
            };
        }

        /// <summary>
        /// Adds the module's item to the modules menu and returns its registry entry.
        /// </summary>
        private Kve Mo(string name, string text, Func<object> create)
        {
            mo.DropDownItems.Add(new ToolStripMenuItem(text, Recs.n) { Name = name });
            return new Kve { A = name, A1 = create, A2 = n => Kve.Fd(a.Items, n), A3 = true };
        }
    }
}
