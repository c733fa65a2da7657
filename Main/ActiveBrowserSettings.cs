using System.Collections.Generic;

namespace Main
{
    internal class ActiveBrowserSettings
    {
        /// <summary>Makes h the settings in force; CookieSync.Apply applies its cookies and user agent only after this.</summary>
        internal static void Set(Fpph h)
        {
            BrowserSettingsInForce.Items = h == null ? new List<Fpph>() : new List<Fpph> { h };
        }
    }

}
