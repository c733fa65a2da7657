// Values read by the regex tester and builder (RegexTester.cs, RegexPartLogic.cs, RuleDialogLogic.cs, TwoPaneText).
namespace Tool.Common
{
    internal static partial class Nz
    {
        // RegexTester: tester messages
        internal static string EnterPatternMsg { get; } = "请输入要测试的正则表达式。";
        internal static string InvalidPatternMsg { get; } = "正则表达式无效。";
        internal static string MatchCountFormat { get; } = "匹配数：{0}";

        // CharacterPartLogic: character part
        internal static string DescriptionLabel { get; } = "说明：";
        internal static string MatchPrefix { get; } = "匹配";
        internal static string AnyText { get; } = "任意";
        internal static string SelectCharClassMsg { get; } = "请选择一个字符类。";
        internal static string CheckCharClassOrTypeMsg { get; } = "请勾选一个字符类或输入字符。";
        internal static string AndText { get; } = "和";
        internal static string AnyExceptFormat { get; } = "除{0}以外的任意字符";
        internal static string OneOfFormat { get; } = "{0}中的一个";
        internal static string NotFormat { get; } = "非{0}";
        /// <summary>
        /// string.Format inserts {0} as it stands. "a-z" gives "[^a-z]", so a "]" or "\" inside
        /// must already be escaped.
        /// </summary>
        internal static string NegatedClassFormat { get; } = "[^{0}]";
        internal static string CharClassFormat { get; } = "[{0}]";

        // PartGridLogic: anchors of the composed pattern
        internal static string StartAnchor { get; } = "^";
        /// <summary>
        /// Together with StartAnchor, this makes the composed pattern match the whole input rather
        /// than a part of it.
        /// </summary>
        internal static string EndAnchor { get; } = "$";

        // RepetitionPartLogic: repetition part (code, description, short text)
        internal static string OnceCode { get; } = "";
        internal static string OnceText { get; } = "一次";
        internal static string OnceShort { get; } = "";
        internal static string OptionalCode { get; } = "?";
        internal static string OptionalText { get; } = "零次或一次";
        internal static string OptionalShort { get; } = "（可选）";
        internal static string OneOrMoreCode { get; } = "+";
        internal static string OneOrMoreText { get; } = "一次或多次";
        internal static string OneOrMoreShort { get; } = "（一个或多个）";
        internal static string ExactCountText { get; } = "正好 {0} 次";
        internal static string MinCountText { get; } = "至少 {0} 次";
        /// <summary>
        /// Doubled braces are literal braces for string.Format. 2 and 5 give "{2,5}".
        /// </summary>
        internal static string RangeCode { get; } = "{{{0},{1}}}";
        internal static string RangeText { get; } = "{0} 到 {1} 次";
        internal static string RangeShort { get; } = "（{0} 到 {1}）";
        internal static string EnterNonNegativeMsg { get; } = "请输入 0 或更大的整数。";
        internal static string MinAboveMaxMsg { get; } = "最小值大于最大值。";
        internal static string SelectRepeatMsg { get; } = "请选择重复次数。";
        internal static string FewestText { get; } = "，尽可能少";
        /// <summary>
        /// Works on any quantifier: "+" gives "+?" and "{2,5}" gives "{2,5}?".
        /// </summary>
        internal static string LazyCodeFormat { get; } = "{0}?";
        internal static string LazyShort { get; } = "，懒惰模式";

        // RuleDialogLogic: rule dialog
        internal static string KnownCodesFormat { get; } = "已知{0}：{1}";
        internal static string OneCodePerLineFormat { get; } = "每行一个码{0}";
        internal static string KnownCodesHint { get; } = "上下键选择已知的码，回车选用，Esc 关闭列表";
        internal static string QuotesTitle { get; } = "（引号）";
        /// <summary>
        /// Space-separated, and it includes the curly quotes as well as the ASCII ones.
        /// </summary>
        internal static string QuoteChars { get; } = "\" ' “ ” ‘ ’";
        internal static string DigitsTitle { get; } = "（数字）";
        internal static string DigitChars { get; } = "0 1 2 3 4 5 6 7 8 9";
        internal static string BuildFromPartsText { get; } = "由字符类和重复次数生成码";
        internal static string RuleDescriptionLabel { get; } = "说明：";
        internal static string EnterCodeMsg { get; } = "请至少输入一个码。";
        internal static string MatchCaseText { get; } = "（区分大小写）";
        internal static string CodeJoin { get; } = ", ";
        internal static string UnknownText { get; } = "未知";
    }

    internal static partial class Zz
    {
        internal static string TextPaneTitle { get; } = "文本";
        internal static string MatchesPaneTitle { get; } = "匹配结果";
        internal static string HighlightPaneTitle { get; } = "高亮显示";
        /// <summary>
        /// {0} is the total count and {1} how many are listed. The two differ when the list is
        /// capped.
        /// </summary>
        internal static string MatchCountListedFormat { get; } = "匹配数：{0}，列出前 {1} 个";
        /// <summary>
        /// Wraps each highlighted match together with MarkEnd. A text that already contains
        /// "&lt;&lt;" or "&gt;&gt;" reads ambiguously.
        /// </summary>
        internal static string MarkStart { get; } = "<<";
        internal static string MarkEnd { get; } = ">>";
        internal static string HighlightedCountFormat { get; } = "已高亮前 {0} 个匹配";
    }
}

namespace Main
{
    internal static class Air { internal static string Cy { get; } = "{0}{1}"; }
    internal static class Camdi { internal static string Q { get; } = "{0}{1}"; }
    internal static class Iujbp { internal static string H1 { get; } = "{0}{1}"; }
    internal static class Czs { internal static string Nb { get; } = "{0}{1}"; }
    /// <summary>
    /// Separates the listed character classes, whereas AndText joins them in the description.
    /// </summary>
    internal static class CharClassJoin { internal static string Value { get; } = ", "; }
    internal static class EditColumn { internal static string Name { get; } = "编辑"; }
    internal static class DeleteColumn { internal static string Name { get; } = "删除"; }
    internal static class Weu { internal static string Y { get; } = "{0}{1}"; }
    /// <summary>
    /// Doubled braces are literal. 3 gives "{3}".
    /// </summary>
    internal static class ExactCountCode { internal static string Format { get; } = "{{{0}}}"; }
    internal static class ExactCountShort { internal static string Format { get; } = "（{0} 次）"; }
    /// <summary>
    /// The trailing comma leaves the upper bound open. 2 gives "{2,}".
    /// </summary>
    internal static class MinCountCode { internal static string Format { get; } = "{{{0},}}"; }
    internal static class MinCountShort { internal static string Format { get; } = "（至少 {0}）"; }
    internal static class Jgyj { internal static string N { get; } = "{0}{1}"; }
    internal static class DefaultFontName { internal static string Value { get; } = "Microsoft YaHei"; }
}
