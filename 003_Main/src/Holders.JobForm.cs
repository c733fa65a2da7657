using System.Collections.Generic;

// Values read by the job screens (Stu.Rd, Mseu, Pvuaw): plain labels, tooltips and messages.
namespace Main
{
    internal static partial class Ea
    {
        internal static string Pp { get; } = "Start URL, one per line; the pages are fetched with the cookie and user agent below";
        internal static string Eh { get; } = "Flat: every file in one folder|Auto: folders by file type";
    }

    internal static partial class Fs
    {
        internal static string Kf { get; } = "Leave blank for the default";
        internal static string Ul { get; } = "Whether to follow links to other pages";
    }

    internal static partial class Itpm
    {
        internal static string P { get; } = ",";
    }

    internal static partial class Fgdt
    {
        internal static string Kk { get; } = ",";
    }

    internal static partial class Vex
    {
        internal static string Eg { get; } = "Hosts that belong to the site, separated by commas";
        internal static string En { get; } = "Optional";
    }

    internal static partial class Nuzz
    {
        internal static string Uy { get; } = "1";
    }

    internal static partial class Ja
    {
        internal static string Ir { get; } = "Limit of the job";
        internal static string Ms { get; } = "Limit of the job";
        internal static string Gl { get; } = "Cookie sent with every request";
        internal static string Jm { get; } = "User agent sent with every request";
        internal static string Ik { get; } = "Encoding of the saved files";
    }

    internal static partial class Cof
    {
        internal static string Mv { get; } = "pictures";
    }

    internal static partial class Srs
    {
        internal static string Hp { get; } = "Progress of the job";
        internal static string Na { get; } = "Progress of the current step";
    }

    internal static partial class Eu
    {
        internal static string Bm { get; } = "How to name the saved files";
    }

    internal static partial class So
    {
        internal static string Mb { get; } = "Nothing was copied";
        internal static string Ca { get; } = "The browser runtime is not installed";
        internal static string Bk { get; } = "Cancelling needs a registered copy";
        internal static string Cn { get; } = "Cancel the running job?";
        internal static string Fi { get; } = "URL list file";
    }

    internal static partial class Urye
    {
        internal static string Bz { get; } = "Also save the files that the pages link to";
    }

    internal static partial class Jya
    {
        internal static string P { get; } = "result";
    }

    internal static partial class Qkmym
    {
        internal static string P { get; } = "Right-click for actions";
    }

    internal static partial class Pfto
    {
        /// <summary>
        /// The history file of a field: data folder, field number.
        /// </summary>
        internal static string Lc { get; } = "{0}/his/{1}.json";
    }

    /// <summary>
    /// Feature lock of the registered edition: false, so the locked features stay closed.
    /// </summary>
    internal static class Gvwms
    {
        internal static bool H => false;
    }

    internal static class Uxi
    {
        internal static int A22 { get; set; }
    }

    internal static partial class Dknt
    {
        /// <summary>
        /// Host of the current job's start URL.
        /// </summary>
        internal static string U { get; set; }
    }

    /// <summary>
    /// Authorisation records of the number fields: empty, so they stay locked.
    /// </summary>
    internal static class Jmmt
    {
        internal static List<string> Xk { get; } = new List<string>();
    }

    internal static class Yftm
    {
        internal static List<string> Np { get; } = new List<string>();
    }

    internal static class Rlqgg
    {
        internal static int P => 1;
    }

    internal static class Ckjv
    {
        internal static int W2 => 1;
    }

    internal static class Zbmq
    {
        internal static int Oa => 1;
    }

    internal static class Cftz
    {
        internal static string M7 { get; } = "start|stop";
    }

    internal static class Xeq
    {
        internal static string D5 { get; } = "start";
    }
}
