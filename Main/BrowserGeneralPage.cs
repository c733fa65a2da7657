using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Main
{
    /// <summary>
    /// General page of the browser's settings: auto-visit (D1–D4), the URL rules (B1–B3) and replay (E1–E3);
    /// a list box holds one item a line, a request header "name: value".
    /// </summary>
    [ToolboxItem(false)]
    partial class BrowserGeneralPage : UserControl, ISettingsPage, ISettingsPage<Fpph>
    {
        /// <summary>
        /// The cast means Fill works only with this page, and the bool argument is ignored. Setting
        /// Value throws if a number lies outside 0 to 99999.
        /// </summary>
        public Action<ISettingsPage<Fpph>, Fpph, bool> Fill { set; get; } = (t, m, b) =>
        {
            var c = (BrowserGeneralPage)t;
            c.autoVisitCheckBox.Checked = m.D1;
            c.maxDepthNumericUpDown.Value = m.D2;
            c.queueLimitNumericUpDown.Value = m.D3;
            c.secondsPerPageNumericUpDown.Value = m.D4;
            c.allowedHostsTextBox.Lines = m.B1.ToArray();
            c.allowedPathsTextBox.Lines = m.B2.ToArray();
            c.deniedPathsTextBox.Lines = m.B3.ToArray();
            c.replayCheckBox.Checked = m.E1;
            // Headers are shown as "name: value" lines, the same form Save parses back.
            c.headersTextBox.Lines = m.E2.Select(p => p.Key + ": " + p.Value).ToArray();
            c.notSavedHostsTextBox.Lines = m.E3.ToArray();
        };

        /// <summary>Refuses a header line without ':' before writing anything back.</summary>
        public Func<ISettingsPage<Fpph>, Fpph, SettingsSaveResult> Save { set; get; } = (t, m) =>
        {
            var c = (BrowserGeneralPage)t;
            var hs = NonEmptyLines(c.headersTextBox);
            // IndexOf below 1 rejects both a line with no colon and one that starts with a colon,
            // which would leave an empty name. Returning here leaves the model untouched.
            if (hs.Any(p => p.IndexOf(':') < 1))
                return new SettingsSaveResult { Msg = "请求头每行应为“名称: 值”" };
            m.D1 = c.autoVisitCheckBox.Checked;
            m.D2 = (int)c.maxDepthNumericUpDown.Value;
            m.D3 = (int)c.queueLimitNumericUpDown.Value;
            m.D4 = (int)c.secondsPerPageNumericUpDown.Value;
            m.B1 = NonEmptyLines(c.allowedHostsTextBox);
            m.B2 = NonEmptyLines(c.allowedPathsTextBox);
            m.B3 = NonEmptyLines(c.deniedPathsTextBox);
            m.E1 = c.replayCheckBox.Checked;
            m.E2 = new Dictionary<string, string>();
            // Each line is split at its first colon, so "X-Time: 10:30" gives the name "X-Time"
            // and the value "10:30". A repeated name keeps its last value, and names differing
            // only in case stay as separate entries.
            foreach (var h in hs)
                m.E2[h.Substring(0, h.IndexOf(':')).Trim()] = h.Substring(h.IndexOf(':') + 1).Trim();
            m.E3 = NonEmptyLines(c.notSavedHostsTextBox);
            return new SettingsSaveResult();
        };

        /// <summary>
        /// Each line is trimmed, and blank lines are dropped.
        /// </summary>
        private static List<string> NonEmptyLines(TextBox t) => t.Lines.Select(p => p.Trim()).Where(p => p.Length > 0).ToList();

        internal BrowserGeneralPage()
        {
            InitializeComponent();
        }
    }
}
