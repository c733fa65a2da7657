using System;
using Microsoft.Web.WebView2.Core;

namespace Main
{
    internal static class WebView2Helper
    {
        /// <summary>True when a WebView2 runtime answers with its version.</summary>
        internal static bool IsInstalledRuntime()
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
