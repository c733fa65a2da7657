using System.Collections.Generic;
using Tool.Models;

namespace Tool.Common
{
    /// <summary>The state of the running job and the live configuration.</summary>
    internal static partial class Ind
    {
        /// <summary>The output folder as given or derived.</summary>
        internal static string A { get; set; }
        /// <summary>The work folder's name under E.D5.</summary>
        internal static string B { get; set; }
        /// <summary>The live configuration.</summary>
        internal static Ttdw C { get; set; } = new Ttdw(true);
        /// <summary>The absolute output folder.</summary>
        internal static string Sd { get; set; }
        /// <summary>The hosts that belong to the site.</summary>
        internal static List<string> Hts { get; set; } = new List<string>();
        internal static D2 Rm { get; set; }
    }
}
