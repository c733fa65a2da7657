namespace Main
{
    /// <summary>A cookie string and a user agent.</summary>
    internal class Uvg
    {
        internal string A1 { get; set; }
        internal string A2 { get; set; }
    }
}
