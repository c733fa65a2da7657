namespace Tool.Common
{
    /// <summary>Small indices and counts.</summary>
    internal static class Ns
    {
        /// <summary>
        /// Get-only properties with initializers, so these values cannot be changed at run time.
        /// </summary>
        internal static int E { get; } = 4;
        internal static int I { get; } = 1;
        internal static int O { get; } = 2;
        internal static int P { get; } = 3;
        internal static int R { get; } = 0;
        internal static int T { get; } = 5;
        internal static int U { get; } = 6;
        internal static int W { get; } = 2;
    }
}
