using System.Windows.Forms;
using Tool.Common;
using Tool.Models;
using ValmeRel;

namespace Main {
    internal class LastModuleFile {
        internal static readonly string FilePath = RunSettings.DbFolder + DirSeparator.Value + Ja.To;
        internal static readonly string Key = Ja.Ru;
    }
    internal class ModuleSwitcher {
        /// <summary>
        /// Refused while a task runs. Swaps in the module's UserControl, then stores its menu item
        /// name, encrypted, for LastModuleRestore to restore at startup.
        /// </summary>
        internal static bool Show(MainForm a, ModuleEntry mm) {
            //运行中则不允许切换
            if (TaskState.IsRunning) {
                Dialogs.Message(a, Ro.TaskRunningCannotSwitch, 1000);
                return false;
            }
            //1.更新窗体
            var uc = mm.Create() as UserControl;
            if (uc == null)
                return false;
            uc.Size = WindowStyle.ModuleSize();
            var cs = a.contentPanel.Controls;
            cs.Clear();
            cs.Add(uc);
            //2.更新按钮背景
            var c = mm.FindItem(mm.Name) as ToolStripMenuItem;
            if (c != null) {
                if (mm.Decorate) {
                    c.Image = Images.MenuItemSelected;
                    c.BackColor = System.Drawing.Color.LightBlue;
                }
                // Only the menu item name is saved. LastModuleRestore matches on it.
                var m = new LastModule { N = c.Name };
                //存储至cache中
                var msg = m.ToJson().EncryptDes(LastModuleFile.Key);
                // The folder is created first because File.WriteAllText does not create missing
                // directories.
                LastModuleFile.FilePath.CreateDirByFilePath();
                System.IO.File.WriteAllText(LastModuleFile.FilePath, msg);
            }
            return true;
        }
    }
}
