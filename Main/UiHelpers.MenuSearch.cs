using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ValmeRel;

namespace Main
{
    internal static partial class UiHelpers
    {
        /// <summary>
        /// Menu search: each given item's drop-down gets a search box at its top. Typing keeps only
        /// the entries whose text holds the typed text; Enter opens the first of them.
        /// </summary>
        internal static void AddMenuSearch(List<ToolStripMenuItem> items)
        {
            foreach (var top in items)
            {
                var box = new ToolStripTextBox { AutoSize = false, Width = 120, ToolTipText = "搜索菜单" };
                top.DropDownItems.Insert(0, box);
                List<ToolStripItem> Entries() => top.DropDownItems.Cast<ToolStripItem>().Where(p => p != box).ToList();
                box.TextChanged += (s, e) =>
                {
                    var t = box.Text.Trim();
                    foreach (var it in Entries())
                    {
                        it.Available = t.Length == 0 || (it is ToolStripMenuItem && (it.Text ?? "").IsContains(t));
                    }
                };
                box.KeyDown += (s, e) =>
                {
                    if (e.KeyCode != Keys.Enter)
                    {
                        return;
                    }
                    e.SuppressKeyPress = true;
                    if (Entries().FirstOrDefault(p => p.Available && p is ToolStripMenuItem) is ToolStripMenuItem hit)
                    {
                        top.DropDown.Close();
                        hit.PerformClick();
                    }
                };
                top.DropDownClosed += (s, e) => box.Text = "";
            }
        }
    }
}
