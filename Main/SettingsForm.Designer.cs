using System.Windows.Forms;

namespace Main
{
    partial class SettingsForm<TM>
    {
        private Panel bodyPanel;
        private TabControl tabs;
        private Button saveButton;

        private void InitializeComponent()
        {
            bodyPanel = new Panel();
            tabs = new TabControl();
            saveButton = new Button();
            bodyPanel.SuspendLayout();
            SuspendLayout();
            bodyPanel.Controls.Add(tabs);
            bodyPanel.Controls.Add(saveButton);
            bodyPanel.Dock = DockStyle.Fill;
            bodyPanel.Name = "a";
            tabs.Location = new System.Drawing.Point(10, 10);
            tabs.Name = "b";
            saveButton.Name = "c";
            saveButton.Size = new System.Drawing.Size(100, 28);
            saveButton.Text = "保存";
            ClientSize = new System.Drawing.Size(760, 540);
            Controls.Add(bodyPanel);
            Name = "Zdg";
            Text = "预设条件";
            bodyPanel.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
