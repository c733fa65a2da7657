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
    internal class Stu
    {
        /// <summary>
        /// 重写表单
        /// </summary>
        internal static void Rd(IFc self, JobKind dte, Sts m)
        {
            // The timer is built from m.D8 before the worker exists, so the start handler
            // (Mseu.Bne) and the completion handler share this one instance; completion always
            // stops it.
            var tm = new Cnoq(m.D8);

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
                Sta.R(() =>
                {
                    pts = new JobCancellation();

                    // Exceptions from Dw are logged and swallowed; the run's result becomes Sg.JobFailed,
                    // so the completion shows the failure, and Mrk.Cm(set) still runs after it.
                    try
                    {
                        self.Dw(bgw, set, pts, e);
                    }
                    catch (Exception ex)
                    {
                        Logger.Log(Sg.JobFailed, ex);
                        e.Result = Sg.JobFailed;
                    }
                    Mrk.Cm(set);
                }, dte);
            };

            bgw.ProgressChanged += (s, e) => self.Pc(e);

            bgw.RunWorkerCompleted += (s, e) =>
            {
                tm.Stop();

                // After every run the start button is re-enabled only when Cftz.M7 contains
                // Xeq.D5; D2 is always re-enabled and the cancel button C9 disabled.
                if (m.D1 != null)
                {
                    m.D1.SetEnabled(Cftz.M7.IsContains(Xeq.D5));
                }

                if (m.D2 != null)
                {
                    m.D2.SetEnabled(true);
                }

                if (m.C9 != null)
                {
                    m.C9.SetEnabled(false);
                }

                // When CancelCheck.IsCancelled(pts) is true, the bars are reset to 0 and the handler returns
                // early, so Rc and Cpe.OpenOutputFolder are skipped for that run.
                if (CancelCheck.IsCancelled(pts))
                {
                    if (m.D6 != null)
                    {
                        m.D6.Value = 0;
                    }

                    if (m.D7 != null)
                    {
                        m.D7.Value = 0;
                    }

                    if (m.D7T != null)
                    {
                        m.D7T.Text = string.Empty;
                    }

                    // 什么都没干, 却显示打印了多少份
                    if (m.D4 != null)
                    {
                        m.D4.Text = So.Mb;
                    }

                    return;
                }

                // On a normal finish both bars are forced to 100, whatever the last reported
                // progress was.
                if (m.D6 != null)
                {
                    m.D6.Value = 100;
                }

                if (m.D7 != null)
                {
                    m.D7.Value = 100;
                }

                if (m.D7T != null)
                {
                    m.D7T.Text = string.Empty;
                }

                self.Rc(e);

                // Cpe.OpenOutputFolder(ShellHelper.Ps) runs for every document type except these five.
                var rl = new List<JobKind>
                {
                    JobKind.Print,
                    JobKind.Copy,
                    JobKind.CopyMuch,
                    JobKind.Image,
                    JobKind.Blank,
                };

                if (!rl.Contains(dte))
                {
                    Cpe.OpenOutputFolder(ShellHelper.Ps);
                }
            };

            if (m.D2 != null)
            {
                m.D2.Image = Recs.c;
                m.D2.ImageAlign = ContentAlignment.MiddleLeft;
                m.D2.TextAlign = ContentAlignment.MiddleRight;
                m.D2.TextImageRelation = TextImageRelation.ImageBeforeText;
                // The click swaps A1 out of its parent for the control from D3; nothing happens
                // when D3 is null or its result is not a UserControl. A1 must have a parent at
                // this point.
                m.D2.Click += (a, b) =>
                {
                    if (m.D3 != null)
                    {
                        var p = m.D3() as UserControl;
                        if (p != null)
                        {
                            p.Size = WindowStyle.ModuleSize();
                            var l = m.A1.Parent.Controls;
                            l.Remove(m.A1);
                            l.Add(p);
                        }
                    }
                };
            }

            // Tooltips on A2, A4, B4 and B2 are only set when ip is false.
            if (!ip)
            {
                var rp = m.A2 as RichTextBox;
                if (rp != null)
                {
                    if (dte == JobKind.QrCode)
                    {
                        rp.Tip(Nz.StartUrlHint + Qk.MultiLineHint);
                    }
                    else if (dte == JobKind.Header)
                    {
                        rp.Tip(Ea.Pp);
                    }
                    else if (dte == JobKind.Blank)
                    {
                        rp.Tip(Nz.StartUrlHint + Qk.SinglePageHint);
                    }
                }

                var gt = Fs.Kf;
                if (m.A4 != null)
                {
                    m.A4.Tip(gt);
                }

                if (m.B4 != null)
                {
                    m.B4.Tip(gt);
                }

                if (m.B2 != null)
                {
                    m.B2.Tip(gt);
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

            m.B3?.SetCb(m.B4);

            m.B5?.Seg();

            m.B6?.Set<Tms>();

            m.B8?.SetBat();

            Mtd.Def(new Mod
            {
                A = m.A6,
                B = m.A7,
                C = m.A8,
                D = m.A9,
                E = m.B5,
                F = m.B6,
                J = m.B7,
                K = m.B1,
            });

            // r holds the saved settings for this A2 and document type; when it is null every
            // field keeps its default. Field values are applied in this order: type default, then
            // other sources, then the saved value last, so a saved value wins.
            var r = R1.A2<JobFormValues>(Him.Key(m.A2, dte));
            // When all four conditions hold, B1 and B2 are both replaced by Zbmq.Oa before they
            // are copied into A6 and A7.
            if (r != null && r.A1 && Gvwms.H && r.B1 == Rlqgg.P && r.B2 == Ckjv.W2)
            {
                r.B2 = r.B1 = Zbmq.Oa;
            }

            var a1 = Scqv.Gul(m.A2);

            Dknt.U = a1?.ToUri().Host;

            if (m.A3 != null)
            {
                if (dte == JobKind.QrWatermark || dte == JobKind.QrLaser)
                {
                    m.A3.Text = m.E?.B1.ToStr(Itpm.P); // 默认key的值, 选择文件时被设置, 会被r.A3覆盖(如果有值)
                }
                m.A3.Tip(Vex.Eg);

                if (r != null)
                {
                    m.A3.Text = r.A3;
                }

                // The value built from RunState.C and a1 is only a fallback, used when neither the type
                // default nor the saved value left any text.
                if (m.A3.Text.IsWhiteSpace() && a1 != null)
                {
                    m.A3.Text = Xawh.A(RunState.C, a1).ToStr(Fgdt.Kk);
                }
            }

            string k = null;

            if (m.A4 != null)
            {
                if (dte == JobKind.QrWatermark || dte == JobKind.QrLaser)
                {
                    m.A4.Text = m.E?.B2.ToStr(Itpm.P); // 默认docId的值, 选择文件时被设置, 会被r.A7覆盖(如果有值)
                }
                m.A4.Tip(Vex.En);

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
                    m.A5.Text = m.E?.B3.ToStr(Itpm.P); // 默认uploadDate的值, 选择文件时被设置, 会被r.A6覆盖(如果有值)
                }
                m.A5.Tip(Vex.En);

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
                    m.A1.Sfd(m.A6);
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
                    m.A1.Sfp(m.A7);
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

                m.A9.Tip(Fs.Ul);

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

            if (m.B2 != null)
            {
                if (dte == JobKind.QrWatermark || dte == JobKind.QrLaser)
                {
                    m.B2.Text = m.E?.A1; // 默认职位
                }

                m.B2.Tip(Ja.Gl);

                if (r != null)
                {
                    m.B2.Text = r.A5;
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
                        if (!v.IsWhiteSpace() && v.Grh(out kl, out errors))
                        {
                            var kv = kl.Find(p => p.Key.IsEquals(Eczm.S));
                            if (kv != null)
                            {
                                m.B2.Text = kv.Value;
                            }
                        }
                    }
                }
            }

            if (m.B3 != null)
            {
                m.B3.Tip(Ja.Jm);

                if (r != null)
                {
                    m.B3.Text = r.A9;
                }

                if (m.B4 != null)
                {
                    // 选择姓名时, 联动填写姓名文本框
                    m.B3.SelectedIndexChanged += (a, b) =>
                    {
                        var lf = (Cbi)((ComboBox)a).SelectedItem;
                        // Setting B4.Text fires B4's TextChanged handler, which selects the
                        // matching item back in B3. ComboBox raises SelectedIndexChanged only when
                        // the index actually changes, so the two handlers stop after at most one
                        // round.
                        m.B4.Text = lf.RealValue;

                        // An empty value leaves the name box empty and moves focus there for
                        // typing.
                        if (string.IsNullOrWhiteSpace(lf.RealValue))
                        {
                            m.B4.Focus();
                        }

                        if (!ip)
                        {
                            // When ip is false, Ss.UserAgentChanged is shown for 3000 ms after a 200 ms delay.
                            m.A1.Dec(200, (UserControl o) =>
                            {
                                Oen.Message(o, Ss.UserAgentChanged, 3000);
                            });
                        }
                    };
                }
            }

            if (m.B4 != null)
            {
                if (m.B3 != null)
                {
                    m.B4.TextChanged += (s, e) =>
                    {
                        var name = ((TextBox)s).Text;
                        var at = m.B4.SelectionStart;

                        // A blank name leaves the B3 selection unchanged.
                        if (!name.IsWhiteSpace())
                        {
                            // A name that matches no item selects the last item; with duplicates,
                            // the first match wins.
                            var idx = m.B3.Items.Count - 1;
                            for (int i = 0; i < m.B3.Items.Count; i++)
                            {
                                var cbiItem = (Cbi)m.B3.Items[i];
                                if (cbiItem.RealValue.IsEquals(name))
                                {
                                    idx = i;
                                    break;
                                }
                            }

                            m.B3.SelectedIndex = idx;

                            // 修改选中项后Text会被主动修改, 放后面防止被Text覆盖
                            m.B4.Text = name;
                            m.B4.SelectionStart = at;
                        }
                    };
                }

                // This default and the saved or looked-up names below are assigned after the
                // TextChanged handler is attached, so each assignment also syncs the B3 selection.
                if (dte == JobKind.QrWatermark || dte == JobKind.QrLaser)
                {
                    m.B4.Text = m.E?.A2; // 默认姓名
                }

                m.B4.Tip(Ja.Jm);
                if (r != null)
                {
                    m.B4.Text = r.A8;
                }
                else
                {
                    if (Yftm.Np.HasRow())
                    {
                        var v = RunState.C?.A12;
                        List<KeyValue> kl;
                        string errors;
                        if (!v.IsWhiteSpace() && v.Grh(out kl, out errors))
                        {
                            var kv = kl.Find(p => p.Key.IsEquals(Ohxsx.O));
                            if (kv?.Value != null)
                            {
                                m.B4.Text = kv.Value;
                            }
                        }
                    }
                }
            }

            if (m.D6 != null)
            {
                m.D6.Tip(Srs.Hp);
            }

            if (m.D7 != null)
            {
                m.D7.Tip(Srs.Na);
            }

            if (m.B5 != null)
            {
                m.B5.Tip(Ja.Ik);
                if (r != null)
                {
                    m.B5.SelectedValue = r.A4;
                    m.B5.Text = r.A4;
                }
            }

            if (m.B6 != null)
            {
                m.B6.Tip(Eu.Bm);
                if (r != null)
                {
                    m.B6.SelectedValue = r.B6;
                    m.B6.Text = r.B6.ToString();
                }
            }

            if (m.B7 != null)
            {
                if (r != null)
                {
                    m.B7.Text = r.B8;
                }

                // The handler is attached after the saved r.B8 is restored, so restoring does not
                // call Cfp; every later edit does.
                m.B7.TextChanged += (s, e) => m.A1.Cfp(m.B7.Text);
            }

            if (m.B8 != null)
            {
                // Ea.Eh holds '|'-separated entries, shown one per line in the tooltip.
                m.B8.Tip(string.Join("\r\n", Ea.Eh.Split('|')));
                if (r != null)
                {
                    m.B8.Text = r.B7;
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

            if (m.C7 != null)
            {
                m.C7.Click += (a, b) => Saae.A(m.A1, m.A2, m.B2, m.B4, () =>
                {
                    if (m.B3 != null)
                    {
                        m.B3.Text = Wa.CustomText;
                    }
                });

                // The tooltip So.Ca is only attached when the WebView2 runtime is not installed;
                // the click handler is attached either way.
                if (!WebView2Helper.IsInstalledRuntime())
                {
                    m.C7.Tip(So.Ca);
                }
            }

            if (m.C8 != null && m.B7 != null)
            {
                // 拖文件到界面
                m.C8.Dir(m.B7);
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

            if (m.D1 != null)
            {
                m.D1.Image = Recs.kk;
                m.D1.ImageAlign = ContentAlignment.MiddleLeft;
                m.D1.TextAlign = ContentAlignment.MiddleRight;
                m.D1.TextImageRelation = TextImageRelation.ImageBeforeText;
                // The start button hands the worker, form, type and timer to Mseu.Bne, which
                // starts the job.
                m.D1.AddClickHandler(() =>
                {
                    Mseu.Bne(bgw, m, dte, tm);
                });
            }

            if (m.F2 != null)
            {
                if (r != null)
                {
                    m.F2.Checked = r.F2;
                }
            }

            if (m.F3 != null)
            {
                if (r != null)
                {
                    m.F3.Checked = r.F3;
                }
            }

            if (m.F4 != null)
            {
                if (r != null)
                {
                    m.F4.Checked = r.F4;
                }
            }

            if (m.F6 != null)
            {
                if (r != null)
                {
                    m.F6.Checked = r.F6;
                }
            }

            if (m.F7 != null)
            {
                if (r != null)
                {
                    m.F7.Checked = r.F7;
                }
            }

            if (m.F9 != null)
            {
                m.F9.Tip(Urye.Bz);
                if (r != null)
                {
                    m.F9.Checked = r.F9;
                }
            }

            if (m.F5 != null)
            {
                if (r != null)
                {
                    m.F5.Checked = r.F5;
                }
            }

            if (m.F8 != null)
            {
                if (r != null)
                {
                    m.F8.Checked = r.F8;
                }
            }

            if (m.C9 != null)
            {
                // The cancel button starts disabled and is disabled again by the completion
                // handler.
                m.C9.SetEnabled(false);
                m.C9.Image = Recs.e;
                m.C9.ImageAlign = ContentAlignment.MiddleLeft;
                m.C9.TextAlign = ContentAlignment.MiddleRight;
                m.C9.TextImageRelation = TextImageRelation.ImageBeforeText;
                m.C9.Click += (a, b) =>
                {
                    if (!ip)
                    {
                        Oen.Message(m.A1, So.Bk, 1000);
                        return;
                    }

                    Oen.Confirm(m.A1, So.Cn, () =>
                    {
                        // CancelAsync only raises CancellationPending; the running work stops only
                        // when code given bgw checks it. The buttons are reset right away, and the
                        // completion handler sets them again when the worker ends.
                        pts?.P.Cancel(false);
                        Dph.Ca();
                        bgw.CancelAsync();
                        m.C9.SetEnabled(false);
                        if (m.D2 != null)
                        {
                            m.D2.SetEnabled(true);
                        }

                        if (m.D1 != null)
                        {
                            m.D1.SetEnabled(true);
                        }
                    });
                };
            }

            if (m.D5 != null)
            {
                m.D5.Text = So.Fi;
                m.D5.Tip(Tz.UrlFileHint);
                // Sf does nothing when ip is false. Otherwise it stores the chosen path and its
                // file list in Tag and shows the file count.
                Action<string> Sf = ph =>
                {
                    if (!ip)
                    {
                        return;
                    }

                    var fl = ph.Rtl();

                    m.D5.Text = string.Format(Tz.UrlCountFormat, fl.Count);
                    m.D5.Tag = new KeyValue<string, List<string>>(ph, fl);
                };

                m.D5.Click += (s, e) =>
                {
                    if (!ip)
                    {
                        m.D5.Text = Tz.Nk;
                        m.D5.SetEnabled(false);
                        return;
                    }

                    string ph;
                    ShellHelper.PickFile(out ph);
                    // A null path means nothing was chosen, so the label and Tag are reset.
                    if (ph == null)
                    {
                        m.D5.Text = So.Fi;
                        m.D5.Tag = null;
                        return;
                    }
                    else
                    {
                        Sf(ph);
                    }
                };

                if (r != null)
                {
                    var oph = r.C7;
                    // A saved path is reused only when it is non-empty and File.Exists reports it
                    // present.
                    if (oph.HasValue() && File.Exists(oph))
                    {
                        Sf(oph);
                    }
                }
            }

            if (ip && m.D4 != null)
            {
                // The context menu is assigned empty, and right-click actions are shown only when
                // Gmd yields a value; it is wired only when ip is true.
                m.D4.ContextMenu = new ContextMenu();
                m.D4.MouseDown += (s, e) =>
                {
                    if (e.Button != MouseButtons.Right)
                    {
                        return;
                    }

                    string imel;
                    if (!m.Gmd(out imel))
                    {
                        return;
                    }

                    m.Sms(imel, e.Location);
                };

                m.D4.MouseHover += (sender, e) =>
                {
                    string imel;
                    if (!m.Gmd(out imel))
                    {
                        return;
                    }

                    // The hover tip is only shown when Gmd succeeds, the same condition as the
                    // right-click actions.
                    Tts.Object(Jya.P).Show(sender, Qkmym.P, default(Point));
                };
            }
        }
    }
}
