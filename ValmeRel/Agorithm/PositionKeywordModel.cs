namespace ValmeRel.Agorithm
{
    /// <summary>
    /// 关键字在文本中的位置
    /// </summary>
    public class PositionKeywordModel<T>
    {
        /// <summary>
        /// 起始位置
        /// </summary>
        public int Position { get; set; }

        /// <summary>
        /// 关键字
        /// </summary>
        public string Keyword { get; set; }

        /// <summary>
        /// 关键字对应的对象
        /// </summary>
        public T Obj { get; set; }
    }
}
