using System.Drawing;
using System.Windows.Forms;

namespace Main
{
    partial class RegexModule
    {
        internal TextBox patternTextBox;
        internal SplitContainer partsSplitContainer;
        internal DataGridView partsGridView;
        internal CheckBox ignoreCaseCheckBox, multilineCheckBox, singlelineCheckBox;
        internal ComboBox anchorComboBox;
        internal Button generateCodeButton, charPartButton, rulePartButton, customPatternButton, startRuleButton, endRuleButton, quoteRuleButton, caseRuleButton, numberRuleButton;
        internal TextPane textPane, matchesPane, highlightPane;
        private Panel optionsPanel;
        private Label patternLabel;
        private FlowLayoutPanel partButtonsPanel;
        private TableLayoutPanel testPanesLayout;

        private void InitializeComponent()
        {
            optionsPanel = new Panel();
            patternLabel = new Label();
            patternTextBox = new TextBox();
            ignoreCaseCheckBox = new CheckBox();
            multilineCheckBox = new CheckBox();
            singlelineCheckBox = new CheckBox();
            anchorComboBox = new ComboBox();
            generateCodeButton = new Button();
            partsSplitContainer = new SplitContainer();
            partButtonsPanel = new FlowLayoutPanel();
            charPartButton = new Button();
            rulePartButton = new Button();
            customPatternButton = new Button();
            startRuleButton = new Button();
            endRuleButton = new Button();
            quoteRuleButton = new Button();
            caseRuleButton = new Button();
            numberRuleButton = new Button();
            partsGridView = new DataGridView();
            testPanesLayout = new TableLayoutPanel();
            textPane = new TextPane();
            matchesPane = new TextPane();
            highlightPane = new TextPane();
            partsSplitContainer.BeginInit();
            partsSplitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)partsGridView).BeginInit();
            SuspendLayout();
            // 
            // optionsPanel: pattern and options
            // 
            optionsPanel.Dock = DockStyle.Top;
            optionsPanel.Size = new Size(1000, 66);
            optionsPanel.Controls.AddRange(new Control[] { patternLabel, patternTextBox, generateCodeButton, ignoreCaseCheckBox, multilineCheckBox, singlelineCheckBox, anchorComboBox });
            patternLabel.AutoSize = true;
            patternLabel.Location = new Point(8, 11);
            patternLabel.Text = "表达式";
            patternTextBox.Location = new Point(70, 8);
            patternTextBox.Size = new Size(820, 23);
            patternTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            generateCodeButton.Location = new Point(900, 6);
            generateCodeButton.Size = new Size(90, 26);
            generateCodeButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            generateCodeButton.Text = "生成代码";
            ignoreCaseCheckBox.AutoSize = true;
            ignoreCaseCheckBox.Location = new Point(70, 38);
            ignoreCaseCheckBox.Text = "忽略大小写";
            multilineCheckBox.AutoSize = true;
            multilineCheckBox.Location = new Point(180, 38);
            multilineCheckBox.Text = "多行";
            singlelineCheckBox.AutoSize = true;
            singlelineCheckBox.Location = new Point(280, 38);
            singlelineCheckBox.Text = "单行";
            anchorComboBox.Location = new Point(400, 36);
            anchorComboBox.Size = new Size(160, 23);
            // 
            // partsSplitContainer: parts (Panel1) over the test panes (Panel2)
            // 
            partsSplitContainer.Dock = DockStyle.Fill;
            partsSplitContainer.Orientation = Orientation.Horizontal;
            partsSplitContainer.Size = new Size(1000, 600);
            partsSplitContainer.SplitterDistance = 200;
            partsSplitContainer.Panel1.Controls.Add(partsGridView);
            partsSplitContainer.Panel1.Controls.Add(partButtonsPanel);
            partsSplitContainer.Panel2.Controls.Add(testPanesLayout);
            partButtonsPanel.Dock = DockStyle.Top;
            partButtonsPanel.Height = 34;
            partButtonsPanel.Controls.AddRange(new Control[] { charPartButton, rulePartButton, customPatternButton, startRuleButton, endRuleButton });
            charPartButton.Text = "字符部分";
            rulePartButton.Text = "规则部分";
            customPatternButton.Text = "自定义表达式";
            startRuleButton.Text = "开头规则";
            endRuleButton.Text = "结尾规则";
            foreach (var x in new[] { charPartButton, rulePartButton, customPatternButton, startRuleButton, endRuleButton })
            {
                x.AutoSize = true;
            }
            partButtonsPanel.Controls.AddRange(new Control[] { quoteRuleButton, caseRuleButton, numberRuleButton });
            quoteRuleButton.Text = "引号规则";
            caseRuleButton.Text = "大小写规则";
            numberRuleButton.Text = "数字规则";
            quoteRuleButton.AutoSize = caseRuleButton.AutoSize = numberRuleButton.AutoSize = true;
            partsGridView.Dock = DockStyle.Fill;
            partsGridView.AllowUserToAddRows = false;
            partsGridView.AllowUserToDeleteRows = false;
            partsGridView.ReadOnly = true;
            partsGridView.RowHeadersVisible = false;
            partsGridView.MultiSelect = false;
            partsGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            partsGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            partsGridView.BackgroundColor = Color.White;
            partsGridView.Columns.Add("Code", "码");
            partsGridView.Columns.Add("CharDesc", "字符");
            partsGridView.Columns.Add("LongDesc", "重复");
            partsGridView.Columns.Add(new DataGridViewButtonColumn { Name = EditColumn.Name, HeaderText = "", Text = EditColumn.Name, UseColumnTextForButtonValue = true, FillWeight = 30 });
            partsGridView.Columns.Add(new DataGridViewButtonColumn { Name = DeleteColumn.Name, HeaderText = "", Text = DeleteColumn.Name, UseColumnTextForButtonValue = true, FillWeight = 30 });
            // 
            // testPanesLayout: text, matches, highlighted text
            // 
            testPanesLayout.Dock = DockStyle.Fill;
            testPanesLayout.ColumnCount = 3;
            testPanesLayout.RowCount = 1;
            testPanesLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 40F));
            testPanesLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            testPanesLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 40F));
            testPanesLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            testPanesLayout.Controls.Add(textPane, 0, 0);
            testPanesLayout.Controls.Add(matchesPane, 1, 0);
            testPanesLayout.Controls.Add(highlightPane, 2, 0);
            textPane.Dock = matchesPane.Dock = highlightPane.Dock = DockStyle.Fill;
            matchesPane.ReadOnly = highlightPane.ReadOnly = true;
            // 
            // RegexModule
            // 
            Controls.Add(partsSplitContainer);
            Controls.Add(optionsPanel);
            Name = "Grx";
            Size = new Size(1000, 660);
            ((System.ComponentModel.ISupportInitialize)partsGridView).EndInit();
            partsSplitContainer.EndInit();
            partsSplitContainer.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
