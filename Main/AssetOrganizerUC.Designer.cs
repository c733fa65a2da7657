using System.ComponentModel;
using System.Windows.Forms;

namespace Main
{
    partial class AssetOrganizerUC
    {
        private IContainer components = null;
        private Label folderLabel;
        internal TextBox folderTextBox;
        internal Button browseButton;
        private Label encodingLabel;
        internal ComboBox encodingComboBox;
        internal Button startButton;
        internal TextBox messageTextBox;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            folderLabel = new Label();
            folderTextBox = new TextBox();
            browseButton = new Button();
            encodingLabel = new Label();
            encodingComboBox = new ComboBox();
            startButton = new Button();
            messageTextBox = new TextBox();
            SuspendLayout();
            // 
            // folderLabel
            // 
            folderLabel.AutoSize = true;
            folderLabel.Location = new System.Drawing.Point(20, 23);
            folderLabel.Name = "a";
            folderLabel.Text = "文件夹";
            // 
            // folderTextBox
            // 
            folderTextBox.Location = new System.Drawing.Point(90, 20);
            folderTextBox.Name = "b";
            folderTextBox.Size = new System.Drawing.Size(480, 21);
            folderTextBox.TabIndex = 0;
            // 
            // browseButton
            // 
            browseButton.Location = new System.Drawing.Point(580, 18);
            browseButton.Name = "c";
            browseButton.Size = new System.Drawing.Size(80, 25);
            browseButton.TabIndex = 1;
            browseButton.Text = "浏览...";
            // 
            // encodingLabel
            // 
            encodingLabel.AutoSize = true;
            encodingLabel.Location = new System.Drawing.Point(20, 58);
            encodingLabel.Name = "d";
            encodingLabel.Text = "编码";
            // 
            // encodingComboBox
            // 
            encodingComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            encodingComboBox.Location = new System.Drawing.Point(90, 55);
            encodingComboBox.Name = "e";
            encodingComboBox.Size = new System.Drawing.Size(200, 21);
            encodingComboBox.TabIndex = 2;
            // 
            // startButton
            // 
            startButton.Location = new System.Drawing.Point(300, 53);
            startButton.Name = "f";
            startButton.Size = new System.Drawing.Size(100, 25);
            startButton.TabIndex = 3;
            startButton.Text = "开始";
            // 
            // messageTextBox
            // 
            messageTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            messageTextBox.Location = new System.Drawing.Point(20, 90);
            messageTextBox.Multiline = true;
            messageTextBox.Name = "g";
            messageTextBox.ReadOnly = true;
            messageTextBox.ScrollBars = ScrollBars.Both;
            messageTextBox.Size = new System.Drawing.Size(680, 470);
            messageTextBox.TabIndex = 4;
            messageTextBox.WordWrap = false;
            // 
            // AssetOrganizerUC
            // 
            Controls.Add(folderLabel);
            Controls.Add(folderTextBox);
            Controls.Add(browseButton);
            Controls.Add(encodingLabel);
            Controls.Add(encodingComboBox);
            Controls.Add(startButton);
            Controls.Add(messageTextBox);
            Name = "JbskUC";
            Size = new System.Drawing.Size(723, 580);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
