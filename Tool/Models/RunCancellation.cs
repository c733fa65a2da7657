using System.Threading;

namespace Tool.Models
{
    /// <summary>The cancellation of a run.</summary>
    public class RunCancellation
    {
        public CancellationTokenSource Source { get; } = new CancellationTokenSource();
    }
}
