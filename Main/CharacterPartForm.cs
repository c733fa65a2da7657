using System.Collections.Generic;
using System.Windows.Forms;

namespace Main
{
    /// <summary>
    /// Builds one part from a character class and a repetition (logic in ClassPartLogic, CharacterPartLogic, RepetitionPartLogic).
    /// </summary>
    internal partial class CharacterPartForm : Form
    {
        internal PartDialogModel Md { get; }

        internal List<PresetCharClass> PresetClasses { get; } = CreatePresetClasses();

        public CharacterPartForm(PartDialogModel md)
        {
            Md = md;
            InitializeComponent();
            ClassPartLogic.Init(this);
        }

        /// <summary>
        /// The predefined classes: the first seven are the single classes of singleClassPanel, the rest the
        /// classes that can be combined in multiClassPanel.
        /// </summary>
        internal static List<PresetCharClass> CreatePresetClasses()
        {
            return new List<PresetCharClass>
            {
                new PresetCharClass { Name = "gg", Text = "任意字符", Code = "." },
                new PresetCharClass { Name = "hh", Text = "任意数字", Code = @"\d" },
                new PresetCharClass { Name = "kk", Text = "任意单词字符", Code = @"\w" },
                new PresetCharClass { Name = "ii", Text = "任意空白", Code = @"\s" },
                new PresetCharClass { Name = "ll", Text = "任意非数字", Code = @"\D" },
                new PresetCharClass { Name = "jj", Text = "任意非单词字符", Code = @"\W" },
                new PresetCharClass { Name = "mm", Text = "任意非空白", Code = @"\S" },
                new PresetCharClass { Name = "ee", Text = "小写字母", Code = "a-z" },
                new PresetCharClass { Name = "cc", Text = "大写字母", Code = "A-Z" },
                new PresetCharClass { Name = "y", Text = "数字", Code = "0-9" },
                new PresetCharClass { Name = "tt", Text = "汉字", Code = @"\u4e00-\u9fa5" },
            };
        }
    }
}
