using System.IO;

// Values read by the main window and the text-search module. Paths are built with the platform's separator.
namespace Tool.Common
{
    internal static partial class Ss
    {
        internal static string Ae => "程序已经在运行。";
    }

    internal static partial class Sn
    {
        internal static string Dr => Path.DirectorySeparatorChar.ToString();
    }

    internal static partial class Hdrh
    {
        internal static string V => "内存：{0} MB";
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
        internal static string Ho => "要查找的关键词，用逗号分隔";
        internal static string Gz => "正在列出文件...";
        internal static string Mr => "需搜索 {0} 个文件";
        internal static string Rt => "正在搜索 {0}/{1}：{2}";
        internal static string Js => "SearchText";
        internal static string Fr => "{0}" + Path.DirectorySeparatorChar + "{1}.txt";
        internal static string Xv => "已保存 {0} 条不重复的结果到 {1}";
        internal static string Qw => "1.txt";
        internal static string Kt => "搜索";
        internal static string Ce => "正在搜索...";
        internal static string Gn => "请至少勾选一种文件类型。";
        internal static string Vb => "文件夹不存在。";
        internal static string Zr => "请至少输入一个关键词。";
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
        internal static string Bj => "仍在运行";
        internal static string Lz => "程序已最小化到托盘，双击图标可恢复。";
        internal static string Vq => "有任务正在运行，请在完成后再切换。";
        internal static string Vy => "有任务正在运行。停止任务并退出？";
        internal static string Um => "大小：{0}";
        internal static string Mt => "速度：{0} KB/s";
        internal static string Go => "0 KB";
        internal static string Bv => "状态刷新已停止";
    }

    internal static partial class Ja
    {
        internal static string To => "module.dat";
        internal static string Ru => "mdl.last";
    }
}
