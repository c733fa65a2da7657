using System;
using System.Collections.Generic;
using Tool.Models;

namespace Tool.Common
{
    /// <summary>The settings of the running job, set from its RunConfig when the run starts.</summary>
    internal static partial class RunSettings
    {
        /// <summary>The site's hosts as entered; empty means they are worked out from the URL.</summary>
        internal static List<string> Hosts { get; set; } = new List<string>();
        /// <summary>Wildcards of the URLs to leave out.</summary>
        internal static List<string> ExcludeWildcards { get; set; } = new List<string>();
        /// <summary>Wildcards of the URLs to keep.</summary>
        internal static List<string> IncludeWildcards { get; set; } = new List<string>();
        /// <summary>The file encoding chosen (Eb.PageEncodingOption: the page's own).</summary>
        internal static string FileEncoding { get; set; } = Eb.PageEncodingOption;
        /// <summary>The cookies sent with each request.</summary>
        internal static string Cookies { get; set; }
        /// <summary>The User-Agent sent with each request.</summary>
        internal static string UserAgent { get; set; }
        /// <summary>The root the output folder is placed under; blank means the working folder.</summary>
        internal static string OutputRoot { get; set; }
        /// <summary>The program's data folder, ending with a separator.</summary>
        internal static string D5 { get; set; } = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\') + "/Data/";
        /// <summary>The folder of the program's own files (databases, the last module), under D5.</summary>
        internal static string DbFolder { get; set; } = D5 + "db";
        /// <summary>Which kinds are saved: pages, scripts, stylesheets, pictures, backgrounds, fonts, Flash, files.</summary>
        internal static bool SavePages { get; set; } = true;
        internal static bool SaveScripts { get; set; } = true;
        internal static bool SaveStylesheets { get; set; } = true;
        internal static bool SavePictures { get; set; } = true;
        internal static bool SaveBackgrounds { get; set; } = true;
        internal static bool SaveFonts { get; set; } = true;
        internal static bool SaveFlash { get; set; } = true;
        internal static bool SaveFiles { get; set; } = true;
        /// <summary>The job kind of the run.</summary>
        internal static JobKind G9 { get; set; }
        internal static bool G17 { get; set; } = true;
    }
}
