using System;
using System.Collections.Generic;

// Holder values read by the settings, licence, word-search and start-up code (plain values; what only
// the maker could know, such as its addresses and product names, stays empty).
namespace Main
{
    // Ydgf: settings window footer, export and import
    internal static partial class Cthh { internal static string Xt => "Restore defaults"; }
    internal static partial class Xvyv { internal static string Tk => "Defaults restored"; }
    internal static partial class Wiza { internal static string L => "Could not restore the defaults"; }
    internal static partial class Rmwd { internal static string M => "Export"; }
    internal static partial class Nbm { internal static string Z => "Import"; }
    internal static partial class Ofzm { internal static string V => "json"; }
    internal static partial class Oxro { internal static string Px => "Settings (*.json)|*.json"; }
    internal static partial class Vbuu { internal static string Zy => "config_{0}.json"; }
    internal static partial class Rggm { internal static string Pu => "yyyyMMddHHmmss"; }
    internal static partial class Vnwa { internal static string G2 => "Settings exported"; }
    internal static partial class Miwa { internal static string T3 => "Could not export the settings"; }
    internal static partial class Jempk { internal static string O => "No data folder: import is not possible"; }
    internal static partial class Jdxq { internal static string X => "Settings imported"; }
    internal static partial class Wnw { internal static string U => "Could not import the settings"; }
    internal static partial class Peo { internal static bool Ty => true; }
    // Ydgf.P: import needs the data folder.
    internal static partial class Vklr { internal static List<string> Up => new List<string> { Tool.Common.E.D5 }; }
    internal static partial class Lmqz { internal static int M => 0; }
    internal static partial class Fiyh { internal static int G => 0; }

    // JwtUC_F: licence panel
    internal static partial class Ro { internal static string Fa => "Not registered ({0:yyyy-MM-dd})"; }
    internal static partial class Ja { internal static string Jo => "Registering..."; }
    internal static partial class Srs { internal static string Af => "Help"; }
    internal static partial class Dohd { internal static string N => ""; }
    internal static partial class Zphk { internal static string D1 => ""; }

    // Jav, Ogixr, Ovdq: word search box
    internal static partial class Pamv { internal static string V3 => "Search"; }
    internal static partial class Qkoqr { internal static string Q => "Type a word to search for"; }
    internal static partial class Wxge { internal static string M => "The word holds a character that is not allowed"; }
    internal static partial class Bvh { internal static string Hr => "<>\"'%&#\\/|{}^`"; }
    internal static partial class Thv { internal static string Q => ""; } // empty: Enter in the word box shows the notice and opens nothing
    internal static partial class Vmwm { internal static string Sa => "The search opens in your browser"; }
    internal static partial class Bmnrt { internal static string Z4 => "Opening the search"; }
    internal static partial class Nheb { internal static string L => "正则表达式,网页下载,整站下载,图片下载,批量下载,文本搜索,编码转换,选择器,css,html,javascript,json,regex,xpath,cookie,user-agent"; }
    internal static partial class Qgz { internal static string W8 => ","; }

    // Yetx, Ijkr: title and the status link
    internal static partial class Cof { internal static string A => ""; }
    internal static partial class Xqtn { internal static string Ho => "{0}"; }
    internal static partial class Uapm { internal static string J => "{0}"; }
    internal static partial class Yudd { internal static string Qr => "{0}"; }
    internal static partial class Lxo { internal static string N => "A task is running; try again later"; }
}

namespace Tool.Common
{
    internal static partial class Tw { internal static string Fg => "{0}Conf.db"; }
    internal static partial class Sg { internal static string Vg => "The background start-up task failed"; }
    internal static partial class Ss { internal static string Qr => "Open the notice?"; }
    internal static partial class Zz
    {
        internal static string Az => "Machine code:";
        internal static string Cy => "Buy";
        internal static string Jb => "Registration code:";
        internal static string Ca => "Help";
        internal static string Tx => "Restart the program after registering";
        internal static string Kt => "Registration";
    }
}

namespace Tool.Common
{
    internal static partial class Cpe
    {
        /// <summary>Runs after an accepted registration.</summary>
        internal static void Pp() { }
    }
}
