#region using

using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ValmeRel;
using Tool.Common;
using Tool.Handler;
using Tool.Models;

#endregion

namespace Main;

/// <summary>
///     预设条件
/// </summary>
internal class PresetSettings
{
    /// <summary>
    /// Builds the settings descriptor: a UI hook that adds three footer links, plus getter, saver,
    /// factory and storage path. All of these closures share one handler.
    /// </summary>
    internal static SettingsDescriptor<AppConfig> Create()
    {
        SettingsStore<AppConfig> handler = new SettingsStore<AppConfig>();
        Func<AppConfig> create = () => new AppConfig(Peo.Ty);
        // RunState.C is replaced only after the handler reports a successful write, so a failed save
        // leaves the live settings as they were.
        Func<AppConfig, bool> upConfig = p =>
        {
            if (handler.Save(p))
            {
                RunState.C = p;
                return true;
            }

            return false;
        };
        return new SettingsDescriptor<AppConfig>
        {
            // 系统左下角快捷链接
            Ui = form =>
            {
                // Vertical position depends on the WindowStyle.IsFull() layout: 609 in one, 489 in the other.
                // Bottom-left anchoring keeps the links at that edge when the window resizes.
                int py = WindowStyle.IsFull() ? 609 : 489;
                var px = 160;
                // 恢复默认设置
                LinkLabel linkDefault = new LinkLabel
                {
                    Anchor = AnchorStyles.Bottom | AnchorStyles.Left,
                    AutoSize = true,
                    Location = new Point(px, py),
                    Text = ResetDefaultsText.Value
                };
                linkDefault.Click += (s, e) =>
                {
                    // Reset starts from a fresh create() object and overrides only the fields
                    // listed here. Every other field keeps the value the factory gives it.
                    var config = create();
                    config.B1 = 3;
                    config.B7 = true;
                    config.G2 = config.G3 = config.G4 = config.G5 = config.G6 = false;
                    config.G7 = config.G8 = config.G9 = config.G10 = config.G11 = config.G12 = false;
                    config.A9 = config.A17 = 5;
                    config.J8 = false;
                    config.Z1 = true;
                    if (upConfig(config))
                    {
                        // The form is refreshed only after a successful save. On failure the old
                        // values stay on screen and an alert is shown.
                        form.ShowSettings(config);
                        Dialogs.Success(form.T, ResetDefaultsDone.Value);
                        return;
                    }

                    Dialogs.Alert(form.T, ResetDefaultsFailed.Value);
                };
                form.BodyPanel.Controls.Add(linkDefault);

                // 导出配置
                int px2 = px + 120;
                LinkLabel linkExport = new LinkLabel
                {
                    Anchor = AnchorStyles.Bottom | AnchorStyles.Left,
                    AutoSize = true,
                    Location = new Point(px2, py),
                    Size = new Size(53, 12),
                    Text = ExportConfigText.Value
                };
                linkExport.Click += (s, e) =>
                {
                    using var sfd = new SaveFileDialog();
                    sfd.DefaultExt = ConfigFileExt.Value;
                    sfd.OverwritePrompt = true;
                    sfd.InitialDirectory = RunSettings.D5.ToFullPath();
                    sfd.Filter = ConfigFileFilter.Value;
                    // The default file name embeds the current time, so repeated exports get
                    // distinct names. OverwritePrompt still asks before replacing an existing
                    // file.
                    sfd.FileName = string.Format(ExportFileName.Format, DateTime.Now.ToString(ExportTimeFormat.Value));
                    if (sfd.ShowDialog() == DialogResult.OK)
                    {
                        var fileName = sfd.FileName;
                        var data = handler.Get();
                        if (FileHelper.TxtWrite(fileName, JsonHelper.Serialize(data), true))
                        {
                            Dialogs.Success(form.T, ExportDone.Value);
                        }
                        else
                        {
                            Dialogs.Alert(form.T, ExportFailed.Value);
                        }
                    }
                };
                form.BodyPanel.Controls.Add(linkExport);

                // 导入配置
                LinkLabel linkImport = new LinkLabel
                {
                    Anchor = AnchorStyles.Bottom | AnchorStyles.Left,
                    AutoSize = true,
                    Location = new Point(px2 + 59, py),
                    Size = new Size(53, 12),
                    Text = ImportConfigText.Value
                };
                Dialogs.File(linkImport, RunSettings.D5, ph =>
                {
                    // Import is refused with a 2-second message unless P() holds.
                    if (!P())
                    {
                        Dialogs.Message(form.T, ImportNeedsDataFolder.Value, 2000);
                        return;
                    }

                    if (FileHelper.TxtRead(ph, out var txt, true))
                    {
                        // A read failure, a null parse result and a failed save all end in the
                        // same alert below.
                        var config = JsonHelper.Deserialize<AppConfig>(txt);
                        if (config != null && upConfig(config))
                        {
                            // After success, form.Reload runs when the 500 ms notice closes. Reload may be
                            // null.
                            Dialogs.Success(form.T, ImportDone.Value, 500, new NoticeOptions
                            {
                                Close = () => { form.Reload?.Invoke(); }
                            });
                            return;
                        }
                    }

                    Dialogs.Alert(form.T, ImportFailed.Value);
                }, ConfigFileFilter.Value, null);
                form.BodyPanel.Controls.Add(linkImport);
            },
            // 取值
            Load = () => handler.Get(),
            Save = upConfig,
            Pages = GeneralSettingsPage.Pages,
            CreateDefault = create,
            StorePath = string.Format(Tw.Fg, RunSettings.D5).CreateDirByFilePath()
        };
    }

    /// <summary>
    /// True only when Vklr.Up has a non-null element at index Lmqz.M that is longer than Fiyh.G. A
    /// null list or a short list gives false rather than an exception.
    /// </summary>
    internal static bool P()
    {
        var splits = Vklr.Up;
        var index = Lmqz.M;
        return splits is not null && splits.Count > index && splits[index] is not null &&
               splits[index].Length > Fiyh.G;
    }
}
