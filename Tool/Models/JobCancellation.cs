using System.Threading;

namespace Tool.Models
{
    /// <summary>The cancellation of a run as the job form holds it; P is the same source as M.</summary>
    public class JobCancellation : RunCancellation
    {
        public CancellationTokenSource P => Source;
    }
}
