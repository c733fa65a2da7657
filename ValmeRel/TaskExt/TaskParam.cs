using System;

namespace ValmeRel.TaskExt
{
    /// <summary>
    /// Options for running Method per item, with a MaxThread limit, a Report callback and Sleep in
    /// milliseconds.
    /// </summary>
    public class TaskParam<T>
    {
        /// <summary>
        /// 执行方法
        /// </summary>
        public Action<T> Method { get; set; }

        /// <summary>
        /// 最大线程数量
        /// </summary>
        public int MaxThread { get; set; }

        /// <summary>
        /// 报告
        /// </summary>
        public Action<ReportTypeEnum, int, int, T, int> Report { get; set; }

        /// <summary>
        /// 睡眠毫秒数
        /// </summary>
        public int Sleep { get; set; }
    }

    /// <summary>
    /// Same options, except that Method returns a TReturn.
    /// </summary>
    public class TaskParam<T, TReturn>
    {
        /// <summary>
        /// 执行方法
        /// </summary>
        public Func<T, TReturn> Method { get; set; }

        /// <summary>
        /// 最大线程数量
        /// </summary>
        public int MaxThread { get; set; }

        /// <summary>
        /// 报告
        /// </summary>
        public Action<ReportTypeEnum, int, int, T, int> Report { get; set; }

        /// <summary>
        /// 睡眠毫秒数
        /// </summary>
        public int Sleep { get; set; }
    }
}
