using System;
using System.Diagnostics;

namespace ValmeRel
{
    /// <summary>
    /// 日志
    /// </summary>
    public class LogHelper
    {
        /// <summary>
        /// 严重错误
        /// </summary>
        public static void Fatal(string message, Exception ex)
        {
            Trace.TraceError("{0:yyyy-MM-dd HH:mm:ss} {1} {2}", DateTime.Now, message, ex);
        }
    }
}
