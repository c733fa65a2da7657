namespace Tool.Handler
{
    internal static partial class Aypi
    {
        /// <summary>Whether the browser records an address; Aypi.A takes no exclusions from the settings, so every
        /// address is.</summary>
        internal static bool ShouldRecord(string url)
        {
            return true;
        }
    }
}
