using ValmeRel;
using System.Collections.Generic;

namespace Main {
    internal class Zqki {
        internal static bool A(Tnlh a) {
            // Always returns true after handing these five menu items to Bhorw.N.
            Bhorw.N(new List<System.Windows.Forms.ToolStripMenuItem>{ a.m, a.n, a.ss,
                    a.rr, a.sc });
            return true;
        }
    }
}
