using System;
using System.Collections.Generic;
using Tool.Models;

namespace Tool.Common
{
    /// <summary>The settings of the running job, set from its Cfm when the run starts.</summary>
    internal static partial class E
    {
        /// <summary>The site's hosts as entered; empty means they are worked out from the URL.</summary>
        internal static List<string> A5 { get; set; } = new List<string>();
        /// <summary>Wildcards of the URLs to leave out.</summary>
        internal static List<string> E5 { get; set; } = new List<string>();
        /// <summary>Wildcards of the URLs to keep.</summary>
        internal static List<string> A2 { get; set; } = new List<string>();
        /// <summary>The file encoding chosen (Eb.Si: the page's own).</summary>
        internal static string B1 { get; set; } = Eb.Si;
        /// <summary>The cookies sent with each request.</summary>
        internal static string B2 { get; set; }
        /// <summary>The User-Agent sent with each request.</summary>
        internal static string C3 { get; set; }
        /// <summary>The root the output folder is placed under; blank means the working folder.</summary>
        internal static string D4 { get; set; }
        /// <summary>The program's data folder, ending with a separator.</summary>
        internal static string D5 { get; set; } = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\') + "/Data/";
        /// <summary>The folder of the program's own files (databases, the last module), under D5.</summary>
        internal static string D6 { get; set; } = D5 + "db";
        /// <summary>Which kinds are saved: pages, scripts, stylesheets, pictures, backgrounds, fonts, Flash, files.</summary>
        internal static bool F1 { get; set; } = true;
        internal static bool F2 { get; set; } = true;
        internal static bool F3 { get; set; } = true;
        internal static bool F4 { get; set; } = true;
        internal static bool F5 { get; set; } = true;
        internal static bool F6 { get; set; } = true;
        internal static bool F7 { get; set; } = true;
        internal static bool F8 { get; set; } = true;
        /// <summary>The job kind of the run.</summary>
        internal static De G9 { get; set; }
        internal static bool G17 { get; set; } = true;
    }
}
