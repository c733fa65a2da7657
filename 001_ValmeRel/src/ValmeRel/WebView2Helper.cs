using System;
using System.Linq;
using System.Reflection;

namespace ValmeRel
{
    /// <summary>
    /// WebView2 运行时
    /// </summary>
    public class WebView2Helper
    {
        private const string EnvType = "Microsoft.Web.WebView2.Core.CoreWebView2Environment";

        /// <summary>
        /// 是否已安装 WebView2 运行时（能取得浏览器版本）
        /// </summary>
        public static bool IsInstalledRuntime()
        {
            try
            {
                var t = AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(EnvType, false)).FirstOrDefault(p => p != null)
                    ?? typeof(WebView2Helper).Assembly.GetReferencedAssemblies().Where(p => p.Name.StartsWith("Microsoft.Web.WebView2"))
                        .Select(Load).Select(a => a?.GetType(EnvType, false)).FirstOrDefault(p => p != null);
                var m = t?.GetMethod("GetAvailableBrowserVersionString", new Type[0]) ?? t?.GetMethod("GetAvailableBrowserVersionString", new[] { typeof(string) });
                if (m == null)
                {
                    return false;
                }
                var v = m.Invoke(null, m.GetParameters().Length == 0 ? new object[0] : new object[] { null }) as string;
                return !string.IsNullOrWhiteSpace(v);
            }
            catch (Exception)
            {
                return false;
            }
        }

        private static Assembly Load(AssemblyName name)
        {
            try
            {
                return Assembly.Load(name);
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
