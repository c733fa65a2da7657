namespace Main
{
    /// <summary>
    /// Status bar state: downloaded size text and speed.
    /// </summary>
    internal class StatusBarState
    {
        public string SizeText { get; set; }

        public decimal Speed { get; set; }
    }
}
