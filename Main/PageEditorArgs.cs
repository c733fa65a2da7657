using System;

namespace Main
{
    /// <summary>What the page editor PageEditorForm opens with: the address, the current cookie and user agent, and what receives
    /// the captured ones.</summary>
    internal class PageEditorArgs
    {
        internal string Url { get; set; }
        internal CookieAndAgent Current { get; set; }
        internal Action<CookieAndAgent> OnDone { get; set; }
    }
}
