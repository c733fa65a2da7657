using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ValmeRel;
using Tool.Common;

namespace Main
{
    /// <summary>
    /// Settings window: shows the pages of an SettingsDescriptor&lt;T&gt; over the stored settings and saves them.
    /// </summary>
    internal partial class SettingsForm<TM> : TitleBarForm where TM : class, new()
    {
        private readonly SettingsDescriptor<TM> _descriptor;
        private readonly List<ISettingsPage<TM>> _pages;
        private TM _settings;

        internal SettingsForm(SettingsDescriptor<TM> x)
        {
            InitializeComponent();
            _descriptor = x;
            // The footer links of SettingsDescriptor.Ui sit at y 609 or 489, so the window follows the layout.
            ClientSize = new System.Drawing.Size(760, WindowStyle.IsFull() ? 660 : 540);
            PerformLayout();
            tabs.Size = new System.Drawing.Size(bodyPanel.ClientSize.Width - 20, bodyPanel.ClientSize.Height - 70);
            saveButton.Location = new System.Drawing.Point(20, bodyPanel.ClientSize.Height - 42);
            tabs.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            saveButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            if (x.WindowSize.HasValue)
            {
                Size = x.WindowSize.Value;
            }
            DragSize = x.DragSize;
            _pages = x.Pages?.Invoke() ?? new List<ISettingsPage<TM>>();
            foreach (var page in _pages)
            {
                var tab = new TabPage(page.Name);
                if (page is Control ctl)
                {
                    ctl.Dock = DockStyle.Fill;
                    tab.Controls.Add(ctl);
                }
                tabs.TabPages.Add(tab);
            }
            Reload = () => ShowSettings(_descriptor.Load() ?? _descriptor.CreateDefault());
            saveButton.Click += (s, e) => Save();
            Reload();
            x.Ui?.Invoke(this);
        }

        /// <summary>Holds the pages and the footer links that SettingsDescriptor.Ui adds.</summary>
        internal Panel BodyPanel => bodyPanel;

        /// <summary>Owner of the notices.</summary>
        internal Control T => this;

        /// <summary>Reloads the stored settings into the pages.</summary>
        internal System.Action Reload { get; set; }

        internal bool DragSize { get; set; }

        /// <summary>Shows the given settings on every page.</summary>
        internal void ShowSettings(TM m)
        {
            _settings = m;
            foreach (var page in _pages)
            {
                page.Fill?.Invoke(page, m, false);
            }
        }

        private void Save()
        {
            var msg = _pages.Select(p => p.Save?.Invoke(p, _settings)?.Msg).FirstOrDefault(v => v.HasValue());
            if (msg != null)
            {
                Dialogs.Alert(this, msg);
                return;
            }
            if (_descriptor.Save(_settings))
            {
                Dialogs.Success(this, "设置已保存");
                return;
            }
            Dialogs.Alert(this, "保存设置失败");
        }
    }
}
