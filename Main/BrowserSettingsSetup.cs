using System;
using System.Collections.Generic;
using System.IO;
using Tool.Common;

namespace Main
{
    internal class BrowserSettingsSetup
    {
        /// <summary>The settings dialog of the browser: its pages BrowserGeneralPage and BrowserSpacesPage over pm.H, saved with BrowserSettingsStore.Save.</summary>
        internal static Func<SettingsDescriptor<Fpph>> Descriptor(BrowserContext pm, BrowserView pv, BrowserOpenArgs pr)
        {
            return () => new SettingsDescriptor<Fpph>
            {
                Load = () => pm.Settings,
                Save = h =>
                {
                    pm.Settings = h;
                    return BrowserSettingsStore.Save(pm);
                },
                Pages = () => new List<ISettingsPage<Fpph>> { new BrowserGeneralPage(), new BrowserSpacesPage { Name = "消除空格" } },
                CreateDefault = () => CreateDefault(pm, pr),
                StorePath = Path.Combine(Gv.Dr, "browser.db")
            };
        }

        /// <summary>New settings: recording off, only the start host allowed, auto-visit off (depth 3, 100 links,
        /// 3 seconds a page).</summary>
        internal static Fpph CreateDefault(BrowserContext pm, BrowserOpenArgs pr)
        {
            var h = new Fpph { D2 = 3, D3 = 100, D4 = 3 };
            if (!string.IsNullOrEmpty(pr?.HomeUri?.Host))
                h.B1.Add(pr.HomeUri.Host);
            return h;
        }
    }
}
