using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Tool.Common;

namespace Main
{
    /// <summary>
    /// The controls of a job screen that JobFormSetup.Wire wires; every one is optional.
    /// </summary>
    internal class JobFormControls
    {
        internal UserControl Owner { get; set; }
        internal TextBoxBase UrlBox { get; set; }
        internal TextBox DomainBox { get; set; }
        internal TextBox A4 { get; set; }
        internal TextBox A5 { get; set; }
        internal TextBox A6 { get; set; }
        internal TextBox A7 { get; set; }
        internal ComboBox A8 { get; set; }
        internal ComboBox A9 { get; set; }
        internal ComboBox B1 { get; set; }
        internal TextBox CookieBox { get; set; }
        internal ComboBox UserAgentList { get; set; }
        internal TextBox UserAgentBox { get; set; }
        internal ComboBox EncodingList { get; set; }
        internal ComboBox B6 { get; set; }
        internal TextBox OutputDirBox { get; set; }
        internal ComboBox LayoutList { get; set; }
        internal TextBox B9 { get; set; }
        internal TextBox C1 { get; set; }
        internal TextBox C2 { get; set; }
        internal TextBox C3 { get; set; }
        internal TextBox C4 { get; set; }
        internal TextBox C5 { get; set; }
        internal CheckBox C6 { get; set; }
        internal Button PageEditorButton { get; set; }
        internal Button OutputDirButton { get; set; }
        internal Button CancelButton { get; set; }
        internal Button StartButton { get; set; }
        internal Button SwitchButton { get; set; }
        internal Func<object> CreateSwitchTarget { get; set; }
        internal Label ResultLabel { get; set; }
        internal Button UrlListButton { get; set; }
        internal ProgressBar TotalProgress { get; set; }
        internal ProgressBar StepProgress { get; set; }
        internal Label StepLabel { get; set; }
        internal Label ElapsedLabel { get; set; }
        internal JobFormFileDefaults FileDefaults { get; set; }
        internal CheckBox ScriptsCheckBox { get; set; }
        internal CheckBox StylesCheckBox { get; set; }
        internal CheckBox ImagesCheckBox { get; set; }
        internal CheckBox BackgroundsCheckBox { get; set; }
        internal CheckBox FontsCheckBox { get; set; }
        internal CheckBox FlashCheckBox { get; set; }
        internal CheckBox FilesCheckBox { get; set; }
        internal CheckBox F9 { get; set; }

        /// <summary>
        /// The text behind ResultLabel's actions; JobFormSetup.Wire asks for it only in the registered edition.
        /// </summary>
        internal bool TryGetResultPath(out string s)
        {
            // A Tag of any other type reads as null, and whitespace-only text counts as no path.
            s = ResultLabel?.Tag as string;
            return !string.IsNullOrWhiteSpace(s);
        }

        /// <summary>
        /// Shows ResultLabel's action menu at p.
        /// </summary>
        internal void ShowResultMenu(string s, Point p)
        {
            // The menu has a single item showing s. Choosing it passes that same s to
            // ShellHelper.Ps.
            var cm = new ContextMenu();
            cm.MenuItems.Add(s, (a, b) => ShellHelper.Ps(s));
            // p is taken relative to ResultLabel, so ResultLabel must be set even though other
            // controls are optional.
            cm.Show(ResultLabel, p);
        }
    }

    /// <summary>
    /// The per-kind defaults of JobFormControls.FileDefaults (QrWatermark, QrLaser), set when a file is chosen.
    /// </summary>
    internal class JobFormFileDefaults
    {
        internal string A1 { get; set; }
        internal string A2 { get; set; }
        internal List<string> B1 { get; set; }
        internal List<string> B2 { get; set; }
        internal List<string> B3 { get; set; }
    }
}
