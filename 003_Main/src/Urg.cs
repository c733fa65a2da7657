using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Tool.Common;

namespace Main
{
    /// <summary>
    /// Own-pattern part: a pattern typed as it is, with an optional description.
    /// </summary>
    internal partial class Urg : Form
    {
        internal Tep Md { get; }

        public Urg(Tep md)
        {
            Md = md;
            InitializeComponent();
            Oet.SetTitle(this, new Tmd { Btn = d, Md = Md });
            if (Md.Model != null)
            {
                a.Text = Md.Model.Eusd;
                b.Text = Md.Model.CharDesc;
            }
            d.Click += (s, e) => Save();
        }

        internal void Save()
        {
            var code = a.Text;
            if (string.IsNullOrEmpty(code))
            {
                Oen.Message(this, "请输入表达式。");
                return;
            }
            try
            {
                new Regex(code);
            }
            catch (ArgumentException)
            {
                Oen.Message(this, Nz.Lg);
                return;
            }
            var m = Md.Model ?? new Gvm { Guid = Guid.NewGuid(), Type = Md.Type };
            m.Code = m.Eusd = code;
            m.CharDesc = string.IsNullOrEmpty(b.Text) ? code : b.Text;
            m.LongDesc = "";
            Md.Action(m);
            Close();
        }
    }
}
