using ValmeRel;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Main {
    internal class MenuItemHider {
        /// <summary>
        /// An empty list does nothing and still returns true.
        /// </summary>
        internal static bool Hide(List<ToolStripMenuItem> rs) {
            foreach(var tc in rs)    
                tc.SetVisible(false);
            return true;
        }
    }
}
