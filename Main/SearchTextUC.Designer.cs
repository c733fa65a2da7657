using System.Drawing;
using System.Windows.Forms;

namespace Main
{
    partial class SearchTextUC
    {
        private TextBox tbxDir;
        private Button btnFolder;
        private CheckBox cbxHtml;
        private CheckBox cbxCss;
        private CheckBox cbxJs;
        private CheckBox cbxNo;
        private CheckBox cbxPh;
        private TextBox tbxWord;
        private Button btnSearch;
        private TextBox tbxMsg;

        private void InitializeComponent()
        {
            var lblDir = new Label();
            var lblKind = new Label();
            var lblWord = new Label();
            tbxDir = new TextBox();
            btnFolder = new Button();
            cbxHtml = new CheckBox();
            cbxCss = new CheckBox();
            cbxJs = new CheckBox();
            cbxNo = new CheckBox();
            cbxPh = new CheckBox();
            tbxWord = new TextBox();
            btnSearch = new Button();
            tbxMsg = new TextBox();
            SuspendLayout();
            lblDir.Location = new Point(16, 19);
            lblDir.Size = new Size(80, 20);
            lblDir.Text = "文件夹";
            tbxDir.Location = new Point(100, 16);
            tbxDir.Name = "tbxDir";
            tbxDir.Size = new Size(700, 23);
            tbxDir.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            btnFolder.Location = new Point(810, 14);
            btnFolder.Name = "btnFolder";
            btnFolder.Size = new Size(90, 27);
            btnFolder.Text = "浏览...";
            btnFolder.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            lblKind.Location = new Point(16, 55);
            lblKind.Size = new Size(80, 20);
            lblKind.Text = "文件类型";
            cbxHtml.Location = new Point(100, 52);
            cbxHtml.Name = "cbxHtml";
            cbxHtml.Size = new Size(70, 24);
            cbxHtml.Text = "html";
            cbxHtml.Checked = true;
            cbxCss.Location = new Point(180, 52);
            cbxCss.Name = "cbxCss";
            cbxCss.Size = new Size(70, 24);
            cbxCss.Text = "css";
            cbxJs.Location = new Point(260, 52);
            cbxJs.Name = "cbxJs";
            cbxJs.Size = new Size(70, 24);
            cbxJs.Text = "js";
            cbxNo.Location = new Point(340, 52);
            cbxNo.Name = "cbxNo";
            cbxNo.Size = new Size(130, 24);
            cbxNo.Text = "无扩展名";
            cbxPh.Location = new Point(490, 52);
            cbxPh.Name = "cbxPh";
            cbxPh.Size = new Size(300, 24);
            cbxPh.Text = "结果为相对路径（按网址列出）";
            lblWord.Location = new Point(16, 91);
            lblWord.Size = new Size(80, 20);
            lblWord.Text = "关键词";
            tbxWord.Location = new Point(100, 88);
            tbxWord.Name = "tbxWord";
            tbxWord.Size = new Size(700, 23);
            tbxWord.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            btnSearch.Location = new Point(810, 86);
            btnSearch.Name = "btnSearch";
            btnSearch.Size = new Size(90, 27);
            btnSearch.Text = "搜索";
            btnSearch.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            tbxMsg.Location = new Point(16, 126);
            tbxMsg.Multiline = true;
            tbxMsg.Name = "tbxMsg";
            tbxMsg.ReadOnly = true;
            tbxMsg.ScrollBars = ScrollBars.Both;
            tbxMsg.WordWrap = false;
            tbxMsg.Size = new Size(988, 490);
            tbxMsg.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            BackColor = Color.White;
            Controls.Add(lblDir);
            Controls.Add(tbxDir);
            Controls.Add(btnFolder);
            Controls.Add(lblKind);
            Controls.Add(cbxHtml);
            Controls.Add(cbxCss);
            Controls.Add(cbxJs);
            Controls.Add(cbxNo);
            Controls.Add(cbxPh);
            Controls.Add(lblWord);
            Controls.Add(tbxWord);
            Controls.Add(btnSearch);
            Controls.Add(tbxMsg);
            Name = "SearchTextUC";
            Size = new Size(1022, 632);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
