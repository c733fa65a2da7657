namespace ValmeRel.Strings
{
    /// <summary>
    /// 变量
    /// </summary>
    public class StringConst
    {
        /// <summary>
        /// nbsp
        /// </summary>
        public static string NonBreakingSpace { get => "\u00A0"; }
    }
}
