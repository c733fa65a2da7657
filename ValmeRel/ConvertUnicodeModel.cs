namespace ValmeRel
{
    /// <summary>
    /// Holds one converted character: its index in the source text, its Unicode code text, and the
    /// decimal code value.
    /// </summary>
    public  class ConvertUnicodeModel
    {
        /// <summary>
        /// 需转换的汉字的索引
        /// </summary>
        public int Position { get; set; }

        /// <summary>
        /// 汉字的Unicode编码
        /// </summary>
        public string Unicode { get; set; }

        /// <summary>
        /// 转换后的10进制编码
        /// </summary>
        public uint Result { get; set; }
    }

}
