// Values of Tool.Common that the job screens (JobFormSetup.Wire, JobStarter) read: labels, tooltips, messages.
namespace Tool.Common
{
    internal static partial class Nz
    {
        internal static string StartUrlHint { get; } = "要下载的网站的起始网址";
    }

    internal static partial class Qk
    {
        /// <summary>
        /// Both start with punctuation, so they are appended to another hint rather than shown
        /// alone.
        /// </summary>
        internal static string MultiLineHint { get; } = "，可填多个，每行一个";
        internal static string SinglePageHint { get; } = "；只保存该页面";
    }

    internal static partial class Ss
    {
        /// <summary>
        /// Takes one argument.
        /// </summary>
        internal static string OriginalSizeHintFormat { get; } = "填 1 时还会保存原尺寸的{0}";
        internal static string UserAgentChanged { get; } = "用户代理已更改";
    }

    internal static partial class Wa
    {
        internal static string UnlimitedText { get; } = "不限";
        internal static string NoneText { get; } = "无";
        internal static string DefaultText { get; } = "默认";
        internal static string Tg { get; } = "当前版本不可修改";
        internal static string CustomText { get; } = "自定义";
    }

    internal static partial class Tz
    {
        internal static string UrlFileHint { get; } = "文本文件，每行一个网址";
        /// <summary>
        /// 12 gives "12 个网址".
        /// </summary>
        internal static string UrlCountFormat { get; } = "{0} 个网址";
        internal static string Nk { get; } = "需要注册版";
    }

    internal static partial class Sg
    {
        internal static string JobFailed { get; } = "任务因错误而停止";
    }

    internal static partial class Eb
    {
        /// <summary>
        /// The two fixed numbers of A6 and A7, joined by New.Cb.
        /// </summary>
        internal static string Nk { get; } = "5" + New.Cb + "3";
    }

    internal static partial class New
    {
        /// <summary>
        /// Eb.Nk is built from this, so "," gives "5,3".
        /// </summary>
        internal static string Cb { get; } = ",";
    }
}
