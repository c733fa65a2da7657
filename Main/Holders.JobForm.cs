using System.Collections.Generic;

// Values read by the job screens (JobFormSetup.Wire, JobStarter, InputHistory): plain labels, tooltips and messages.
namespace Main
{
    internal static partial class Ea
    {
        internal static string StartUrlsTip { get; } = "起始网址，每行一个；使用下面的 Cookie 和用户代理获取页面";
        internal static string LayoutModes { get; } = "平铺：所有文件放在一个文件夹|自动：按文件类型分文件夹";
    }

    internal static partial class Fs
    {
        internal static string EmptyUsesDefault { get; } = "留空则使用默认值";
        internal static string FollowLinksTip { get; } = "是否跟随链接访问其他页面";
    }

    internal static partial class DefaultListSeparator
    {
        internal static string Value { get; } = ",";
    }

    internal static partial class DomainSeparator
    {
        internal static string Value { get; } = ",";
    }

    internal static partial class Vex
    {
        internal static string SiteDomainsTip { get; } = "属于该网站的域名，用逗号分隔";
        internal static string OptionalTip { get; } = "可选";
    }

    internal static partial class Nuzz
    {
        internal static string Uy { get; } = "1";
    }

    internal static partial class Ja
    {
        internal static string Ir { get; } = "任务的限制";
        internal static string Ms { get; } = "任务的限制";
        internal static string CookieTip { get; } = "每次请求都发送的 Cookie";
        internal static string UserAgentTip { get; } = "每次请求都发送的用户代理";
        internal static string EncodingTip { get; } = "保存文件的编码";
    }

    internal static partial class Cof
    {
        internal static string Mv { get; } = "图片";
    }

    internal static partial class Srs
    {
        internal static string TaskProgressTip { get; } = "任务进度";
        internal static string StepProgressTip { get; } = "当前步骤进度";
    }

    internal static partial class NamingModeTip
    {
        internal static string Value { get; } = "保存文件的命名方式";
    }

    internal static partial class So
    {
        internal static string NothingDownloaded { get; } = "没有下载任何内容";
        internal static string RuntimeMissingTip { get; } = "未安装浏览器运行时";
        internal static string Bk { get; } = "取消需要注册版";
        internal static string CancelRunningConfirm { get; } = "取消正在运行的任务？";
        internal static string UrlListFileText { get; } = "网址列表文件";
    }

    internal static partial class SaveLinkedFilesTip
    {
        internal static string Value { get; } = "同时保存页面链接的文件";
    }

    internal static partial class Jya
    {
        internal static string P { get; } = "result";
    }

    internal static partial class RightClickHint
    {
        internal static string Value { get; } = "右键单击查看操作";
    }

    internal static partial class FieldHistoryPath
    {
        /// <summary>
        /// The history file of a field: data folder, field number.
        /// </summary>
        internal static string Format { get; } = "{0}/his/{1}.json";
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

    internal static partial class CurrentJob
    {
        /// <summary>
        /// Host of the current job's start URL.
        /// </summary>
        internal static string Host { get; set; }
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
