namespace Main
{
    /// <summary>
    /// Status bar state: downloaded size text and speed.
    /// </summary>
    internal class Sbm
    {
        public string Sz { get; set; }

        public decimal Sp { get; set; }
    }
}
