using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Tool.Common;

namespace Main
{
    /// <summary>
    /// The regex builder's part of UiHelpers: dialog titles and the rule code of RulePartForm.
    /// </summary>
    internal static partial class UiHelpers
    {
        /// <summary>
        /// Names the dialog and its OK button after what it does: adding a new part or editing
        /// Md.Model.
        /// </summary>
        internal static void SetTitle(Form f, PartDialogTitle t)
        {
            var add = t.Md?.Model == null;
            f.Text = (add ? "添加：" : "编辑：") + f.Text;
            t.Btn.Text = add ? "添加" : "保存";
        }

        /// <summary>
        /// Checks the quoted, comma-separated codes ('a','b') and builds the rule: one code as it
        /// is, several as alternatives. mc keeps the rule case-sensitive even when the test
        /// ignores case.
        /// </summary>
        internal static bool BuildRule(string codes, bool conv, bool mc, RegexPartKind type, int count, out string msg, out string code)
        {
            msg = code = null;
            var s = codes ?? "";
            var items = s.Length >= 2 && s[0] == '\'' && s[s.Length - 1] == '\''
                ? s.Substring(1, s.Length - 2).Split(new[] { "','" }, StringSplitOptions.None).ToList()
                : new List<string>();
            if (count <= 0 || items.Count != count)
            {
                msg = "请每行写一个码。";
                return false;
            }
            foreach (var p in items)
            {
                if (p.Length == 0)
                {
                    msg = "有一行没有码。";
                    return false;
                }
                try
                {
                    new Regex(p);
                }
                catch (ArgumentException)
                {
                    msg = string.Format("“{0}”不是有效的码。", p);
                    return false;
                }
            }
            code = count == 1 ? items[0] : string.Format("(?:{0})", string.Join("|", items));
            if (mc) code = string.Format("(?-i:{0})", code);
            return true;
        }

        /// <summary>
        /// Describes codes that the known-code store does not describe.
        /// </summary>
        internal static string DescribeCodes(string codes, bool conv, bool mc)
        {
            return (conv ? "文本" : "以下之一：") + codes + (mc ? Nz.MatchCaseText : "");
        }
    }
}
