using System;
using System.Drawing;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Tool.Common
{
    /// <summary>The window style: 0 full, 1 compact; the choice is kept in the data folder.</summary>
    internal static class Yaeh
    {
        private static int? S;

        private static string F => E.D5 + "style.txt";

        /// <summary>True for the full style.</summary>
        internal static bool B()
        {
            if (S == null)
            {
                try
                {
                    S = File.Exists(F) && File.ReadAllText(F).Trim() == "1" ? 1 : 0;
                }
                catch (Exception)
                {
                    S = 0;
                }
            }
            return S == 0;
        }

        internal static async Task C(int style)
        {
            S = style;
            await Task.Run(() =>
            {
                try
                {
                    Directory.CreateDirectory(E.D5);
                    File.WriteAllText(F, style.ToString());
                }
                catch (Exception)
                {
                }
            });
        }

        /// <summary>The size of a module screen in the current style.</summary>
        internal static Size D()
        {
            return B() ? new Size(1008, 632) : new Size(784 - SystemInformation.VerticalScrollBarWidth, 632);
        }
    }
}
