using System;

namespace Tool.Common
{
    /// <summary>Notices: NtfNone(timeout, title, text) shows one without an icon.</summary>
    internal static class Notices
    {
        internal static Action<int, string, string> NtfNone { get; set; }
    }
}
