using System.Runtime.InteropServices;

namespace Main
{
    /// <summary>
    /// Sequential layout with Pack = 1 keeps these four bytes contiguous, in field order, for
    /// native calls.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    internal struct BlendFunction
    {
        public byte BlendOp, BlendFlags, SourceConstantAlpha, AlphaFormat;
    }
}
