using System;
using System.Diagnostics;

namespace ValmeRel
{
    /// <summary>
    /// 进程
    /// </summary>
    public class ProcessHelper
    {
        /// <summary>
        /// 用系统默认程序打开网址或文件；throwEx为false时忽略错误
        /// </summary>
        public static void Open(string target, bool throwEx)
        {
            try
            {
                Process.Start(new ProcessStartInfo(target) { UseShellExecute = true });
            }
            catch (Exception) when (!throwEx)
            {
            }
        }
    }

    /// <summary>
    /// 相对路径
    /// </summary>
    public class RelativeHelper
    {
        /// <summary>
        /// 相对地址转绝对地址，无法转换时返回null
        /// </summary>
        public static string RelativePathToUrl(Uri baseUri, string relative)
        {
            if (baseUri == null || relative == null)
            {
                return null;
            }
            return Uri.TryCreate(baseUri, relative.Trim(), out var u) ? u.AbsoluteUri : null;
        }
    }
}
