using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Tool.Common;

namespace Main
{
    /// <summary>
    /// Own-pattern part: a pattern typed as it is, with an optional description.
    /// </summary>
    internal partial class CustomPatternDialog : Form
    {
        internal PartDialogModel Md { get; }

        public CustomPatternDialog(PartDialogModel md)
        {
            Md = md;
            InitializeComponent();
            UiHelpers.SetTitle(this, new PartDialogTitle { Btn = okButton, Md = Md });
            if (Md.Model != null)
            {
                patternBox.Text = Md.Model.Pattern;
                descriptionBox.Text = Md.Model.CharDesc;
            }
            okButton.Click += (s, e) => Save();
        }

        internal void Save()
        {
            var code = patternBox.Text;
            if (string.IsNullOrEmpty(code))
            {
                Dialogs.Message(this, "请输入表达式。");
                return;
            }
            try
            {
                new Regex(code);
            }
            catch (ArgumentException)
            {
                Dialogs.Message(this, Nz.InvalidPatternMsg);
                return;
            }
            var m = Md.Model ?? new RegexPart { Guid = Guid.NewGuid(), Type = Md.Type };
            m.Code = m.Pattern = code;
            m.CharDesc = string.IsNullOrEmpty(descriptionBox.Text) ? code : descriptionBox.Text;
            m.LongDesc = "";
            Md.Action(m);
            Close();
        }
    }
}
