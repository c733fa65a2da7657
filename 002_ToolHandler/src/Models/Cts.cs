using System.Threading;

namespace Tool.Models
{
    /// <summary>The cancellation of a run.</summary>
    public class Cts
    {
        public CancellationTokenSource M { get; } = new CancellationTokenSource();
    }
}
