// Values read by the regex tester and builder (Rue.cs, uil.cs, Sue.cs, Drts).
namespace Tool.Common
{
    internal static partial class Nz
    {
        // Rue: tester messages
        internal static string Id { get; } = "请输入要测试的正则表达式。";
        internal static string Lg { get; } = "正则表达式无效。";
        internal static string Wa { get; } = "匹配数：{0}";

        // Ceu: character part
        internal static string Di { get; } = "说明：";
        internal static string Tk { get; } = "匹配";
        internal static string Nt { get; } = "任意";
        internal static string Xy { get; } = "请选择一个字符类。";
        internal static string Bp { get; } = "请勾选一个字符类或输入字符。";
        internal static string Fj { get; } = "和";
        internal static string Qd { get; } = "除{0}以外的任意字符";
        internal static string Tr { get; } = "{0}中的一个";
        internal static string Sp { get; } = "非{0}";
        internal static string Hj { get; } = "[^{0}]";
        internal static string Vj { get; } = "[{0}]";

        // Gue: anchors of the composed pattern
        internal static string Jx { get; } = "^";
        internal static string Bg { get; } = "$";

        // Lue: repetition part (code, description, short text)
        internal static string Ns { get; } = "";
        internal static string Ba { get; } = "一次";
        internal static string Um { get; } = "";
        internal static string So { get; } = "?";
        internal static string Xi { get; } = "零次或一次";
        internal static string Qc { get; } = "（可选）";
        internal static string Ro { get; } = "+";
        internal static string Gc { get; } = "一次或多次";
        internal static string Cc { get; } = "（一个或多个）";
        internal static string Vp { get; } = "正好 {0} 次";
        internal static string Xd { get; } = "至少 {0} 次";
        internal static string No { get; } = "{{{0},{1}}}";
        internal static string Wu { get; } = "{0} 到 {1} 次";
        internal static string Fk { get; } = "（{0} 到 {1}）";
        internal static string Kl { get; } = "请输入 0 或更大的整数。";
        internal static string Rc { get; } = "最小值大于最大值。";
        internal static string Rp { get; } = "请选择重复次数。";
        internal static string Dd { get; } = "，尽可能少";
        internal static string Xw { get; } = "{0}?";
        internal static string Np { get; } = "，懒惰模式";

        // Sue: rule dialog
        internal static string Qr { get; } = "已知{0}：{1}";
        internal static string Be { get; } = "每行一个码{0}";
        internal static string Uu { get; } = "上下键选择已知的码，回车选用，Esc 关闭列表";
        internal static string Im { get; } = "（引号）";
        internal static string Ou { get; } = "\" ' “ ” ‘ ’";
        internal static string Gq { get; } = "（数字）";
        internal static string Tx { get; } = "0 1 2 3 4 5 6 7 8 9";
        internal static string Xa { get; } = "由字符类和重复次数生成码";
        internal static string Yl { get; } = "说明：";
        internal static string Bf { get; } = "请至少输入一个码。";
        internal static string Ym { get; } = "（区分大小写）";
        internal static string Hb { get; } = ", ";
        internal static string Uy { get; } = "未知";
    }

    internal static partial class Zz
    {
        internal static string Jw { get; } = "文本";
        internal static string Cn { get; } = "匹配结果";
        internal static string Tq { get; } = "高亮显示";
        internal static string Bu { get; } = "匹配数：{0}，列出前 {1} 个";
        internal static string Dw { get; } = "<<";
        internal static string Uq { get; } = ">>";
        internal static string Pd { get; } = "已高亮前 {0} 个匹配";
    }
}

namespace Main
{
    internal static class Air { internal static string Cy { get; } = "{0}{1}"; }
    internal static class Camdi { internal static string Q { get; } = "{0}{1}"; }
    internal static class Iujbp { internal static string H1 { get; } = "{0}{1}"; }
    internal static class Czs { internal static string Nb { get; } = "{0}{1}"; }
    internal static class Opax { internal static string O { get; } = ", "; }
    internal static class Qom { internal static string Bu { get; } = "编辑"; }
    internal static class Drr { internal static string T6 { get; } = "删除"; }
    internal static class Weu { internal static string Y { get; } = "{0}{1}"; }
    internal static class Obmx { internal static string Qs { get; } = "{{{0}}}"; }
    internal static class Dnz { internal static string Ke { get; } = "（{0} 次）"; }
    internal static class Teo { internal static string P1 { get; } = "{{{0},}}"; }
    internal static class Orrk { internal static string Ub { get; } = "（至少 {0}）"; }
    internal static class Jgyj { internal static string N { get; } = "{0}{1}"; }
    internal static class Zavn { internal static string W1 { get; } = "Microsoft YaHei"; }
}
