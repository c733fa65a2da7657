using System.Collections.Generic;
using System.Windows.Forms;

namespace Main
{
    /// <summary>
    /// Builds one part from a character class and a repetition (logic in Teu, Ceu, Lue).
    /// </summary>
    internal partial class Rmrg : Form
    {
        internal Tep Md { get; }

        internal List<Cnv> Cnvs { get; } = Cls();

        public Rmrg(Tep md)
        {
            Md = md;
            InitializeComponent();
            Teu.A(this);
        }

        /// <summary>
        /// The predefined classes: the first seven are the single classes of ff, the rest the
        /// classes that can be combined in x.
        /// </summary>
        internal static List<Cnv> Cls()
        {
            return new List<Cnv>
            {
                new Cnv { Name = "gg", Text = "任意字符", Code = "." },
                new Cnv { Name = "hh", Text = "任意数字", Code = @"\d" },
                new Cnv { Name = "kk", Text = "任意单词字符", Code = @"\w" },
                new Cnv { Name = "ii", Text = "任意空白", Code = @"\s" },
                new Cnv { Name = "ll", Text = "任意非数字", Code = @"\D" },
                new Cnv { Name = "jj", Text = "任意非单词字符", Code = @"\W" },
                new Cnv { Name = "mm", Text = "任意非空白", Code = @"\S" },
                new Cnv { Name = "ee", Text = "小写字母", Code = "a-z" },
                new Cnv { Name = "cc", Text = "大写字母", Code = "A-Z" },
                new Cnv { Name = "y", Text = "数字", Code = "0-9" },
                new Cnv { Name = "tt", Text = "汉字", Code = @"\u4e00-\u9fa5" },
            };
        }
    }
}
