using System;
using System.Threading;

namespace Tool.Common
{
    /// <summary>
    /// Download speed in KB/s: what Cth counted since the previous call.
    /// </summary>
    internal static class Eahv
    {
        private static long _b;

        private static DateTime _t = DateTime.Now;

        internal static decimal Gs()
        {
            var b = Interlocked.Read(ref Cth.Bt);
            var now = DateTime.Now;
            var s = (decimal)(now - _t).TotalSeconds;
            var r = s <= 0 || b < _b ? 0M : Math.Round((b - _b) / 1024M / s, 1);
            _b = b;
            _t = now;
            return r;
        }
    }
}
