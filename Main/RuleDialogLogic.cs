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
    class RuleDialogLogic
    {
        internal static void Init(RulePartForm self)
        {
            var knownLine = Nz.KnownCodesFormat;
            var tip = Nz.OneCodePerLineFormat;
            var tipLbx = Nz.KnownCodesHint;
            // 根据类型处理界面元素
            switch (self.Md.Type)
            {
                case RegexPartKind.QuotedMarks:
                    self.caseSensitiveCheckBox.Visible = self.caseHelpLabel.Visible = true;
                    tip = string.Format(tip, Nz.QuotesTitle);
                    self.tipLabel.Text = tip;
                    self.hintLabel.Text = string.Format(knownLine, Nz.QuotesTitle, Nz.QuoteChars);
                    break;
                case RegexPartKind.SizeLetter:
                    // a is also unchecked, so the saved Mc is false for letter case.
                    self.caseSensitiveCheckBox.Visible = self.caseSensitiveCheckBox.Checked = self.caseHelpLabel.Visible = false;
                    self.tipLabel.Text = tip = string.Format(tip, "");
                    break;
                case RegexPartKind.Number:
                    self.caseSensitiveCheckBox.Visible = self.caseHelpLabel.Visible = true;
                    tip = string.Format(tip, Nz.DigitsTitle);
                    self.tipLabel.Text = tip;
                    self.hintLabel.Text = string.Format(knownLine, Nz.DigitsTitle, Nz.DigitChars);
                    break;
                default:
                    self.tipLabel.Text = tip = string.Format(tip, "");
                    break;
            }

            //校验构造方式
            UiHelpers.SetTitle(self, new PartDialogTitle { Btn = self.okButton, Md = self.Md });

            // Model is null for a new rule; for an existing rule its values refill the fields.
            var model = self.Md.Model?.RulePart;
            if (model != null)
            {
                self.convertCheckBox.Checked = model.Conv;
                self.tbxRegexs.Text = model.Str;
                self.caseSensitiveCheckBox.Checked = model.Mc;
            }

            //确定  
            self.okButton.Click += (s, e) =>
            {
                // While the suggestion list is open the click is ignored.
                if (self.tbxRegexs.ListBox.Visible)
                {
                    return;
                }
                Save(self);
            };
            //关联
            Dialogs.Tip(self.pickCodeButton, Nz.BuildFromPartsText);
            self.pickCodeButton.Click += (s, e) =>
            {
                var form = new CharacterPartForm(new PartDialogModel
                {
                    Action = (RegexPart m) =>
                    {
                        KnownCodes.Add(new KnownCode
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
                        self.convertCheckBox.Checked = false;
                    },
                    ForGrid = false
                });
                Dialogs.OpenWindow(self, form);
            };
            // 是否转换
            self.convertCheckBox.CheckedChanged += (s, e) => SetCode(self);

            self.caseSensitiveCheckBox.CheckedChanged += (s, e) => SetCode(self);

            //编码格式变化
            self.tbxRegexs.TextChanged += (s, e) => SetCode(self);

            //获取常用编码
            self.tbxRegexs.GetList = KnownCodes.GetLike;
            //选择了
            self.tbxRegexs.LbxEnter = () => self.convertCheckBox.Checked = false;
            // The hint swaps to tipLbx while the list is open and back to tip when it closes.
            self.tbxRegexs.ShowList = (sw) => self.tipLabel.Text = sw ? tipLbx : tip;

            // 点击窗体隐藏常用编码

            self.tipPanel.Click += (s, e) => HideList(self);
            self.bottomPanel.Click += (s, e) => HideList(self);

            // 反馈布局

            self.caseHelpPanel.Visible = false;
            self.caseHelpLabel.MouseEnter += (s, e) => self.caseHelpPanel.Visible = true;
            self.caseHelpLabel.MouseLeave += (s, e) => self.caseHelpPanel.Visible = false;

            self.tbxRegexs.Select();
            self.tbxRegexs.Focus();
            // The caret goes to the end; SetCode fills the preview as soon as the dialog opens.
            self.tbxRegexs.Select(self.tbxRegexs.TextLength, 0);
            SetCode(self);
        }

        static void HideList(RulePartForm self)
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
        internal static void Save(RulePartForm self)
        {
            //校验格式
            var str = GetValue(self, out string msg, out var desc, out var lng, out var allDesc);
            if (str == null)
            {
                Dialogs.Message(self, msg);
                return;
            }

            //保存后关闭界面
            if (self.Md.Model == null)
            {
                var ms = new RegexPart
                {
                    Guid = Guid.NewGuid(),
                    Type = self.Md.Type,
                    Code = str.Code,
                    CharDesc = desc,
                    LongDesc = lng ?? "",
                    RulePart = str
                };
                self.Md.Action(ms);
            }
            else
            {
                var ms = self.Md.Model;
                ms.Code = str.Code;
                ms.CharDesc = desc;
                ms.LongDesc = lng ?? "";
                ms.RulePart = str;
                self.Md.Action(ms);
            }
            self.Close();
        }

        static void SetCode(RulePartForm self)
        {
            //动态显示格式
            var pc = GetValue(self, out var _, out var _, out var _,
                out var fc);
            // Invalid input clears the preview code and leaves only the label.
            if (pc == null)
            {
                self.codeTextBox.Text = "";
                self.descriptionLabel.Text = Nz.RuleDescriptionLabel;
                return;
            }
            self.codeTextBox.Text = pc.Code;
            self.descriptionLabel.Text = string.Format("{0}{1}", Nz.RuleDescriptionLabel, fc);
        }

        /// <summary>
        /// Returns null with msg set when the text is empty or UiHelpers.BuildRule rejects it. desc, lng and
        /// allDesc are only filled on success.
        /// </summary>
        static RulePart GetValue(RulePartForm self, out string msg, out string desc, out string lng, out string allDesc)
        {
            msg = null;
            allDesc = desc = lng = null;
            var flg = self.convertCheckBox.Checked;
            RulePart m = new RulePart
            {
                Conv = flg,
                Str = self.tbxRegexs.Text,
                Mc = self.caseSensitiveCheckBox.Checked
            };
            if (string.IsNullOrEmpty(m.Str))
            {
                msg = Nz.EnterCodeMsg;
                return null;
            }
            var items = m.Str.Split(new[] { LineBreak.Value, "\n" }, StringDefaults.RemoveEmpty).ToList(); // Mono's box ends a typed line with "\n"
            // 验证所有格式
            if (!UiHelpers.BuildRule(string.Join(",", items.Select(p => m.Conv ? string.Format("'{0}'", RegexEscape.EscapeKeepNonAscii(p, EscapePlace.Gr)) : $"'{p}'").ToList()),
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
                    var one = KnownCodes.Get(items[0]);
                    if (one != null)
                    {
                        desc = one.Char + (m.Mc ? Nz.MatchCaseText : ""); // 区分大小写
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
                        desc = UiHelpers.DescribeCodes(string.Join(Nz.CodeJoin, items), m.Conv, m.Mc);
                        allDesc = desc;
                    }
                }
                else
                {
                    //多个码
                    var anyKnown = false;
                    var shortTexts = items.Select(p =>
                    {
                        var temp = KnownCodes.Get(p);
                        if (temp == null)
                        {
                            return string.Format("{0}【{1}】", Nz.UnknownText, p);
                        }

                        anyKnown = true;
                        return temp.Sim;
                    }).ToList();

                    // If at least one code is known, the description lists each known short text
                    // and marks the unknown codes. If none are known, UiHelpers.DescribeCodes describes them.
                    if (anyKnown)
                    {
                        desc = string.Format("{0}【{1}】", Nz.MatchPrefix, string.Join(Nz.CodeJoin, shortTexts));
                        allDesc = desc;
                    }
                    else
                    {
                        desc = UiHelpers.DescribeCodes(string.Join(Nz.CodeJoin, items), m.Conv, m.Mc);
                        allDesc = desc;
                    }
                }
            }
            else
            {
                // Converted codes are always described by UiHelpers.DescribeCodes.
                desc = UiHelpers.DescribeCodes(string.Join(Nz.CodeJoin, items), m.Conv, m.Mc);
                allDesc = desc;
            }

            return m;
        }
    }
}
