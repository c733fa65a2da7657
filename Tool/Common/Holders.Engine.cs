// Holders of the engine's plain values and state (the names the code reads).
using System;
using System.Collections.Generic;
using Tool.Models;

namespace Tool.Common
{
    internal static partial class Agv
    {
        internal static string W { get; } = "kw";
    }

    internal static partial class Apig
    {
        internal static string Underscore { get; } = "_";
    }

    internal static partial class Bcg
    {
        internal static string Slash { get; } = "/";
    }

    internal static partial class Bp
    {
        internal static string ProgressPrefix { get; } = "> ";
        internal static string StylesheetPathsChecked { get; } = "样式表路径已检查";
    }

    internal static partial class Byh
    {
        /// <summary>
        /// Argument 2 gives "_2".
        /// </summary>
        internal static string TitleSuffixFormat { get; } = "_{0}";
    }

    internal static partial class Bysc
    {
        /// <summary>
        /// Windows line ending, two characters.
        /// </summary>
        internal static string LineBreak { get; } = "\r\n";
    }

    internal static partial class Ck
    {
        internal static string CssExtension { get; } = ".css";
    }

    internal static partial class Dlybu
    {
        internal static string PreparationDone { get; } = "准备完成";
    }

    internal static partial class Eb
    {
        internal static string PageEncodingOption { get; } = "网页编码";
    }

    internal static partial class Epj
    {
        internal static string Zx { get; } = "";
    }

    internal static partial class Vsev
    {
        internal static string T { get; } = "";
    }

    internal static partial class Yglc
    {
        internal static string B { get; } = "";
    }

    internal static partial class Zxkhm
    {
        internal static string Np { get; } = "";
    }

    internal static partial class Eypk
    {
        internal static string WaitingBatchSaveFormat { get; } = "等待批次保存 {0}";
    }

    internal static partial class Fkjf
    {
        internal static string WwwPrefix { get; } = "www.";
    }

    internal static partial class Go
    {
        internal static string DefaultEncoding { get; } = "utf-8";
    }

    internal static partial class Grp
    {
        internal static string DownloadingFiles { get; } = "正在下载文件";
    }

    internal static partial class Hdnm
    {
        /// <summary>
        /// No separator is put between {0} and {1}, so {0} must end in one. "data/", "h" and "p"
        /// give "data/h/p".
        /// </summary>
        internal static string DataPathFormat { get; } = "{0}{1}/{2}";
    }

    internal static partial class Hlf
    {
        internal static string HtmlKind { get; } = "html";
    }

    internal static partial class Ypbbr
    {
        internal static string CssKind { get; } = "css";
    }

    internal static partial class Ius
    {
        /// <summary>
        /// Plain joining with nothing in between, the same as Kuk.ConcatFormat.
        /// </summary>
        internal static string A { get; } = "{0}{1}";
    }

    internal static partial class Jqex
    {
        internal static string Utf8Name { get; } = "utf-8";
    }

    internal static partial class Kuk
    {
        internal static string ConcatFormat { get; } = "{0}{1}";
    }

    internal static partial class Ltv
    {
        internal static string ReadingFiles { get; } = "正在读取文件";
    }

    internal static partial class Vfih
    {
        internal static string ReusingDownloads { get; } = "正在复用已下载的文件";
    }

    internal static partial class Mwk
    {
        internal static string FindingHosts { get; } = "正在查找网站的域名";
    }

    internal static partial class Lobxj
    {
        /// <summary>
        /// Cookie text is split into name=value pairs on this character, with Fqyc.Space trimmed
        /// around them.
        /// </summary>
        internal static char CookieSeparator { get; } = ';';
    }

    internal static partial class Mybi
    {
        internal static char CookieValueSeparator { get; } = '=';
    }

    internal static partial class Fqyc
    {
        internal static char Space { get; } = ' ';
    }

    internal static partial class Osn
    {
        internal static char Underscore { get; } = '_';
    }

    internal static partial class Myvw
    {
        /// <summary>
        /// As with DataPathFormat, {0} must end in a separator: "data/" and "h" give
        /// "data/h/encoding.json".
        /// </summary>
        internal static string EncodingCacheFormat { get; } = "{0}{1}/encoding.json";
    }

    internal static partial class Nz
    {
        internal static string CheckingEncoding { get; } = "正在检查编码";
        /// <summary>
        /// Takes four arguments. Fewer makes string.Format throw FormatException.
        /// </summary>
        internal static string WritingUrlListPartFormat { get; } = "正在写入网址列表 {0}/{1}（{2}-{3}）";
        internal static string WritingUrlList { get; } = "正在写入网址列表";
        /// <summary>
        /// Arguments "out" and 3 give "out/urls_3.txt", in the same folder as UrlListFormat.
        /// </summary>
        internal static string UrlListPartFormat { get; } = "{0}/urls_{1}.txt";
        internal static string UrlListFormat { get; } = "{0}/urls.txt";
    }

    internal static partial class Qejb
    {
        /// <summary>
        /// {0} must end in '/', as nothing is inserted before the file name.
        /// </summary>
        internal static string FaviconFormat { get; } = "{0}favicon.ico";
    }

    internal static partial class Qk
    {
        internal static string FlashLabel { get; } = "Flash文件";
        internal static string ScriptLabel { get; } = "脚本";
        internal static string AnchorSelector { get; } = "a";
        internal static string PictureLabel { get; } = "图片";
        internal static string BgImageLabel { get; } = "背景图";
        internal static string IndexFileName { get; } = "index.html";
        internal static string FontLabel { get; } = "字体";
    }

    internal static partial class Rpi
    {
        internal static string SchemeSeparator { get; } = "://";
    }

    internal static partial class Rwt
    {
        /// <summary>
        /// Takes six arguments. Fewer makes string.Format throw FormatException.
        /// </summary>
        internal static string ItemProgressFormat { get; } = "{0}{1} 已完成 {2}，正在处理 {3}，共 {4}：{5}";
    }

    internal static partial class Sg
    {
        internal static string Bn { get; } = "额外选择器未启用";
        internal static string Dr { get; } = "授权令牌被拒绝";
    }

    internal static partial class Srwx
    {
        internal static string Utf8BomOption { get; } = "utf-8-bom";
    }

    internal static partial class Ss
    {
        /// <summary>
        /// CSS selector matching anchors that carry any target attribute.
        /// </summary>
        internal static string TargetLinkSelector { get; } = "a[target]";
        internal static string TargetAttribute { get; } = "target";
        internal static string SelfTarget { get; } = "_self";
    }

    internal static partial class Tgi
    {
        internal static string PictureFolder { get; } = "pic";
    }

    internal static partial class Vjge
    {
        internal static string PageFolder { get; } = "page";
    }

    internal static partial class Tqzw
    {
        internal static string SavingFormat { get; } = "正在保存（{0}）";
    }

    internal static partial class Tw
    {
        internal static string Jf { get; } = "图片结果未记录（{0}）";
        internal static string DownloadStartFormat { get; } = "正在下载{0}：已完成 {1}/{2}";
    }

    internal static partial class Tz
    {
        internal static string AnalyticsScript { get; } = "google-analytics";
        internal static string BuildingLookup { get; } = "正在建立查找表";
    }

    internal static partial class Wa
    {
        internal static string Downloading { get; } = "正在下载";
        internal static string Reading { get; } = "正在读取";
    }

    internal static partial class Xdvhs
    {
        internal static string PreparingFormat { get; } = "正在准备 {0}";
    }

    internal static partial class Yecf
    {
        /// <summary>
        /// "a" and "b" give "a|b". Parts must not contain '|' if keys are to stay distinct.
        /// </summary>
        internal static string LinkKeyFormat { get; } = "{0}|{1}";
    }

    internal static partial class Zz
    {
        internal static string StartPageNoResponse { get; } = "起始页没有响应";
        internal static string StartPageNotHtmlFormat { get; } = "起始页不是网页：{0}";
        internal static string UnknownError { get; } = "未知错误";
    }

    internal static partial class Vms
    {
        internal static string Ww { get; } = "img";
        internal static string Ja { get; } = "data-src";
        internal static string Dt { get; } = "data-original";
    }

    internal static partial class Knc
    {
        internal static string B { get; } = "";
    }

    internal static partial class Dll
    {
        internal static string A3() => "a3";
        internal static string A4() => "a4";
    }

    internal static partial class Ysx
    {
        /// <summary>
        /// Built anew from RunSettings.D5 on each read, so it follows later changes to D5. No
        /// separator is added.
        /// </summary>
        internal static string A3 => RunSettings.D5 + "a3.db";
    }

    internal static partial class Sxv
    {
        internal static string A4 => RunSettings.D5 + "a4.db";
    }

    internal static partial class Oxt
    {
        internal static string A6 { get; } = null;
    }

    internal static partial class Yixu
    {
        internal static string A7 { get; } = "";
    }

    internal static partial class Yzu
    {
        internal static string Ff { get; } = "";
    }

    internal static partial class Uei
    {
        internal static int B { get; } = 0;
    }

    internal static partial class Ftoe
    {
        internal static int G4 { get; } = 0;
    }

    internal static partial class Bdyk
    {
        /// <summary>
        /// One set for the whole process, so every change is seen by all readers.
        /// </summary>
        internal static HashSet<int> C { get; } = new HashSet<int>();
    }

    internal static partial class Lix
    {
        internal static bool A15 { get; } = false;
    }

    internal static partial class Itsm
    {
        /// <summary>
        /// Gives a new time on every read.
        /// </summary>
        internal static DateTime A11 => DateTime.Now;
    }

    internal static partial class Kvs
    {
        /// <summary>
        /// Never null. While Sojc.A1 is unset a new empty array is returned each read, so writes
        /// into it are lost.
        /// </summary>
        internal static string[] A8 => Sojc.A1 ?? new string[0];
    }

    internal static partial class Kys
    {
        /// <summary>
        /// Never null. While Qmva.Zs is unset a new empty list is returned each read, so items
        /// added to it are lost.
        /// </summary>
        internal static List<Kls> A9 => Qmva.Zs ?? new List<Kls>();
    }

    internal static partial class Vrhie
    {
        internal static string[] Fa { get; } = new string[0];
    }

    internal static partial class Jxgs
    {
        internal static char[] Z { get; } = new char[0];
    }

    internal static partial class Yzsao
    {
        internal static string[] Bj { get; } = new string[0];
    }

    internal static partial class Htjh
    {
        internal static char[] W { get; } = new char[0];
    }

    internal static partial class Vkfiq
    {
        internal static string[] T { get; } = new string[0];
    }

    internal static partial class Zdm
    {
        internal static char[] B { get; } = new char[0];
    }

    internal static partial class Ykre
    {
        internal static bool Http2 { get; set; }
    }

    internal static partial class Jfei
    {
        /// <summary>
        /// Null until assigned.
        /// </summary>
        internal static Dictionary<string, CachedResponse> StartPageResponses { get; set; }
    }

    internal static partial class Sojc
    {
        /// <summary>
        /// Null until assigned; read through Kvs.A8 to get an empty array instead.
        /// </summary>
        internal static string[] A1 { get; set; }
    }

    internal static partial class Qmva
    {
        /// <summary>
        /// Null until assigned; read through Kys.A9 to get an empty list instead.
        /// </summary>
        internal static List<Kls> Zs { get; set; }
    }

    internal static partial class Ins
    {
        internal static string[] X { get; set; }
    }

    internal static partial class Wbqv
    {
        internal static int A { get; set; }
    }
}

namespace Tool.Models
{
    internal static partial class Oxv
    {
        internal static string[] Ml { get; } = new string[0];
    }

    internal static partial class Lufgh
    {
        internal static char[] D7 { get; } = new char[0];
    }

    internal static partial class Ynip
    {
        internal static List<string> Li { get; } = new List<string>();
    }

    internal static partial class Hhnu
    {
        internal static string B { get; } = "";
    }
}
