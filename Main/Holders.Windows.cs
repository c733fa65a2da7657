using System;
using System.Collections.Generic;

// Holder values read by the settings, licence, word-search and start-up code (plain values; what only
// the maker could know, such as its addresses and product names, stays empty).
namespace Main
{
    // PresetSettings: settings window footer, export and import
    internal static partial class ResetDefaultsText { internal static string Value => "恢复默认设置"; }
    internal static partial class ResetDefaultsDone { internal static string Value => "已恢复默认设置"; }
    internal static partial class ResetDefaultsFailed { internal static string Value => "恢复默认设置失败"; }
    internal static partial class ExportConfigText { internal static string Value => "导出配置"; }
    internal static partial class ImportConfigText { internal static string Value => "导入配置"; }
    internal static partial class ConfigFileExt { internal static string Value => "json"; }
    internal static partial class ConfigFileFilter { internal static string Value => "配置文件 (*.json)|*.json"; }
    internal static partial class ExportFileName { internal static string Format => "config_{0}.json"; }
    internal static partial class ExportTimeFormat { internal static string Value => "yyyyMMddHHmmss"; }
    internal static partial class ExportDone { internal static string Value => "配置已导出"; }
    internal static partial class ExportFailed { internal static string Value => "导出配置失败"; }
    internal static partial class ImportNeedsDataFolder { internal static string Value => "没有数据目录，无法导入"; }
    internal static partial class ImportDone { internal static string Value => "配置已导入"; }
    internal static partial class ImportFailed { internal static string Value => "导入配置失败"; }
    internal static partial class Peo { internal static bool Ty => true; }
    // PresetSettings.P: import needs the data folder.
    internal static partial class Vklr { internal static List<string> Up => new List<string> { Tool.Common.RunSettings.D5 }; }
    internal static partial class Lmqz { internal static int M => 0; }
    internal static partial class Fiyh { internal static int G => 0; }

    // JwtUC_F: licence panel
    internal static partial class Ro { internal static string Fa => "未注册（{0:yyyy-MM-dd}）"; }
    internal static partial class Ja { internal static string Jo => "正在注册..."; }
    internal static partial class Srs { internal static string Af => "帮助"; }
    internal static partial class Dohd { internal static string N => ""; }
    internal static partial class Zphk { internal static string D1 => ""; }

    // WordSearch, WordSuggestions, WordIndex: word search box
    internal static partial class WordSearchPlaceholder { internal static string Value => "搜索"; }
    internal static partial class WordSearchEmpty { internal static string Value => "输入要搜索的单词"; }
    internal static partial class WordSearchBadChars { internal static string Value => "单词中含有不允许的字符"; }
    internal static partial class WordSearchForbiddenChars { internal static string Value => "<>\"'%&#\\/|{}^`"; }
    internal static partial class Thv { internal static string Q => ""; } // empty: Enter in the word box shows the notice and opens nothing
    internal static partial class WordSearchOpensBrowser { internal static string Value => "搜索将在浏览器中打开"; }
    internal static partial class WordSearchOpening { internal static string Value => "正在打开搜索"; }
    internal static partial class WordSearchWords { internal static string Value => "正则表达式,网页下载,整站下载,图片下载,批量下载,文本搜索,编码转换,选择器,css,html,javascript,json,regex,xpath,cookie,user-agent"; }
    internal static partial class WordSearchSeparator { internal static string Value => ","; }

    // Yetx, StatusLink: title and the status link
    internal static partial class Cof { internal static string A => ""; }
    internal static partial class Xqtn { internal static string Ho => "{0}"; }
    internal static partial class Uapm { internal static string J => "{0}"; }
    internal static partial class Yudd { internal static string Qr => "{0}"; }
    internal static partial class TaskRunningTryLater { internal static string Value => "有任务正在运行，请稍后再试"; }
}

namespace Tool.Common
{
    internal static partial class Tw { internal static string Fg => "{0}Conf.db"; }
    internal static partial class Sg { internal static string Vg => "后台启动任务失败"; }
    internal static partial class Ss { internal static string OpenNoticeAsk => "打开通知？"; }
    internal static partial class Zz
    {
        internal static string Az => "机器码：";
        internal static string Cy => "购买";
        internal static string Jb => "注册码：";
        internal static string Ca => "帮助";
        internal static string Tx => "注册后请重启程序";
        internal static string Kt => "注册";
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
