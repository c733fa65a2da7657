using System;
using System.Windows.Forms;

namespace Main
{
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Process-wide start-up steps, before any window.
            if (!(Aac.Ivp() && Bhlrx.A() && Lqg.A() && Ubat.A()))
            {
                return;
            }

            Application.Run(new Tnlh());
        }
    }
}
