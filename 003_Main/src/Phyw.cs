using System.Windows.Forms;
using Tool.Common;
using Msfa = Tool.Models.LastModule;
using ValmeRel;

namespace Main {
    internal class Iymy {
        internal static readonly string A = RunSettings.DbFolder + Sn.Dr + Ja.To;
        internal static readonly string B = Ja.Ru;
    }
    internal class Phyw {
        /// <summary>
        /// Refused while a task runs. Swaps in the module's UserControl, then stores its menu item
        /// name, encrypted, for Siu to restore at startup.
        /// </summary>
        internal static bool Cm(Tnlh a, Kve mm) {
            //运行中则不允许切换
            if (Sta.IsRn) {
                Oen.Message(a, Ro.Vq, 1000);
                return false;
            }
            //1.更新窗体
            var uc = mm.A1() as UserControl;
            if (uc == null)
                return false;
            uc.Size = WindowStyle.ModuleSize();
            var cs = a.b.Controls;
            cs.Clear();
            cs.Add(uc);
            //2.更新按钮背景
            var c = mm.A2(mm.A) as ToolStripMenuItem;
            if (c != null) {
                if (mm.A3) {
                    c.Image = Recs.o;
                    c.BackColor = System.Drawing.Color.LightBlue;
                }
                // Only the menu item name is saved. Siu matches on it.
                var m = new Msfa { N = c.Name };
                //存储至cache中
                var msg = m.ToJson().EncryptDes(Iymy.B);
                // The folder is created first because File.WriteAllText does not create missing
                // directories.
                Iymy.A.CreateDirByFilePath();
                System.IO.File.WriteAllText(Iymy.A, msg);
            }
            return true;
        }
    }
}
