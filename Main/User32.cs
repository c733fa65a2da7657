using System;
using System.Runtime.InteropServices;

namespace Main
{
    /// <summary>
    /// user32 calls of the controls.
    /// </summary>
    internal static partial class User32
    {
        /// <summary>
        /// A DC got from GetWindowDC must be given back through ReleaseDC.
        /// </summary>
        [DllImport("user32.dll")]
        internal static extern IntPtr GetWindowDC(IntPtr hWnd);

        [DllImport("user32.dll")]
        internal static extern int ReleaseDC(IntPtr hWnd, IntPtr hDC);
    }
}
