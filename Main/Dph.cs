namespace Main
{
    /// <summary>
    /// Cancel helper of the job screens, called after the run's own token is cancelled.
    /// </summary>
    internal class Dph
    {
        internal static void Ca()
        {
        }
    }
}
