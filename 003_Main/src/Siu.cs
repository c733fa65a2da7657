using System;
using System.Linq;
using System.Windows.Forms;
using System.Text;
using ValmeRel;
using Msfa = Tool.Models.LastModule;
using System.Runtime.ExceptionServices;

namespace Main {
    internal class Siu {
        /// <summary>
        /// Restores the last module by its saved menu item name. A missing, undecryptable or
        /// unmatched file falls back to the first module.
        /// </summary>
        internal static bool Def(Tnlh self) {
            var us = Nac.A;
            var s = false;
            if (System.IO.File.Exists(Iymy.A)) {
                var msg = System.IO.File.ReadAllText(Iymy.A, Encoding.UTF8);
                try {
                    var m = msg.DecryptDes(Iymy.B).FromJson<Msfa>();
                    if (m != null) {
                        foreach (var c in us) {
                            var mmx = c.A2(c.A) as ToolStripMenuItem;
                            if (mmx != null && mmx.Name == m.N) {
                                Phyw.Cm(self, c);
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
            // Nac.A must hold at least one module, or First throws.
            if (!s)
                Phyw.Cm(self, us.First());
            return true;
        }
    }
}
