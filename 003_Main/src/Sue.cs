using ValmeRel;
using System;
using System.Linq;
using Tool.Common;
using Tool.Models;

namespace Main
{
    /// <summary>
    /// Logic of the rule dialog: edits a list of codes, checks it, previews the code and
    /// description, and saves.
    /// </summary>
    class Sue
    {
        internal static void Init(Srg self)
        {
            var noListTLine = Nz.Qr;
            var tip = Nz.Be;
            var tipLbx = Nz.Uu;
            // 根据类型处理界面元素
            switch (self.Md.Type)
            {
                case Gvt.QuotedMarks:
                    self.a.Visible = self.j.Visible = true;
                    tip = string.Format(tip, Nz.Im);
                    self.m.Text = tip;
                    self.c.Text = string.Format(noListTLine, Nz.Im, Nz.Ou);
                    break;
                case Gvt.SizeLetter:
                    // a is also unchecked, so the saved Mc is false for letter case.
                    self.a.Visible = self.a.Checked = self.j.Visible = false;
                    self.m.Text = tip = string.Format(tip, "");
                    break;
                case Gvt.Number:
                    self.a.Visible = self.j.Visible = true;
                    tip = string.Format(tip, Nz.Gq);
                    self.m.Text = tip;
                    self.c.Text = string.Format(noListTLine, Nz.Gq, Nz.Tx);
                    break;
                default:
                    self.m.Text = tip = string.Format(tip, "");
                    break;
            }

            //校验构造方式
            Oet.SetTitle(self, new Tmd { Btn = self.d, Md = self.Md });

            // Model is null for a new rule; for an existing rule its values refill the fields.
            var model = self.Md.Model?.Estr;
            if (model != null)
            {
                self.l.Checked = model.Conv;
                self.tbxRegexs.Text = model.Str;
                self.a.Checked = model.Mc;
            }

            //确定  
            self.d.Click += (s, e) =>
            {
                // While the suggestion list is open the click is ignored.
                if (self.tbxRegexs.ListBox.Visible)
                {
                    return;
                }
                Save(self);
            };
            //关联
            Oen.Tip(self.n, Nz.Xa);
            self.n.Click += (s, e) =>
            {
                var form = new Rmrg(new Tep
                {
                    Action = (Gvm m) =>
                    {
                        Rdd.Add(new Arr
                        {
                            Code = m.Code,
                            Char = m.CharDesc,
                            Long = m.LongDesc,
                            Sim = m.SimDesc
                        });

                        // A picked code goes on its own line and turns conversion off.
                        self.tbxRegexs.Text = string.IsNullOrEmpty(self.tbxRegexs.Text)
                            ? m.Code
                            : $"{self.tbxRegexs.Text}\r\n{m.Code}";
                        self.l.Checked = false;
                    },
                    Akh = false
                });
                Oen.Of(self, form);
            };
            // 是否转换
            self.l.CheckedChanged += (s, e) => SetCode(self);

            self.a.CheckedChanged += (s, e) => SetCode(self);

            //编码格式变化
            self.tbxRegexs.TextChanged += (s, e) => SetCode(self);

            //获取常用编码
            self.tbxRegexs.GetList = Rdd.GetLike;
            //选择了
            self.tbxRegexs.LbxEnter = () => self.l.Checked = false;
            // The hint swaps to tipLbx while the list is open and back to tip when it closes.
            self.tbxRegexs.ShowList = (sw) => self.m.Text = sw ? tipLbx : tip;

            // 点击窗体隐藏常用编码

            self.h.Click += (s, e) => Clb(self);
            self.f.Click += (s, e) => Clb(self);

            // 反馈布局

            self.b.Visible = false;
            self.j.MouseEnter += (s, e) => self.b.Visible = true;
            self.j.MouseLeave += (s, e) => self.b.Visible = false;

            self.tbxRegexs.Select();
            self.tbxRegexs.Focus();
            // The caret goes to the end; SetCode fills the preview as soon as the dialog opens.
            self.tbxRegexs.Select(self.tbxRegexs.TextLength, 0);
            SetCode(self);
        }

        static void Clb(Srg self)
        {
            if (self.tbxRegexs.ListBox.Visible)
            {
                self.tbxRegexs.ListBox.Visible = false;
            }
        }

        /// <summary>
        /// On a failed check the message is shown and the dialog stays open. A new rule gets a
        /// fresh Guid, while an existing model is updated in place. Action is called either way,
        /// and LongDesc is never null.
        /// </summary>
        internal static void Save(Srg self)
        {
            //校验格式
            var str = GetValue(self, out string msg, out var desc, out var lng, out var allDesc);
            if (str == null)
            {
                Oen.Message(self, msg);
                return;
            }

            //保存后关闭界面
            if (self.Md.Model == null)
            {
                var ms = new Gvm
                {
                    Guid = Guid.NewGuid(),
                    Type = self.Md.Type,
                    Code = str.Code,
                    CharDesc = desc,
                    LongDesc = lng ?? "",
                    Estr = str
                };
                self.Md.Action(ms);
            }
            else
            {
                var ms = self.Md.Model;
                ms.Code = str.Code;
                ms.CharDesc = desc;
                ms.LongDesc = lng ?? "";
                ms.Estr = str;
                self.Md.Action(ms);
            }
            self.Close();
        }

        static void SetCode(Srg self)
        {
            //动态显示格式
            var pc = GetValue(self, out var _, out var _, out var _,
                out var fc);
            // Invalid input clears the preview code and leaves only the label.
            if (pc == null)
            {
                self.g.Text = "";
                self.e.Text = Nz.Yl;
                return;
            }
            self.g.Text = pc.Code;
            self.e.Text = string.Format("{0}{1}", Nz.Yl, fc);
        }

        /// <summary>
        /// Returns null with msg set when the text is empty or Oet.Acode rejects it. desc, lng and
        /// allDesc are only filled on success.
        /// </summary>
        static Estr GetValue(Srg self, out string msg, out string desc, out string lng, out string allDesc)
        {
            msg = null;
            allDesc = desc = lng = null;
            var flg = self.l.Checked;
            Estr m = new Estr
            {
                Conv = flg,
                Str = self.tbxRegexs.Text,
                Mc = self.a.Checked
            };
            if (string.IsNullOrEmpty(m.Str))
            {
                msg = Nz.Bf;
                return null;
            }
            var items = m.Str.Split(new[] { Wjh.Ny, "\n" }, StringDefaults.RemoveEmpty).ToList(); // Mono's box ends a typed line with "\n"
            // 验证所有格式
            if (!Oet.Acode(string.Join(",", items.Select(p => m.Conv ? string.Format("'{0}'", Cmm.Rec(p, Crx.Gr)) : $"'{p}'").ToList()),
                    m.Conv, m.Mc,
                self.Md.Type,
                items.Count, out msg, out var code))
            {
                return null;
            }
            m.Code = code;

            if (!flg)
            {
                //非转换
                if (items.Count == 1)
                {
                    //单个码
                    var one = Rdd.Get(items[0]);
                    if (one != null)
                    {
                        desc = one.Char + (m.Mc ? Nz.Ym : ""); // 区分大小写
                        lng = one.Long;
                        // Two lines: the description, then the long text, indented by a tab only
                        // when it is not blank.
                        allDesc = string.Format("""
                                                {0}
                                                {1}{2}
                                                """,
                            desc, lng.IsWhiteSpace() ? "" : "\t",
                            lng);
                    }
                    else
                    {
                        desc = Oet.Adesc(string.Join(Nz.Hb, items), m.Conv, m.Mc);
                        allDesc = desc;
                    }
                }
                else
                {
                    //多个码
                    var onesF = false;
                    var nost = items.Select(p =>
                    {
                        var temp = Rdd.Get(p);
                        if (temp == null)
                        {
                            return string.Format("{0}【{1}】", Nz.Uy, p);
                        }

                        onesF = true;
                        return temp.Sim;
                    }).ToList();

                    // If at least one code is known, the description lists each known short text
                    // and marks the unknown codes. If none are known, Oet.Adesc describes them.
                    if (onesF)
                    {
                        desc = string.Format("{0}【{1}】", Nz.Tk, string.Join(Nz.Hb, nost));
                        allDesc = desc;
                    }
                    else
                    {
                        desc = Oet.Adesc(string.Join(Nz.Hb, items), m.Conv, m.Mc);
                        allDesc = desc;
                    }
                }
            }
            else
            {
                // Converted codes are always described by Oet.Adesc.
                desc = Oet.Adesc(string.Join(Nz.Hb, items), m.Conv, m.Mc);
                allDesc = desc;
            }

            return m;
        }
    }
}
