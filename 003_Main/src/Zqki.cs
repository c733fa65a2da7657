using ValmeRel;
using System.Collections.Generic;

namespace Main {
    internal class Zqki {
        internal static bool A(Tnlh a) {
            // Always returns true after hiding these five menu items.
            Rqdx.A(new List<System.Windows.Forms.ToolStripMenuItem>{ a.m, a.n, a.ss,
                    a.rr, a.sc });
            return true;
        }
    }
}
