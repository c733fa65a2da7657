namespace Main
{
    /// <summary>
    /// The kind (JobKind) of the task that runs now; 0 when none runs (TaskState).
    /// </summary>
    internal static class RunningTask
    {
        internal static int Kind { get; set; }
    }
}
