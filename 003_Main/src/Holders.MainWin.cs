using System.IO;

// Values read by the main window and the text-search module. Paths are built with the platform's separator.
namespace Tool.Common
{
    internal static partial class Ss
    {
        internal static string Ae => "The program is already running.";
    }

    internal static partial class Sn
    {
        internal static string Dr => Path.DirectorySeparatorChar.ToString();
    }

    internal static partial class Hdrh
    {
        internal static string V => "Memory: {0} MB";
    }

    /// <summary>
    /// The help address: empty, so the help item opens nothing.
    /// </summary>
    internal static partial class Qcs
    {
        internal static string Ib => "";
    }

    internal static class Zzjd
    {
        internal static string A3()
        {
            return "";
        }
    }

    /// <summary>
    /// The version address: empty, so no version is looked up.
    /// </summary>
    internal static class Mkxw
    {
        internal static string A4()
        {
            return "";
        }
    }

    internal static partial class Nz
    {
        internal static string Ho => "Keywords to find, separated by commas";
        internal static string Gz => "Listing the files...";
        internal static string Mr => "{0} files to search";
        internal static string Rt => "Searching {0}/{1}: {2}";
        internal static string Js => "SearchText";
        internal static string Fr => "{0}" + Path.DirectorySeparatorChar + "{1}.txt";
        internal static string Xv => "{0} unique hits saved in {1}";
        internal static string Qw => "1.txt";
        internal static string Kt => "Search";
        internal static string Ce => "Searching...";
        internal static string Gn => "Tick at least one file kind.";
        internal static string Vb => "The folder does not exist.";
        internal static string Zr => "Enter at least one keyword.";
    }

    internal static partial class Zz
    {
        internal static string Mf => "result";
    }

    internal static partial class Swk
    {
        internal static string A => ",";
    }

    internal static partial class Zeckh
    {
        internal static string Le => "\\";
    }

    internal static partial class Vute
    {
        internal static string W1 => "/";
    }

    internal static partial class Yrmq
    {
        internal static string Y => "http://localhost{0}";
    }

    internal static partial class Zfxax
    {
        internal static string Ge => "{0}{1}" + Path.DirectorySeparatorChar + "{2}";
    }

    internal static partial class Xgfa
    {
        internal static string H => "{0}({1})";
    }

    internal static partial class Wjh
    {
        internal static string Ny => "\r\n";
    }

    internal static partial class Vrnk
    {
        internal static string U => "{0}" + Path.DirectorySeparatorChar + "{1}";
    }

    internal static partial class Ku
    {
        internal static string Uk => ".html";
    }

    internal static partial class Ck
    {
        internal static string Nq => ".js";
    }
}

namespace Main
{
    internal static partial class Ro
    {
        internal static string Bj => "Still running";
        internal static string Lz => "The program went to the tray; double-click the icon to restore it.";
        internal static string Vq => "A task is running; switch when it has finished.";
        internal static string Vy => "A task is running. Stop it and exit?";
        internal static string Um => "Size: {0}";
        internal static string Mt => "Speed: {0} KB/s";
        internal static string Go => "0 KB";
        internal static string Bv => "Status refresh stopped";
    }

    internal static partial class Ja
    {
        internal static string To => "module.dat";
        internal static string Ru => "mdl.last";
    }
}
