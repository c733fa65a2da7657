using System.Diagnostics;

namespace Main
{
    internal static class Wst
    {
        /// <summary>
        /// The running copies of this program, the current one included.
        /// </summary>
        internal static Process[] Gpc(out Process current)
        {
            current = Process.GetCurrentProcess();
            return Process.GetProcessesByName(current.ProcessName);
        }
    }
}
