using System.Collections.Generic;

// Values read by the job screens (Stu.Rd, Mseu, Pvuaw): plain labels, tooltips and messages.
namespace Main
{
    internal static partial class Ea
    {
        internal static string Pp { get; } = "起始网址，每行一个；使用下面的 Cookie 和用户代理获取页面";
        internal static string Eh { get; } = "平铺：所有文件放在一个文件夹|自动：按文件类型分文件夹";
    }

    internal static partial class Fs
    {
        internal static string Kf { get; } = "留空则使用默认值";
        internal static string Ul { get; } = "是否跟随链接访问其他页面";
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
        internal static string Eg { get; } = "属于该网站的域名，用逗号分隔";
        internal static string En { get; } = "可选";
    }

    internal static partial class Nuzz
    {
        internal static string Uy { get; } = "1";
    }

    internal static partial class Ja
    {
        internal static string Ir { get; } = "任务的限制";
        internal static string Ms { get; } = "任务的限制";
        internal static string Gl { get; } = "每次请求都发送的 Cookie";
        internal static string Jm { get; } = "每次请求都发送的用户代理";
        internal static string Ik { get; } = "保存文件的编码";
    }

    internal static partial class Cof
    {
        internal static string Mv { get; } = "图片";
    }

    internal static partial class Srs
    {
        internal static string Hp { get; } = "任务进度";
        internal static string Na { get; } = "当前步骤进度";
    }

    internal static partial class Eu
    {
        internal static string Bm { get; } = "保存文件的命名方式";
    }

    internal static partial class So
    {
        internal static string Mb { get; } = "没有下载任何内容";
        internal static string Ca { get; } = "未安装浏览器运行时";
        internal static string Bk { get; } = "取消需要注册版";
        internal static string Cn { get; } = "取消正在运行的任务？";
        internal static string Fi { get; } = "网址列表文件";
    }

    internal static partial class Urye
    {
        internal static string Bz { get; } = "同时保存页面链接的文件";
    }

    internal static partial class Jya
    {
        internal static string P { get; } = "result";
    }

    internal static partial class Qkmym
    {
        internal static string P { get; } = "右键单击查看操作";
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
