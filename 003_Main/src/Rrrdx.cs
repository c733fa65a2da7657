namespace Main
{
    /// <summary>
    /// The kind (De) of the task that runs now; 0 when none runs (Sta).
    /// </summary>
    internal static class Rrrdx
    {
        internal static int Rv { get; set; }
    }
}
