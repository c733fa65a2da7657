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
internal class Hyaz
{
    /// <summary>
    /// Registers the main-window events and always returns true.
    /// </summary>
    internal static bool A(Tnlh form)
    {
        // 帮助
        form.e.Click += (s, e) => { ShellHelper.Ps(Obe.AsAgu(string.Format(Qcs.Ib, Zzjd.A3()))); };
        // 版本号
        form.i.Click += (s, e) => { ShellHelper.Ps(Obe.AsAgu(Mkxw.A4())); };
        // 搜索菜单
        var ss = new List<ToolStripMenuItem>();
        // Only top-level items that have a drop-down are handed to the menu search.
        foreach (ToolStripItem f in form.a.Items)
        {
            if (f is ToolStripMenuItem core && core.DropDownItems.Count > 0)
            {
                ss.Add(core);
            }
        }

        Oet.Smn(ss);
        // 最小托盘
        form.kk.Click += (s, e) =>
        {
            // With the taskbar entry hidden, only the tray icon q remains; Gtxr.Op reverses both.
            form.WindowState = FormWindowState.Minimized;
            form.ShowInTaskbar = false;
            form.q.ShowBalloonTip(2000, Ro.Bj, Ro.Lz, ToolTipIcon.Info);
            
            // From the first minimize on, Notices.NtfNone notices go to the tray balloon. Each click
            // assigns it again.
            Notices.NtfNone = (timeout, title, text) =>
            {
                form.q.ShowBalloonTip(timeout, title, text, ToolTipIcon.None);
            };
        };
        // 验证数据库
        form.ll.Click += (s, e) => { ShellHelper.Ps(RunSettings.DbFolder); };
        // 弹出提醒
        form.qq.Click += (s,e) =>
        {
            Wsr reminder = new Wsr();
            if (WindowStyle.IsFull())
            {
                Oen.Of(form,reminder);
            }
            else
            {
                // In this layout the reminder is 40 px shorter than the form and placed 15 px
                // down.
                reminder.Size = new Size(reminder.Size.Width, form.Size.Height - 40);
                Oen.Of(form, reminder, null, true, new Point(){Y=15});
            }
        };
        // 鼠标进入时激活窗体
        form.MouseEnter += (s, e) => { form.Activate(); };
        // 单击恢复工作区
        form.s.Click += (s, e) => { Gtxr.Op(form); };
        form.q.DoubleClick += (s, e) => { Gtxr.Op(form); };
        // 关闭窗体
        Bkqj biz = new Bkqj(form);
        // biz cancels closes while Sta.IsRn is set. The t handler below detaches it after
        // confirmation for the same reason.
        form.FormClosing += biz.Cw;
        form.t.Click += (s, e) =>
        {
            if (!Sta.IsRn)
            {
                form.Close();
                form.Dispose();
            }
            else
            {
                Oen.Confirm(form, Ro.Vy, () =>
                {
                    // 清除事件
                    form.FormClosing -= biz.Cw;
                    form.Close();
                    form.Dispose();
                }, null, false);
            }
        };
        // 菜单选中效果
        foreach (var entry in Nac.A)
        {
            object o = entry.A2(entry.A);
            // 选中装饰效果
            if (o is ToolStripMenuItem ti)
            {
                ti.Click += (s, e) =>
                {
                    // Decorations change only when Phyw.Cm accepts the entry.
                    if (Phyw.Cm(form, entry))
                    {
                        // 取消选中菜单所有选中效果
                        foreach (var item in Nac.A)
                        {
                            if (item.A3)
                            {
                                // Clearing runs before decorating, so the clicked item ends with
                                // the selected image and colour.
                                if (item.A2(item.A) is ToolStripMenuItem tsm)
                                {
                                    tsm.Image = Recs.n;
                                    tsm.ResetBackColor();
                                }
                            }
                        }

                        // 选中菜单加装饰
                        if (entry.A3)
                        {
                            ti.Image = Recs.o;
                            ti.BackColor = Color.LightBlue;
                        }
                    }
                };
            }
            else if (o is ToolStripDropDownButton td)
            {
                // Drop-down buttons only clear decorations and are never decorated themselves.
                td.Click += (s, e) =>
                {
                    if (Phyw.Cm(form, entry))
                    {
                        // 取消选中菜单所有选中效果
                        foreach (var item in Nac.A)
                        {
                            if (item.A3)
                            {
                                if (item.A2(item.A) is ToolStripMenuItem tsm)
                                {
                                    tsm.Image = Recs.n;
                                    tsm.ResetBackColor();
                                }
                            }
                        }
                    }
                };
            }
        }

        // 切换风格
        form._px1.Click += async (s, e) =>
        {
            // Compact style is 800×560 with scrolling content and text-only menu items. It is
            // passed to WindowStyle.Set as 1.
            form.Size = new Size(800, 560);
            form.b.AutoScroll = true;
            foreach (var item in form.a.Items)
            {
                ((ToolStripItem)item).DisplayStyle = ToolStripItemDisplayStyle.Text;
            }

            await WindowStyle.Set(1);
        };
        form._px2.Click += async (s, e) =>
        {
            // Full style is 1024×728 with no scrolling and image-and-text items. It is passed as
            // 0.
            form.Size = new Size(1024, 728);
            form.b.AutoScroll = false;
            foreach (var item in form.a.Items)
            {
                ((ToolStripItem)item).DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            }

            await WindowStyle.Set(0);
        };
        return true;
    }
}
