using System.IO;

// Values read by the main window and the text-search module. Paths are built with the platform's separator.
namespace Tool.Common
{
    internal static partial class Ss
    {
        internal static string AlreadyRunning => "程序已经在运行。";
    }

    internal static partial class DirSeparator
    {
        /// <summary>
        /// A string rather than a char so it concatenates directly: "\" on Windows, "/" elsewhere.
        /// </summary>
        internal static string Value => Path.DirectorySeparatorChar.ToString();
    }

    internal static partial class MemoryText
    {
        /// <summary>
        /// {0} is already in megabytes; the caller does the conversion.
        /// </summary>
        internal static string Format => "内存：{0} MB";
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
        /// <summary>
        /// Must agree with KeywordSeparator.Value below.
        /// </summary>
        internal static string KeywordsTip => "要查找的关键词，用逗号分隔";
        internal static string ListingFiles => "正在列出文件...";
        internal static string FileCountFormat => "需搜索 {0} 个文件";
        internal static string SearchProgressFormat => "正在搜索 {0}/{1}：{2}";
        internal static string SearchTextFolder => "SearchText";
        /// <summary>
        /// {0} is the folder and {1} the name without extension. "out" and "a" give "out\a.txt" on
        /// Windows.
        /// </summary>
        internal static string ResultFileFormat => "{0}" + Path.DirectorySeparatorChar + "{1}.txt";
        internal static string SavedResultsFormat => "已保存 {0} 条不重复的结果到 {1}";
        internal static string AllResultsFile => "1.txt";
        internal static string SearchButtonText => "搜索";
        internal static string SearchingButtonText => "正在搜索...";
        internal static string NoFileTypeChecked => "请至少勾选一种文件类型。";
        internal static string FolderMissing => "文件夹不存在。";
        internal static string NoKeyword => "请至少输入一个关键词。";
    }

    internal static partial class Zz
    {
        internal static string ResultFolderName => "result";
    }

    internal static partial class KeywordSeparator
    {
        /// <summary>
        /// Only the ASCII comma; a full-width "，" is a different character.
        /// </summary>
        internal static string Value => ",";
    }

    internal static partial class BackslashText
    {
        internal static string Value => "\\";
    }

    internal static partial class RelativeHitSlash
    {
        internal static string Value => "/";
    }

    internal static partial class LocalhostUrlFormat
    {
        internal static string Format => "http://localhost{0}";
    }

    internal static partial class SearchResultFolder
    {
        /// <summary>
        /// {0} and {1} are joined with no separator, so {0} must already end with one. "C:\d\",
        /// "result", "x" give "C:\d\result\x".
        /// </summary>
        internal static string Format => "{0}{1}" + Path.DirectorySeparatorChar + "{2}";
    }

    internal static partial class NumberedFolder
    {
        /// <summary>
        /// "out" and 2 give "out(2)".
        /// </summary>
        internal static string Format => "{0}({1})";
    }

    internal static partial class LineBreak
    {
        /// <summary>
        /// Fixed CRLF on every platform, unlike the separator entries above, which follow the
        /// platform.
        /// </summary>
        internal static string Value => "\r\n";
    }

    internal static partial class PathJoinFormat
    {
        internal static string Format => "{0}" + Path.DirectorySeparatorChar + "{1}";
    }

    internal static partial class HtmlExt
    {
        internal static string Value => ".html";
    }

    internal static partial class Ck
    {
        internal static string JsExt => ".js";
    }
}

namespace Main
{
    internal static partial class Ro
    {
        internal static string StillRunningTitle => "仍在运行";
        internal static string MinimizedToTrayText => "程序已最小化到托盘，双击图标可恢复。";
        internal static string TaskRunningCannotSwitch => "有任务正在运行，请在完成后再切换。";
        internal static string StopAndExitConfirm => "有任务正在运行。停止任务并退出？";
        internal static string SizeFormat => "大小：{0}";
        internal static string SpeedFormat => "速度：{0} KB/s";
        internal static string ZeroSize => "0 KB";
        internal static string StatusRefreshStopped => "状态刷新已停止";
    }

    internal static partial class Ja
    {
        internal static string To => "module.dat";
        internal static string Ru => "mdl.last";
    }
}
