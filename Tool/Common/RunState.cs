using System.Collections.Generic;
using Tool.Models;

namespace Tool.Common
{
    /// <summary>The state of the running job and the live configuration.</summary>
    internal static partial class RunState
    {
        /// <summary>The output folder as given or derived.</summary>
        internal static string OutputFolder { get; set; }
        /// <summary>The work folder's name under RunSettings.D5.</summary>
        internal static string WorkFolderName { get; set; }
        /// <summary>The live configuration.</summary>
        internal static AppConfig C { get; set; } = new AppConfig(true);
        /// <summary>The absolute output folder.</summary>
        internal static string OutputPath { get; set; }
        /// <summary>The hosts that belong to the site.</summary>
        internal static List<string> Hosts { get; set; } = new List<string>();
        internal static RunRequestInfo RequestInfo { get; set; }
    }
}
