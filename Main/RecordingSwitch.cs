using System;

namespace Main
{
    /// <summary>The recording switch and the callbacks that show the stored count and the last URL.</summary>
    internal class RecordingSwitch
    {
        internal bool A { get; set; }
        internal Action<int> ShowCount { get; set; }
        internal Action<string> ShowUrl { get; set; }
    }
}
