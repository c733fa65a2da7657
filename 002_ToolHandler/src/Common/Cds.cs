using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace Tool.Common
{
    internal static class Cds
    {
        /// <summary>
        /// Opens a file, folder or address with the program the system gives it. A blank path,
        /// or one the system cannot open, does nothing.
        /// </summary>
        internal static void Ps(string path)
        {
            if (string.IsNullOrWhiteSpace(path))
            {
                return;
            }

            try
            {
                Process.Start(new ProcessStartInfo(path) { UseShellExecute = true });
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Picks a file; null when cancelled.
        /// </summary>
        internal static void Stp(out string path)
        {
            using (var d = new OpenFileDialog())
            {
                path = d.ShowDialog() == DialogResult.OK ? d.FileName : null;
            }
        }
    }
}
