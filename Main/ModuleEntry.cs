using System;
using System.Windows.Forms;

namespace Main
{
    /// <summary>
    /// One module of the main window: the menu item name, a factory for a new screen, the lookup of
    /// its menu item and whether the item is decorated when selected.
    /// </summary>
    internal class ModuleEntry
    {
        public string Name { get; set; }

        public Func<object> Create { get; set; }

        public Func<string, object> FindItem { get; set; }

        public bool Decorate { get; set; }

        /// <summary>
        /// Finds an item by name in a menu and its drop-downs (Find(name, true) misses nested items
        /// under Mono).
        /// </summary>
        internal static ToolStripItem FindByName(ToolStripItemCollection items, string name)
        {
            foreach (ToolStripItem it in items)
            {
                if (it.Name == name)
                {
                    return it;
                }

                if (it is ToolStripDropDownItem dd && FindByName(dd.DropDownItems, name) is ToolStripItem f)
                {
                    return f;
                }
            }

            return null;
        }
    }
}
