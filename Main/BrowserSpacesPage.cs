using System;
using System.ComponentModel;
using System.Windows.Forms;
using Tool.Models;

namespace Main
{
    [ToolboxItem(false)]
    partial class BrowserSpacesPage : UserControl, ISettingsPage, ISettingsPage<Fpph>
    {
        /// <summary>
        /// t must be a BrowserSpacesPage; otherwise the cast yields null and this throws.
        /// </summary>
        public Action<ISettingsPage<Fpph>, Fpph, bool> Fill { set; get; } = new Action<ISettingsPage<Fpph>, Fpph, bool>((t, m, b) =>
        {
            (t as BrowserSpacesPage).C.Checked = m.Is_Free;
        });
        /// <summary>
        /// Saves the checkbox into Is_Free, always returning a default SettingsSaveResult.
        /// </summary>
        public Func<ISettingsPage<Fpph>, Fpph, SettingsSaveResult> Save { set; get; } = new Func<ISettingsPage<Fpph>, Fpph, SettingsSaveResult>((t, m) =>
        {
            var control = t as BrowserSpacesPage;
            m.Is_Free = control.C.Checked;
            return new SettingsSaveResult();
        });
        internal BrowserSpacesPage()
        {
            InitializeComponent();
        }
    }
}
