using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Tool.Models;

namespace Main
{
    /// <summary>
    /// The settings page of the global settings AppConfig: a property grid over the shown settings, so
    /// that edits land in the object that SettingsForm saves.
    /// </summary>
    [ToolboxItem(false)]
    internal class GeneralSettingsPage : UserControl, ISettingsPage, ISettingsPage<AppConfig>
    {
        /// <summary>The pages of the settings window (SettingsDescriptor.Pages).</summary>
        internal static Func<List<ISettingsPage<AppConfig>>> Pages => () => new List<ISettingsPage<AppConfig>> { new GeneralSettingsPage() };

        internal readonly PropertyGrid Grid = new PropertyGrid { Dock = DockStyle.Fill, ToolbarVisible = false };

        public Action<ISettingsPage<AppConfig>, AppConfig, bool> Fill { get; set; } = (t, m, b) => ((GeneralSettingsPage)t).Grid.SelectedObject = m;

        public Func<ISettingsPage<AppConfig>, AppConfig, SettingsSaveResult> Save { get; set; } = (t, m) => new SettingsSaveResult();

        internal GeneralSettingsPage()
        {
            Name = "常规设置";
            Controls.Add(Grid);
        }
    }
}
