using System.Collections.Generic;

namespace Main
{
    /// <summary>
    /// The module registry of the main window; filled by Tnlh.
    /// </summary>
    internal static class Nac
    {
        internal static List<Kve> A { get; set; } = new List<Kve>();
    }
}
