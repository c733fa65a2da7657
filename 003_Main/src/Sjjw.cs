using System;

namespace Main
{
    /// <summary>The recording switch and the callbacks that show the stored count and the last URL.</summary>
    internal class Sjjw
    {
        internal bool A { get; set; }
        internal Action<int> B { get; set; }
        internal Action<string> C { get; set; }
    }
}
