using System;

namespace Main
{
    /// <summary>What the browser window opens with, and what receives its settings when it closes.</summary>
    internal class BrowserOpenArgs
    {
        internal string StartUrl { get; set; }
        internal Uri HomeUri { get; set; }
        internal Action<Fpph> OnClosed { get; set; }
    }
}
