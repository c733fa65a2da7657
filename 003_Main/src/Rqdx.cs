using ValmeRel;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Main {
    internal class Rqdx {
        /// <summary>
        /// An empty list does nothing and still returns true.
        /// </summary>
        internal static bool A(List<ToolStripMenuItem> rs) {
            foreach(var tc in rs)    
                tc.SetVisible(false);
            return true;
        }
    }
}
