using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Main
{
    /// <summary>
    /// Text pane with a title bar: the title on the left, a message on the right, the text below.
    /// </summary>
    [ToolboxItem(false)]
    internal partial class TextPane : BorderedPanel
    {
        public TextPane()
        {
            InitializeComponent();
            textBox.TextChanged += (s, e) => OnTextChanged(e);
            // Mono leaves the focus on the module when the box is clicked right after a module switch.
            textBox.MouseDown += (s, e) => { if (!textBox.Focused) textBox.Focus(); };
        }

        public string Title { get => titleLabel.Text; set => titleLabel.Text = value; }

        [Browsable(true)]
        public override string Text { get => textBox.Text; set => textBox.Text = value; }

        public string Msg { get => msgLabel.Text; set => msgLabel.Text = value; }

        public Color MsgForeColor { get => msgLabel.ForeColor; set => msgLabel.ForeColor = value; }

        public string[] Lines { get => textBox.Lines; set => textBox.Lines = value; }

        public bool ReadOnly { get => textBox.ReadOnly; set => textBox.ReadOnly = value; }

        public bool WordWrap { get => textBox.WordWrap; set => textBox.WordWrap = value; }

        public int AddWidth { get; set; }

        public string[] GroupNames { get; set; }

        public int GroupNamesSpaceRow { get; set; }
    }
}
