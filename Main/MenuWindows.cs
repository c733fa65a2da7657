using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Tool.Models;

namespace Main
{
    /// <summary>
    /// Windows opened from menu items; MenuWindowEvents.Register hooks each entry (MenuWindowsSetup.Declare fills the list first).
    /// </summary>
    internal static class MenuWindows
    {
        internal static List<WindowEntry> Entries { get; set; } = new List<WindowEntry>();
    }

    /// <summary>
    /// One window entry: Name is the menu item's name, FindItem finds the item by that name, Create makes the
    /// window and Opened runs once it is open.
    /// </summary>
    internal class WindowEntry
    {
        public string Name { get; set; }
        public Func<string, object> FindItem { get; set; }
        public Func<object> Create { get; set; }
        public Action<TitleBarForm> Opened { get; set; }
    }

    /// <summary>
    /// Declares the windows of the menu (settings, licence) before MenuWindowEvents.Register hooks them.
    /// </summary>
    internal static class MenuWindowsSetup
    {
        internal static void Declare(MainForm form)
        {
            Func<string, object> find = name => ModuleEntry.FindByName(form.mainMenu.Items, name);
            MenuWindows.Entries = new List<WindowEntry>
            {
                new WindowEntry { Name = nameof(MainForm.wset), FindItem = find, Create = () => new SettingsForm<AppConfig>(PresetSettings.Create()) },
                new WindowEntry { Name = nameof(MainForm.wreg), FindItem = find, Create = () => new Yqn() },
                new WindowEntry { Name = nameof(MainForm.wweb), FindItem = find, Create = () => new BrowserForm(new BrowserOpenArgs { StartUrl = "about:blank", HomeUri = new Uri("about:blank") }) },
            };
        }
    }
}
