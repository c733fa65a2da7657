using System;

namespace Main
{
    /// <summary>
    /// Options of a notice: vertical offset from the owner's top, a shake when shown, and an
    /// action run when it closes.
    /// </summary>
    internal class NoticeOptions
    {
        public int Y { get; set; }

        public bool Shake { get; set; }

        public Action Close { get; set; }
    }
}
