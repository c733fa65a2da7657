using ValmeRel;
using System.Collections.Generic;

namespace Main {
    internal class UnusedMenuItems {
        internal static bool Hide(MainForm a) {
            // Always returns true after hiding these five menu items.
            MenuItemHider.Hide(new List<System.Windows.Forms.ToolStripMenuItem>{ a.m, a.n, a.ss,
                    a.rr, a.sc });
            return true;
        }
    }
}
