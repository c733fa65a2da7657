using ValmeRel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Main {
    [ToolboxItem(false)]
    internal class PlaceholderTextBox : TextBox {
        internal string PlaceHolder { get; set; }
        internal Image Img { get; set; }
        protected override void WndProc(ref Message m) {
            base.WndProc(ref m);
            // 0xF is WM_PAINT and 0x133 is WM_CTLCOLOREDIT. Drawing after the base call puts the
            // hint on top. It is drawn only while the box is empty and a placeholder is set.
            if (m.Msg == 0xF || m.Msg == 0x133) {
                if (string.IsNullOrEmpty(PlaceHolder) || !string.IsNullOrEmpty(this.Text))
                    return;
                using (Graphics g = Graphics.FromHwnd(this.Handle)) {
                    g.DrawImage(Img, 98, 1, 16, 16);
                    g.DrawString(PlaceHolder, this.Font, Brushes.LightGray, 0, 1);
                }
            }
        }
    }
}
