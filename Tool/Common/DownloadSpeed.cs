using System;
using System.Threading;

namespace Tool.Common
{
    /// <summary>
    /// Download speed in KB/s: what DownloadCounter counted since the previous call.
    /// </summary>
    internal static class DownloadSpeed
    {
        private static long _lastBytes;

        private static DateTime _lastTime = DateTime.Now;

        internal static decimal GetKbPerSecond()
        {
            // Read atomically, since downloads add to the 64-bit counter concurrently.
            var b = Interlocked.Read(ref DownloadCounter.Bytes);
            var now = DateTime.Now;
            var s = (decimal)(now - _lastTime).TotalSeconds;
            // Gives 0 when no time passed or the counter dropped. 51200 bytes over 2 s gives 25.0.
            var r = s <= 0 || b < _lastBytes ? 0M : Math.Round((b - _lastBytes) / 1024M / s, 1);
            _lastBytes = b;
            _lastTime = now;
            return r;
        }
    }
}
