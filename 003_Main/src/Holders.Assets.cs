// Plain values read by the asset organiser (Jbsk, Zhykx, Dxqwv, JbskUC); at the end, the tip of the link selector AesUC_F.
// Folder values end with '/' like the folders that Zhykx.GetDir gives, so Kvts.K and Dsv.Fc join them alike.
// The mapping file (Crle.Wr) holds "code path": "file path" pairs (JSON, where "\/" may stand for "/"); the two
// config files (Expd.M: a list, Weods.W: name-to-path pairs) name one file path per line. They are JSON so that
// they are neither assets nor source files. No part of the program writes these three files: they come with the folder.
namespace Main
{
    // Progress messages
    internal static class Erhc { internal static string Z => "正在文件夹中查找图片、脚本和样式表…"; }
    internal static class Ikqq { internal static string Rv => "正在读取资源映射…"; }
    internal static class Rga { internal static string Z => "正在列出源文件…"; }
    internal static class Llzi { internal static string Hj => "正在源文件中搜索引用…"; }
    internal static class Wzjm { internal static string Fm => "开始搜索"; }
    internal static class Gcgv { internal static string L => "已搜索 {0}/{2} 个文件（已开始 {1} 个）：{3}"; }
    internal static class Rzb { internal static string Z => "搜索完成"; }
    internal static class Pzp { internal static string H => "正在更新配置文件…"; }
    internal static class Otsf { internal static string M => "正在改写文件 {0}/{1}：{2}"; }

    // Extensions and separators
    internal static class Mpqp { internal static string Jg => ".png|.jpg|.jpeg|.gif|.bmp|.ico|.svg|.webp"; }
    internal static class Fqy { internal static char B => '|'; }
    internal static class Tdki { internal static string V5 => ".js"; }
    internal static class Xabx { internal static string Hu => ".css"; }
    internal static class Bqxf { internal static string N1 => ".html|.htm|.js|.css|.cs"; }
    internal static class Tpae { internal static char Bd => '|'; }
    internal static class Ylv { internal static string Lr => ".woff"; }
    internal static class Ajof { internal static string T => ".ttf"; }
    internal static class Owni { internal static string Sz => ".html"; }
    internal static class Jodr { internal static char K => '\\'; }
    internal static class Lumr { internal static char Dw => '/'; }
    internal static class Mjwj { internal static string Ge => "/"; }
    internal static class Qpgy { internal static string Dv => "\r\n"; }

    // Target folders, paths and names
    internal static class Xdl { internal static string Or => "img/"; }
    internal static class Cxgc { internal static string Xv => "js/"; }
    internal static class Vnqfq { internal static string Qs => "css/"; }
    internal static class Kvts { internal static string K => "{0}{1}"; }
    internal static class Dsv { internal static string Fc => "{0}/{1}{2}"; }
    internal static class Euotk { internal static string V => "{0:N}{1}"; }

    // Mapping file and config files with their regexes; Ncqcx.B and Gayo.S read the named groups
    internal static class Crle { internal static string Wr => "{0}/map.json"; }
    internal static class Kykd { internal static string Xm => "\"(?<path>[^\"]+)\"\\s*:\\s*\"(?<file>[^\"]+)\""; }
    internal static class Ncqcx { internal static string B => "${path}"; }
    internal static class Gayo { internal static string S => "${file}"; }
    internal static class Wuye { internal static string R => "\\"; }
    internal static class Expd { internal static string M => "{0}/load.json"; }
    internal static class Oohg { internal static string Ex => "^\\s*\"(?<path>[^\"]+)\""; }
    internal static class Weods { internal static string W => "{0}/extend.json"; }
    internal static class Nbdv { internal static string Ud => ":\\s*\"(?<path>[^\"]+)\""; }

    // Boundary sets of Jbsk.LeftIsOk / RightIsOk: stop, static right stop, left allow, right allow
    internal static class Xjlb { internal static string Lu => "\"'()=,;<> \t\r\n"; }
    internal static class Gwei { internal static string Qg => "\"'()=,;<> \t\r\n?#"; }
    internal static class Yld { internal static string Ak => "./"; }
    internal static class Qpqm { internal static string T => ""; }
}

namespace Tool.Common
{
    internal static partial class Nz
    {
        internal static string Vo => "输入自定义值";
    }
}
