using System;
using System.Windows.Forms;

namespace Main {
    internal class ClipboardCopy {
        internal static bool Copy( string a) {
            bool tg = true;
            string er = "";
            // A failed copy is tried once more. Only a second failure shows its message and
            // returns false.
            try {
                Clipboard.Clear();
                Clipboard.SetText(a);
            }
            catch {
                try {
                    Clipboard.Clear();
                    Clipboard.SetText(a);
                }
                catch (Exception e) {
                    er = e.Message;
                    tg = false;
                }
            }
            if (!tg)
                MessageBox.Show(er);
            return tg;
        }
    }
}
