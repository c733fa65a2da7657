using System;
using System.Linq;
using System.Windows.Forms;
using System.Text;
using ValmeRel;
using Tool.Models;
using System.Runtime.ExceptionServices;

namespace Main {
    internal class LastModuleRestore {
        /// <summary>
        /// Restores the last module by its saved menu item name. A missing, undecryptable or
        /// unmatched file falls back to the first module.
        /// </summary>
        internal static bool Restore(MainForm self) {
            var us = ModuleRegistry.Entries;
            var s = false;
            if (System.IO.File.Exists(LastModuleFile.FilePath)) {
                var msg = System.IO.File.ReadAllText(LastModuleFile.FilePath, Encoding.UTF8);
                try {
                    var m = msg.DecryptDes(LastModuleFile.Key).FromJson<LastModule>();
                    if (m != null) {
                        foreach (var c in us) {
                            var mmx = c.FindItem(c.Name) as ToolStripMenuItem;
                            if (mmx != null && mmx.Name == m.N) {
                                ModuleSwitcher.Show(self, c);
                                s = true;
                                break;
                            }
                        }
                    }
                }
                catch (Exception) {
                    //不用理会
                }
            }
            // ModuleRegistry.Entries must hold at least one module, or First throws.
            if (!s)
                ModuleSwitcher.Show(self, us.First());
            return true;
        }
    }
}
