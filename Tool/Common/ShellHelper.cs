using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace Tool.Common
{
    internal static class ShellHelper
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
                // Mono's shell-execute reaches no desktop opener: there xdg-open gets the path.
                Process.Start(Type.GetType("Mono.Runtime") == null
                    ? new ProcessStartInfo(path) { UseShellExecute = true }
                    : new ProcessStartInfo("xdg-open", "\"" + path + "\"") { UseShellExecute = false });
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Picks a file; null when cancelled.
        /// </summary>
        internal static void PickFile(out string path)
        {
            using (var d = new OpenFileDialog())
            {
                path = d.ShowDialog() == DialogResult.OK ? d.FileName : null;
            }
        }
    }
}
