using System.Threading;

namespace ValmeRel
{
    /// <summary>Extensions the browser module calls that ObjectExt lacks.</summary>
    public static class ExtBrowser
    {
        /// <summary>True when the source is missing or cancelled.</summary>
        public static bool IsCancel(this CancellationTokenSource cts) => cts == null || cts.IsCancellationRequested;
    }
}
