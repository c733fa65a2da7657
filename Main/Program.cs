using System;
using System.Windows.Forms;

namespace Main
{
    internal static class Program
    {
        /// <summary>
        /// Windows Forms needs a single-threaded apartment for dialogs and the clipboard.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Process-wide start-up steps, before any window.
            if (!(StartupInit.Run() && Bhlrx.A() && BackgroundLoop.Start() && Ubat.A()))
            {
                // && stops at the first step that returns false. The later steps never run and no
                // window opens.
                return;
            }

            Application.Run(new MainForm());
        }
    }
}
