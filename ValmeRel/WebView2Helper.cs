using System;
using Microsoft.Web.WebView2.Core;

namespace ValmeRel
{
    /// <summary>
    /// WebView2 运行时
    /// </summary>
    public class WebView2Helper
    {
        /// <summary>
        /// 是否已安装 WebView2 运行时（能取得浏览器版本）
        /// </summary>
        public static bool IsInstalledRuntime()
        {
            try
            {
                return !string.IsNullOrWhiteSpace(CoreWebView2Environment.GetAvailableBrowserVersionString());
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
