#region using

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ValmeRel;
using Tool.Common;
using Tool.Handler;
using Tool.Models;

#endregion

namespace Main;

/// <summary>
///     注册事件
/// </summary>
internal class MainWindowEvents
{
    /// <summary>
    /// Registers the main-window events and always returns true.
    /// </summary>
    internal static bool Register(MainForm form)
    {
        // 帮助
        form.helpMenuItem.Click += (s, e) => { ShellHelper.Ps(Obe.AsAgu(string.Format(Qcs.Ib, Zzjd.A3()))); };
        // 版本号
        form.versionMenuItem.Click += (s, e) => { ShellHelper.Ps(Obe.AsAgu(Mkxw.A4())); };
        // 搜索菜单
        var ss = new List<ToolStripMenuItem>();
        // Only top-level items that have a drop-down are handed to the menu search.
        foreach (ToolStripItem f in form.mainMenu.Items)
        {
            if (f is ToolStripMenuItem core && core.DropDownItems.Count > 0)
            {
                ss.Add(core);
            }
        }

        UiHelpers.AddMenuSearch(ss);
        // 最小托盘
        form.minimizeToTrayMenuItem.Click += (s, e) =>
        {
            // With the taskbar entry hidden, only the tray icon q remains; TrayRestore.Restore reverses both.
            form.WindowState = FormWindowState.Minimized;
            form.ShowInTaskbar = false;
            form.trayIcon.ShowBalloonTip(2000, Ro.StillRunningTitle, Ro.MinimizedToTrayText, ToolTipIcon.Info);
            
            // From the first minimize on, Notices.NtfNone notices go to the tray balloon. Each click
            // assigns it again.
            Notices.NtfNone = (timeout, title, text) =>
            {
                form.trayIcon.ShowBalloonTip(timeout, title, text, ToolTipIcon.None);
            };
        };
        // 验证数据库
        form.dataFolderMenuItem.Click += (s, e) => { ShellHelper.Ps(RunSettings.DbFolder); };
        // 弹出提醒
        form.reminderMenuItem.Click += (s,e) =>
        {
            ReminderForm reminder = new ReminderForm();
            if (WindowStyle.IsFull())
            {
                Dialogs.OpenWindow(form,reminder);
            }
            else
            {
                // In this layout the reminder is 40 px shorter than the form and placed 15 px
                // down.
                reminder.Size = new Size(reminder.Size.Width, form.Size.Height - 40);
                Dialogs.OpenWindow(form, reminder, null, true, new Point(){Y=15});
            }
        };
        // 鼠标进入时激活窗体
        form.MouseEnter += (s, e) => { form.Activate(); };
        // 单击恢复工作区
        form.restoreMenuItem.Click += (s, e) => { TrayRestore.Restore(form); };
        form.trayIcon.DoubleClick += (s, e) => { TrayRestore.Restore(form); };
        // 关闭窗体
        MainFormClosing biz = new MainFormClosing(form);
        // biz cancels closes while TaskState.IsRunning is set. The t handler below detaches it after
        // confirmation for the same reason.
        form.FormClosing += biz.HandleClosing;
        form.exitMenuItem.Click += (s, e) =>
        {
            if (!TaskState.IsRunning)
            {
                form.Close();
                form.Dispose();
            }
            else
            {
                Dialogs.Confirm(form, Ro.StopAndExitConfirm, () =>
                {
                    // 清除事件
                    form.FormClosing -= biz.HandleClosing;
                    form.Close();
                    form.Dispose();
                }, null, false);
            }
        };
        // 菜单选中效果
        foreach (var entry in ModuleRegistry.Entries)
        {
            object o = entry.FindItem(entry.Name);
            // 选中装饰效果
            if (o is ToolStripMenuItem menuItem)
            {
                menuItem.Click += (s, e) =>
                {
                    // Decorations change only when ModuleSwitcher.Show accepts the entry.
                    if (ModuleSwitcher.Show(form, entry))
                    {
                        // 取消选中菜单所有选中效果
                        foreach (var item in ModuleRegistry.Entries)
                        {
                            if (item.Decorate)
                            {
                                // Clearing runs before decorating, so the clicked item ends with
                                // the selected image and colour.
                                if (item.FindItem(item.Name) is ToolStripMenuItem tsm)
                                {
                                    tsm.Image = Images.MenuItemUnselected;
                                    tsm.ResetBackColor();
                                }
                            }
                        }

                        // 选中菜单加装饰
                        if (entry.Decorate)
                        {
                            menuItem.Image = Images.MenuItemSelected;
                            menuItem.BackColor = Color.LightBlue;
                        }
                    }
                };
            }
            else if (o is ToolStripDropDownButton dropDownButton)
            {
                // Drop-down buttons only clear decorations and are never decorated themselves.
                dropDownButton.Click += (s, e) =>
                {
                    if (ModuleSwitcher.Show(form, entry))
                    {
                        // 取消选中菜单所有选中效果
                        foreach (var item in ModuleRegistry.Entries)
                        {
                            if (item.Decorate)
                            {
                                if (item.FindItem(item.Name) is ToolStripMenuItem tsm)
                                {
                                    tsm.Image = Images.MenuItemUnselected;
                                    tsm.ResetBackColor();
                                }
                            }
                        }
                    }
                };
            }
        }

        // 切换风格
        form.compactStyleMenuItem.Click += async (s, e) =>
        {
            // Compact style is 800×560 with scrolling content and text-only menu items. It is
            // passed to WindowStyle.Set as 1.
            form.Size = new Size(800, 560);
            form.contentPanel.AutoScroll = true;
            foreach (var item in form.mainMenu.Items)
            {
                ((ToolStripItem)item).DisplayStyle = ToolStripItemDisplayStyle.Text;
            }

            await WindowStyle.Set(1);
        };
        form.fullStyleMenuItem.Click += async (s, e) =>
        {
            // Full style is 1024×728 with no scrolling and image-and-text items. It is passed as
            // 0.
            form.Size = new Size(1024, 728);
            form.contentPanel.AutoScroll = false;
            foreach (var item in form.mainMenu.Items)
            {
                ((ToolStripItem)item).DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            }

            await WindowStyle.Set(0);
        };
        return true;
    }
}
