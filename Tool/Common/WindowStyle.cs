/*
 * Caches the window style in memory and mirrors it in a text file; IsFull reads the file only on
 * first use, Set changes the cache at once and writes the file on the thread pool, and ModuleSize
 * sizes screens from IsFull.
 */
using System;
using System.Drawing;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Tool.Common
{
    /// <summary>The window style: 0 full, 1 compact; the choice is kept in the data folder.</summary>
    internal static class WindowStyle
    {
        private static int? Current;

        private static string StyleFile => RunSettings.D5 + "style.txt";

        /// <summary>True for the full style.</summary>
        internal static bool IsFull()
        {
            if (Current == null)
            {
                try
                {
                    // Only a file whose trimmed text is exactly "1" gives compact; a missing file,
                    // other text or a read error falls back to full.
                    Current = File.Exists(StyleFile) && File.ReadAllText(StyleFile).Trim() == "1" ? 1 : 0;
                }
                catch (Exception)
                {
                    Current = 0;
                }
            }
            return Current == 0;
        }

        internal static async Task Set(int style)
        {
            // Set before the write, so IsFull reports the new style even when saving fails.
            Current = style;
            await Task.Run(() =>
            {
                try
                {
                    Directory.CreateDirectory(RunSettings.D5);
                    File.WriteAllText(StyleFile, style.ToString());
                }
                catch (Exception)
                {
                }
            });
        }

        /// <summary>The size of a module screen in the current style.</summary>
        internal static Size ModuleSize()
        {
            // The compact width leaves room for the vertical scroll bar.
            return IsFull() ? new Size(1008, 632) : new Size(784 - SystemInformation.VerticalScrollBarWidth, 632);
        }
    }
}
