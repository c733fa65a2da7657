using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Tool.Models;

namespace Main
{
    /// <summary>
    /// The settings page of the global settings AppConfig: a property grid over the shown settings, so
    /// that edits land in the object that Zdg saves.
    /// </summary>
    [ToolboxItem(false)]
    internal class Cmxe : UserControl, IUb, IU<AppConfig>
    {
        /// <summary>The pages of the settings window (Xliw.C).</summary>
        internal static Func<List<IU<AppConfig>>> Y1 => () => new List<IU<AppConfig>> { new Cmxe() };

        internal readonly PropertyGrid G = new PropertyGrid { Dock = DockStyle.Fill, ToolbarVisible = false };

        public Action<IU<AppConfig>, AppConfig, bool> A1 { get; set; } = (t, m, b) => ((Cmxe)t).G.SelectedObject = m;

        public Func<IU<AppConfig>, AppConfig, Rcm> A2 { get; set; } = (t, m) => new Rcm();

        internal Cmxe()
        {
            Name = "常规设置";
            Controls.Add(G);
        }
    }
}
