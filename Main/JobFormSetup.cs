using ValmeRel;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Tool.Common;
using Tool.Handler;
using Tool.Models;

namespace Main
{
    /// <summary>
    /// 批量上传表单和事件
    /// </summary>
    internal class JobFormSetup
    {
        /// <summary>
        /// 重写表单
        /// </summary>
        internal static void Wire(IJobScreen self, JobKind dte, JobFormControls m)
        {
            // The timer is built from m.ElapsedLabel before the worker exists, so the start handler
            // (JobStarter.Start) and the completion handler share this one instance; completion always
            // stops it.
            var tm = new ElapsedTimeDisplay(m.ElapsedLabel);

            // Each run assigns a fresh JobCancellation inside DoWork, and the completion and cancel handlers
            // read this captured variable, so they always see the most recent run's object.
            JobCancellation pts = null;

            // ip is read once here and captured by every handler below, so later changes to
            // Gvwms.H do not reach them; the saved-settings check further down reads Gvwms.H again
            // instead.
            var ip = Gvwms.H;

            // 当"自动"选项选中后, AutoCheckIndex为1, 上面的选项没有选中, "平铺|1|自动", 所以要清0, 等下根据数据重新生成
            Uxi.A22 = 0;

            BackgroundWorker bgw = new BackgroundWorker
            {
                WorkerReportsProgress = true,
                WorkerSupportsCancellation = true
            };
            bgw.DoWork += (s, e) =>
            {
                // Whatever starts the worker must pass a RunConfig as the argument, otherwise this cast
                // throws before any work runs.
                RunConfig set = (RunConfig)e.Argument;
                TaskState.Run(() =>
                {
                    pts = new JobCancellation();

                    // Exceptions from DoWork are logged and swallowed; the run's result becomes Sg.JobFailed,
                    // so the completion shows the failure, and AfterJobPass.Run(set) still runs after it.
                    try
                    {
                        self.DoWork(bgw, set, pts, e);
                    }
                    catch (Exception ex)
                    {
                        Logger.Log(Sg.JobFailed, ex);
                        e.Result = Sg.JobFailed;
                    }
                    AfterJobPass.Run(set);
                }, dte);
            };

            bgw.ProgressChanged += (s, e) => self.ShowProgress(e);

            bgw.RunWorkerCompleted += (s, e) =>
            {
                tm.Stop();

                // After every run the start button is re-enabled only when Cftz.M7 contains
                // Xeq.D5; SwitchButton is always re-enabled and CancelButton disabled.
                if (m.StartButton != null)
                {
                    m.StartButton.SetEnabled(Cftz.M7.IsContains(Xeq.D5));
                }

                if (m.SwitchButton != null)
                {
                    m.SwitchButton.SetEnabled(true);
                }

                if (m.CancelButton != null)
                {
                    m.CancelButton.SetEnabled(false);
                }

                // When CancelCheck.IsCancelled(pts) is true, the bars are reset to 0 and the handler returns
                // early, so ShowResult and Cpe.OpenOutputFolder are skipped for that run.
                if (CancelCheck.IsCancelled(pts))
                {
                    if (m.TotalProgress != null)
                    {
                        m.TotalProgress.Value = 0;
                    }

                    if (m.StepProgress != null)
                    {
                        m.StepProgress.Value = 0;
                    }

                    if (m.StepLabel != null)
                    {
                        m.StepLabel.Text = string.Empty;
                    }

                    // 什么都没干, 却显示打印了多少份
                    if (m.ResultLabel != null)
                    {
                        m.ResultLabel.Text = So.NothingDownloaded;
                    }

                    return;
                }

                // On a normal finish both bars are forced to 100, whatever the last reported
                // progress was.
                if (m.TotalProgress != null)
                {
                    m.TotalProgress.Value = 100;
                }

                if (m.StepProgress != null)
                {
                    m.StepProgress.Value = 100;
                }

                if (m.StepLabel != null)
                {
                    m.StepLabel.Text = string.Empty;
                }

                self.ShowResult(e);

                // Cpe.OpenOutputFolder(ShellHelper.Ps) runs for every document type except these five.
                var noOpenKinds = new List<JobKind>
                {
                    JobKind.Print,
                    JobKind.Copy,
                    JobKind.CopyMuch,
                    JobKind.Image,
                    JobKind.Blank,
                };

                if (!noOpenKinds.Contains(dte))
                {
                    Cpe.OpenOutputFolder(ShellHelper.Ps);
                }
            };

            if (m.SwitchButton != null)
            {
                m.SwitchButton.Image = Images.SwitchIcon;
                m.SwitchButton.ImageAlign = ContentAlignment.MiddleLeft;
                m.SwitchButton.TextAlign = ContentAlignment.MiddleRight;
                m.SwitchButton.TextImageRelation = TextImageRelation.ImageBeforeText;
                // The click swaps A1 out of its parent for the control from D3; nothing happens
                // when D3 is null or its result is not a UserControl. A1 must have a parent at
                // this point.
                m.SwitchButton.Click += (a, b) =>
                {
                    if (m.CreateSwitchTarget != null)
                    {
                        var p = m.CreateSwitchTarget() as UserControl;
                        if (p != null)
                        {
                            p.Size = WindowStyle.ModuleSize();
                            var l = m.Owner.Parent.Controls;
                            l.Remove(m.Owner);
                            l.Add(p);
                        }
                    }
                };
            }

            // Tooltips on A2, A4, B4 and B2 are only set when ip is false.
            if (!ip)
            {
                var rp = m.UrlBox as RichTextBox;
                if (rp != null)
                {
                    if (dte == JobKind.QrCode)
                    {
                        rp.Tip(Nz.StartUrlHint + Qk.MultiLineHint);
                    }
                    else if (dte == JobKind.Header)
                    {
                        rp.Tip(Ea.StartUrlsTip);
                    }
                    else if (dte == JobKind.Blank)
                    {
                        rp.Tip(Nz.StartUrlHint + Qk.SinglePageHint);
                    }
                }

                var gt = Fs.EmptyUsesDefault;
                if (m.A4 != null)
                {
                    m.A4.Tip(gt);
                }

                if (m.UserAgentBox != null)
                {
                    m.UserAgentBox.Tip(gt);
                }

                if (m.CookieBox != null)
                {
                    m.CookieBox.Tip(gt);
                }
            }

            // A6 and A7 start read-only with at most 7 characters; whether they stay read-only is
            // decided by the Jmmt.Xk block further down.
            if (m.A6 != null)
            {
                m.A6.SetReadOnly(true);
                m.A6.MaxLength = 7;
            }

            if (m.A7 != null)
            {
                m.A7.SetReadOnly(true);
                m.A7.MaxLength = 7;
            }

            // These set-ups run before the saved selections are restored below. Assigning
            // SelectedIndex past the item count throws.
            m.A8?.SetCds();

            m.A9?.SetSt();

            m.B1?.SetFt();

            m.UserAgentList?.SetUserAgents(m.UserAgentBox);

            m.EncodingList?.SetEncodings();

            m.B6?.SetEnum<Tms>();

            m.LayoutList?.SetLayouts();

            JobScreenDefaults.Def(new JobDefaultsControls
            {
                A = m.A6,
                B = m.A7,
                C = m.A8,
                D = m.A9,
                E = m.EncodingList,
                F = m.B6,
                J = m.OutputDirBox,
                K = m.B1,
            });

            // r holds the saved settings for this A2 and document type; when it is null every
            // field keeps its default. Field values are applied in this order: type default, then
            // other sources, then the saved value last, so a saved value wins.
            var r = FormSettings.Load<JobFormValues>(JobSettingsKey.Key(m.UrlBox, dte));
            // When all four conditions hold, B1 and B2 are both replaced by Zbmq.Oa before they
            // are copied into A6 and A7.
            if (r != null && r.A1 && Gvwms.H && r.B1 == Rlqgg.P && r.B2 == Ckjv.W2)
            {
                r.B2 = r.B1 = Zbmq.Oa;
            }

            var a1 = JobUrls.FirstUrl(m.UrlBox);

            CurrentJob.Host = a1?.ToUri().Host;

            if (m.DomainBox != null)
            {
                if (dte == JobKind.QrWatermark || dte == JobKind.QrLaser)
                {
                    m.DomainBox.Text = m.FileDefaults?.B1.ToStr(DefaultListSeparator.Value); // 默认key的值, 选择文件时被设置, 会被r.A3覆盖(如果有值)
                }
                m.DomainBox.Tip(Vex.SiteDomainsTip);

                if (r != null)
                {
                    m.DomainBox.Text = r.A3;
                }

                // The value built from RunState.C and a1 is only a fallback, used when neither the type
                // default nor the saved value left any text.
                if (m.DomainBox.Text.IsWhiteSpace() && a1 != null)
                {
                    m.DomainBox.Text = Xawh.A(RunState.C, a1).ToStr(DomainSeparator.Value);
                }
            }

            string k = null;

            if (m.A4 != null)
            {
                if (dte == JobKind.QrWatermark || dte == JobKind.QrLaser)
                {
                    m.A4.Text = m.FileDefaults?.B2.ToStr(DefaultListSeparator.Value); // 默认docId的值, 选择文件时被设置, 会被r.A7覆盖(如果有值)
                }
                m.A4.Tip(Vex.OptionalTip);

                // Cpe.Sil can fill A4 only when ip is true; a saved r.A7 still replaces it.
                if (ip && Cpe.Sil(a1, ref k))
                {
                    m.A4.Text = k;
                }

                if (r != null)
                {
                    m.A4.Text = r.A7;
                }
            }

            if (m.A5 != null)
            {
                if (dte == JobKind.QrWatermark || dte == JobKind.QrLaser)
                {
                    m.A5.Text = m.FileDefaults?.B3.ToStr(DefaultListSeparator.Value); // 默认uploadDate的值, 选择文件时被设置, 会被r.A6覆盖(如果有值)
                }
                m.A5.Tip(Vex.OptionalTip);

                if (r != null)
                {
                    m.A5.Text = r.A6;
                }
            }

            if (m.A6 != null)
            {
                if (dte == JobKind.QrWatermark || dte == JobKind.QrLaser)
                {
                    m.A6.Text = Nuzz.Uy; // sites
                }

                if (ip)
                {
                    m.A6.Tip(Ja.Ir);
                }
                else
                {
                    m.Owner.Sfd(m.A6);
                }

                if (r != null)
                {
                    // When Jmmt.Xk has no rows, the block further down overwrites A6 and A7 again,
                    // so this saved value only survives when rows exist.
                    m.A6.Text = r.B1.ToString();
                }
            }

            if (m.A7 != null)
            {
                if (ip)
                {
                    m.A7.Tip(Ja.Ms);
                }
                else
                {
                    m.Owner.Sfp(m.A7);
                }

                if (r != null)
                {
                    m.A7.Text = r.B2.ToString();
                }
            }

            if (m.A8 != null)
            {
                // 学信网打印高清
                if (RunState.C.Z1)
                {
                    m.A8.SelectedValue = 1;
                }

                if (dte == JobKind.QrWatermark)
                {
                    m.A8.SelectedValue = 1;
                }

                m.A8.Tip(string.Format(Ss.OriginalSizeHintFormat, Cof.Mv));

                if (r != null)
                {
                    m.A8.SelectedValue = r.B3;
                }
            }

            if (m.A9 != null)
            {
                if (RunState.C.Z1)
                {
                    m.A9.SelectedIndex = 0;
                }

                if (dte == JobKind.QrWatermark)
                {
                    m.A9.SelectedIndex = 0;
                }

                m.A9.Tip(Fs.FollowLinksTip);

                if (r != null)
                {
                    // A saved true selects index 1 and false selects index 0; the same mapping
                    // applies to B1.
                    m.A9.SelectedIndex = r.B4 ? 1 : 0;
                }
            }

            if (m.B1 != null)
            {
                if (r != null)
                {
                    m.B1.SelectedIndex = r.B5 ? 1 : 0;
                }
            }

            if (m.CookieBox != null)
            {
                if (dte == JobKind.QrWatermark || dte == JobKind.QrLaser)
                {
                    m.CookieBox.Text = m.FileDefaults?.A1; // 默认职位
                }

                m.CookieBox.Tip(Ja.CookieTip);

                if (r != null)
                {
                    m.CookieBox.Text = r.A5;
                }
                else
                {
                    // Without saved settings, the name is looked up by key Eczm.S in the key-value
                    // list parsed from RunState.C.A12; B2 keeps its text when parsing fails or the key
                    // is absent.
                    if (Yftm.Np.HasRow())
                    {
                        var v = RunState.C?.A12;
                        List<KeyValue> kl;
                        string errors;
                        if (!v.IsWhiteSpace() && v.TryParseKeyValues(out kl, out errors))
                        {
                            var kv = kl.Find(p => p.Key.IsEquals(Eczm.S));
                            if (kv != null)
                            {
                                m.CookieBox.Text = kv.Value;
                            }
                        }
                    }
                }
            }

            if (m.UserAgentList != null)
            {
                m.UserAgentList.Tip(Ja.UserAgentTip);

                if (r != null)
                {
                    m.UserAgentList.Text = r.A9;
                }

                if (m.UserAgentBox != null)
                {
                    // 选择姓名时, 联动填写姓名文本框
                    m.UserAgentList.SelectedIndexChanged += (a, b) =>
                    {
                        var lf = (ComboItem)((ComboBox)a).SelectedItem;
                        // Setting B4.Text fires B4's TextChanged handler, which selects the
                        // matching item back in B3. ComboBox raises SelectedIndexChanged only when
                        // the index actually changes, so the two handlers stop after at most one
                        // round.
                        m.UserAgentBox.Text = lf.RealValue;

                        // An empty value leaves the name box empty and moves focus there for
                        // typing.
                        if (string.IsNullOrWhiteSpace(lf.RealValue))
                        {
                            m.UserAgentBox.Focus();
                        }

                        if (!ip)
                        {
                            // When ip is false, Ss.UserAgentChanged is shown for 3000 ms after a 200 ms delay.
                            m.Owner.RunLater(200, (UserControl o) =>
                            {
                                Dialogs.Message(o, Ss.UserAgentChanged, 3000);
                            });
                        }
                    };
                }
            }

            if (m.UserAgentBox != null)
            {
                if (m.UserAgentList != null)
                {
                    m.UserAgentBox.TextChanged += (s, e) =>
                    {
                        var name = ((TextBox)s).Text;
                        var at = m.UserAgentBox.SelectionStart;

                        // A blank name leaves the B3 selection unchanged.
                        if (!name.IsWhiteSpace())
                        {
                            // A name that matches no item selects the last item; with duplicates,
                            // the first match wins.
                            var idx = m.UserAgentList.Items.Count - 1;
                            for (int i = 0; i < m.UserAgentList.Items.Count; i++)
                            {
                                var cbiItem = (ComboItem)m.UserAgentList.Items[i];
                                if (cbiItem.RealValue.IsEquals(name))
                                {
                                    idx = i;
                                    break;
                                }
                            }

                            m.UserAgentList.SelectedIndex = idx;

                            // 修改选中项后Text会被主动修改, 放后面防止被Text覆盖
                            m.UserAgentBox.Text = name;
                            m.UserAgentBox.SelectionStart = at;
                        }
                    };
                }

                // This default and the saved or looked-up names below are assigned after the
                // TextChanged handler is attached, so each assignment also syncs the B3 selection.
                if (dte == JobKind.QrWatermark || dte == JobKind.QrLaser)
                {
                    m.UserAgentBox.Text = m.FileDefaults?.A2; // 默认姓名
                }

                m.UserAgentBox.Tip(Ja.UserAgentTip);
                if (r != null)
                {
                    m.UserAgentBox.Text = r.A8;
                }
                else
                {
                    if (Yftm.Np.HasRow())
                    {
                        var v = RunState.C?.A12;
                        List<KeyValue> kl;
                        string errors;
                        if (!v.IsWhiteSpace() && v.TryParseKeyValues(out kl, out errors))
                        {
                            var kv = kl.Find(p => p.Key.IsEquals(Ohxsx.O));
                            if (kv?.Value != null)
                            {
                                m.UserAgentBox.Text = kv.Value;
                            }
                        }
                    }
                }
            }

            if (m.TotalProgress != null)
            {
                m.TotalProgress.Tip(Srs.TaskProgressTip);
            }

            if (m.StepProgress != null)
            {
                m.StepProgress.Tip(Srs.StepProgressTip);
            }

            if (m.EncodingList != null)
            {
                m.EncodingList.Tip(Ja.EncodingTip);
                if (r != null)
                {
                    m.EncodingList.SelectedValue = r.A4;
                    m.EncodingList.Text = r.A4;
                }
            }

            if (m.B6 != null)
            {
                m.B6.Tip(NamingModeTip.Value);
                if (r != null)
                {
                    m.B6.SelectedValue = r.B6;
                    m.B6.Text = r.B6.ToString();
                }
            }

            if (m.OutputDirBox != null)
            {
                if (r != null)
                {
                    m.OutputDirBox.Text = r.B8;
                }

                // The handler is attached after the saved r.B8 is restored, so restoring does not
                // call OnOutputFolderChanged; every later edit does.
                m.OutputDirBox.TextChanged += (s, e) => m.Owner.OnOutputFolderChanged(m.OutputDirBox.Text);
            }

            if (m.LayoutList != null)
            {
                // Ea.LayoutModes holds '|'-separated entries, shown one per line in the tooltip.
                m.LayoutList.Tip(string.Join("\r\n", Ea.LayoutModes.Split('|')));
                if (r != null)
                {
                    m.LayoutList.Text = r.B7;
                }
            }

            if (m.B9 != null)
            {
                if (r != null)
                {
                    m.B9.Text = r.B9.ToString();
                }
            }

            if (m.C1 != null)
            {
                if (r != null)
                {
                    // Zero or a negative value shows Wa.UnlimitedText instead of the number; C3 does the same
                    // and C5 uses Wa.NoneText.
                    m.C1.Text = r.C1 > 0 ? r.C1.ToString() : Wa.UnlimitedText;
                }
            }

            if (m.C2 != null)
            {
                if (r != null)
                {
                    m.C2.Text = r.C2.ToString();
                }
            }

            if (m.C3 != null)
            {
                if (r != null)
                {
                    m.C3.Text = r.C3 > 0 ? r.C3.ToString() : Wa.UnlimitedText;
                }
            }

            if (m.C4 != null)
            {
                if (r != null)
                {
                    m.C4.Text = r.C4.ToString();
                }
            }
            if (m.C5 != null)
            {
                if (r != null)
                {
                    m.C5.Text = r.C5 > 0 ? r.C5.ToString() : Wa.NoneText;
                }
            }
            if (m.C6 != null)
            {
                if (r != null)
                {
                    m.C6.Checked = r.C6;
                }
            }

            if (m.PageEditorButton != null)
            {
                m.PageEditorButton.Click += (a, b) => PageEditorOpener.Open(m.Owner, m.UrlBox, m.CookieBox, m.UserAgentBox, () =>
                {
                    if (m.UserAgentList != null)
                    {
                        m.UserAgentList.Text = Wa.CustomText;
                    }
                });

                // The tooltip So.RuntimeMissingTip is only attached when the WebView2 runtime is not installed;
                // the click handler is attached either way.
                if (!WebView2Helper.IsInstalledRuntime())
                {
                    m.PageEditorButton.Tip(So.RuntimeMissingTip);
                }
            }

            if (m.OutputDirButton != null && m.OutputDirBox != null)
            {
                // 拖文件到界面
                m.OutputDirButton.Dir(m.OutputDirBox);
            }

            // 同院授权记录
            if (Jmmt.Xk.HasRow())
            {
                if (m.A6 != null)
                {
                    m.A6.SetReadOnly(false);
                }

                if (m.A7 != null)
                {
                    m.A7.SetReadOnly(false);
                }
            }
            else
            {
                // Eb.Nk must split into at least two parts, otherwise indexing al[1] throws. This
                // replaces any saved or default A6 and A7 text and locks both fields.
                var al = Eb.Nk.Split(new[] { New.Cb }, StringDefaults.RemoveEmpty);
                if (m.A6 != null)
                {
                    m.A6.Text = al[0];
                    m.A6.SetReadOnly(true);
                }

                if (m.A7 != null)
                {
                    m.A7.Text = al[1];
                    m.A7.SetReadOnly(true);
                }
            }


            // When ip is false, B9 to C5 are locked with fixed texts, replacing any values
            // restored above.
            if (ip)
            {
                if (m.B9 != null)
                {
                    m.B9.SetReadOnly(false);
                }

                if (m.C1 != null)
                {
                    m.C1.SetReadOnly(false);
                }

                if (m.C2 != null)
                {
                    m.C2.SetReadOnly(false);
                }

                if (m.C3 != null)
                {
                    m.C3.SetReadOnly(false);
                }

                if (m.C4 != null)
                {
                    m.C4.SetReadOnly(false);
                }

                if (m.C5 != null)
                {
                    m.C5.SetReadOnly(false);
                }
            }
            else
            {
                if (m.B9 != null)
                {
                    m.B9.Tip(Wa.Tg);
                    m.B9.SetReadOnly(true);
                    m.B9.Text = Wa.DefaultText;
                }

                if (m.C1 != null)
                {
                    m.C1.Tip(Wa.Tg);
                    m.C1.SetReadOnly(true);
                    m.C1.Text = Wa.UnlimitedText;
                }

                if (m.C2 != null)
                {
                    m.C2.Tip(Wa.Tg);
                    m.C2.SetReadOnly(true);
                    m.C2.Text = Wa.DefaultText;
                }

                if (m.C3 != null)
                {
                    m.C3.Tip(Wa.Tg);
                    m.C3.SetReadOnly(true);
                    m.C3.Text = Wa.UnlimitedText;
                }

                if (m.C4 != null)
                {
                    m.C4.Tip(Wa.Tg);
                    m.C4.SetReadOnly(true);
                    m.C4.Text = Wa.DefaultText;
                }

                if (m.C5 != null)
                {
                    m.C5.Tip(Wa.Tg);
                    m.C5.SetReadOnly(true);
                    m.C5.Text = Wa.NoneText;
                }
            }

            if (m.StartButton != null)
            {
                m.StartButton.Image = Images.StartIcon;
                m.StartButton.ImageAlign = ContentAlignment.MiddleLeft;
                m.StartButton.TextAlign = ContentAlignment.MiddleRight;
                m.StartButton.TextImageRelation = TextImageRelation.ImageBeforeText;
                // The start button hands the worker, form, type and timer to JobStarter.Start, which
                // starts the job.
                m.StartButton.AddClickHandler(() =>
                {
                    JobStarter.Start(bgw, m, dte, tm);
                });
            }

            if (m.ScriptsCheckBox != null)
            {
                if (r != null)
                {
                    m.ScriptsCheckBox.Checked = r.F2;
                }
            }

            if (m.StylesCheckBox != null)
            {
                if (r != null)
                {
                    m.StylesCheckBox.Checked = r.F3;
                }
            }

            if (m.ImagesCheckBox != null)
            {
                if (r != null)
                {
                    m.ImagesCheckBox.Checked = r.F4;
                }
            }

            if (m.FontsCheckBox != null)
            {
                if (r != null)
                {
                    m.FontsCheckBox.Checked = r.F6;
                }
            }

            if (m.FlashCheckBox != null)
            {
                if (r != null)
                {
                    m.FlashCheckBox.Checked = r.F7;
                }
            }

            if (m.F9 != null)
            {
                m.F9.Tip(SaveLinkedFilesTip.Value);
                if (r != null)
                {
                    m.F9.Checked = r.F9;
                }
            }

            if (m.BackgroundsCheckBox != null)
            {
                if (r != null)
                {
                    m.BackgroundsCheckBox.Checked = r.F5;
                }
            }

            if (m.FilesCheckBox != null)
            {
                if (r != null)
                {
                    m.FilesCheckBox.Checked = r.F8;
                }
            }

            if (m.CancelButton != null)
            {
                // The cancel button starts disabled and is disabled again by the completion
                // handler.
                m.CancelButton.SetEnabled(false);
                m.CancelButton.Image = Images.CancelIcon;
                m.CancelButton.ImageAlign = ContentAlignment.MiddleLeft;
                m.CancelButton.TextAlign = ContentAlignment.MiddleRight;
                m.CancelButton.TextImageRelation = TextImageRelation.ImageBeforeText;
                m.CancelButton.Click += (a, b) =>
                {
                    if (!ip)
                    {
                        Dialogs.Message(m.Owner, So.Bk, 1000);
                        return;
                    }

                    Dialogs.Confirm(m.Owner, So.CancelRunningConfirm, () =>
                    {
                        // CancelAsync only raises CancellationPending; the running work stops only
                        // when code given bgw checks it. The buttons are reset right away, and the
                        // completion handler sets them again when the worker ends.
                        pts?.P.Cancel(false);
                        Dph.Ca();
                        bgw.CancelAsync();
                        m.CancelButton.SetEnabled(false);
                        if (m.SwitchButton != null)
                        {
                            m.SwitchButton.SetEnabled(true);
                        }

                        if (m.StartButton != null)
                        {
                            m.StartButton.SetEnabled(true);
                        }
                    });
                };
            }

            if (m.UrlListButton != null)
            {
                m.UrlListButton.Text = So.UrlListFileText;
                m.UrlListButton.Tip(Tz.UrlFileHint);
                // Sf does nothing when ip is false. Otherwise it stores the chosen path and its
                // file list in Tag and shows the file count.
                Action<string> Sf = ph =>
                {
                    if (!ip)
                    {
                        return;
                    }

                    var fl = ph.ReadNonBlankLines();

                    m.UrlListButton.Text = string.Format(Tz.UrlCountFormat, fl.Count);
                    m.UrlListButton.Tag = new KeyValue<string, List<string>>(ph, fl);
                };

                m.UrlListButton.Click += (s, e) =>
                {
                    if (!ip)
                    {
                        m.UrlListButton.Text = Tz.Nk;
                        m.UrlListButton.SetEnabled(false);
                        return;
                    }

                    string ph;
                    ShellHelper.PickFile(out ph);
                    // A null path means nothing was chosen, so the label and Tag are reset.
                    if (ph == null)
                    {
                        m.UrlListButton.Text = So.UrlListFileText;
                        m.UrlListButton.Tag = null;
                        return;
                    }
                    else
                    {
                        Sf(ph);
                    }
                };

                if (r != null)
                {
                    var savedPath = r.C7;
                    // A saved path is reused only when it is non-empty and File.Exists reports it
                    // present.
                    if (savedPath.HasValue() && File.Exists(savedPath))
                    {
                        Sf(savedPath);
                    }
                }
            }

            if (ip && m.ResultLabel != null)
            {
                // The context menu is assigned empty, and right-click actions are shown only when
                // TryGetResultPath yields a value; it is wired only when ip is true.
                m.ResultLabel.ContextMenu = new ContextMenu();
                m.ResultLabel.MouseDown += (s, e) =>
                {
                    if (e.Button != MouseButtons.Right)
                    {
                        return;
                    }

                    string imel;
                    if (!m.TryGetResultPath(out imel))
                    {
                        return;
                    }

                    m.ShowResultMenu(imel, e.Location);
                };

                m.ResultLabel.MouseHover += (sender, e) =>
                {
                    string imel;
                    if (!m.TryGetResultPath(out imel))
                    {
                        return;
                    }

                    // The hover tip is only shown when TryGetResultPath succeeds, the same condition as the
                    // right-click actions.
                    NamedToolTip.Get(Jya.P).Show(sender, RightClickHint.Value, default(Point));
                };
            }
        }
    }
}
