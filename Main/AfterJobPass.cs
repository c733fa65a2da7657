using Tool.Models;

namespace Main
{
    /// <summary>
    /// Runs on the worker after every pass of a job, failed or not.
    /// </summary>
    internal class AfterJobPass
    {
        internal static void Run(RunConfig set)
        {
        }
    }
}
