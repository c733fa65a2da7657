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
                new Cnv { Name = "gg", Text = "any character", Code = "." },
                new Cnv { Name = "hh", Text = "any digit", Code = @"\d" },
                new Cnv { Name = "kk", Text = "any word character", Code = @"\w" },
                new Cnv { Name = "ii", Text = "any white space", Code = @"\s" },
                new Cnv { Name = "ll", Text = "any non-digit", Code = @"\D" },
                new Cnv { Name = "jj", Text = "any non-word character", Code = @"\W" },
                new Cnv { Name = "mm", Text = "any non-space", Code = @"\S" },
                new Cnv { Name = "ee", Text = "lower-case letter", Code = "a-z" },
                new Cnv { Name = "cc", Text = "upper-case letter", Code = "A-Z" },
                new Cnv { Name = "y", Text = "digit", Code = "0-9" },
                new Cnv { Name = "tt", Text = "Chinese character", Code = @"\u4e00-\u9fa5" },
            };
        }
    }
}
