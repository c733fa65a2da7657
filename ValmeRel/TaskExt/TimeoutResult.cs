namespace ValmeRel.TaskExt
{
    /// <summary>
    /// Pairs a result Value with a flag telling whether the call timed out.
    /// </summary>
    public class TimeoutResult<T>
    {
        /// <summary>
        /// 执行结果
        /// </summary>
        public T Value { get; set; }
        /// <summary>
        /// 是否执行超时
        /// </summary>
        public bool IsTimeout { get; set; }
    }
}
