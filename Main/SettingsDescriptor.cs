using System;
using System.Collections.Generic;
using System.Drawing;

namespace Main
{
    /// <summary>
    /// Settings descriptor that SettingsForm&lt;T&gt; shows: Ui adds extra controls, Load reads the stored settings,
    /// Save saves them, Pages makes the pages, CreateDefault makes defaults, StorePath is the storage path, WindowSize the window size,
    /// DragSize whether the window may be resized, Offset its offset.
    /// </summary>
    internal class SettingsDescriptor<T> where T : class, new()
    {
        public Action<SettingsForm<T>> Ui { get; set; }
        public Func<T> Load { get; set; }
        public Func<T, bool> Save { get; set; }
        public Func<List<ISettingsPage<T>>> Pages { get; set; }
        public Func<T> CreateDefault { get; set; }
        public string StorePath { get; set; }
        public Size? WindowSize { get; set; }
        public bool DragSize { get; set; }
        public Point Offset { get; set; }
    }

    /// <summary>
    /// Result of a settings page's save; a message means the page refused its values.
    /// </summary>
    internal class SettingsSaveResult
    {
        public string Msg { get; set; }
    }

    /// <summary>
    /// Marks a UserControl as a settings page.
    /// </summary>
    internal interface ISettingsPage
    {
    }
}
