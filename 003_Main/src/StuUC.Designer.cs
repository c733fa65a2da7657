using System.Drawing;
using System.Windows.Forms;

namespace Main
{
    partial class StuUC
    {
        private GroupBox g;
        private Ptb a2;
        private TextBox a3, a4, a5, a6, a7, b2, b4, b7, b9, c1, c2, c3, c4, c5;
        private ComboBox a8, a9, b1, b3, b5, b6, b8;
        private CheckBox c6, f2, f3, f4, f5, f6, f7, f8, f9;
        private Button c7, c8, c9, d1, d5;
        private Label d4, d7t, d8;
        private ProgressBar d6, d7;

        private void InitializeComponent()
        {
            SuspendLayout();
            g = new GroupBox { Location = new Point(8, 4), Size = new Size(990, 420), Name = "g" };
            Controls.Add(g);

            Label L(string text, int x, int y) => Add(new Label { Text = text, AutoSize = true }, x, y + 4, 0, 0);
            T Add<T>(T c, int x, int y, int w, int h) where T : Control
            {
                c.Location = new Point(x, y);
                if (w > 0)
                {
                    c.Size = new Size(w, h);
                }
                g.Controls.Add(c);
                return c;
            }
            TextBox Tb(string name, int x, int y, int w) => Add(new TextBox { Name = name }, x, y, w, 23);
            ComboBox Cb(string name, int x, int y, int w) => Add(new ComboBox { Name = name }, x, y, w, 23);
            CheckBox Ck(string name, string text, int x, int y) => Add(new CheckBox { Name = name, Text = text, AutoSize = true }, x, y, 0, 0);

            L("Start URL", 12, 22);
            a2 = Add(new Ptb { Name = "a2", Multiline = false }, 120, 22, 620, 24);
            d5 = Add(new Button { Name = "d5" }, 760, 21, 210, 26);
            L("Hosts", 12, 57);
            a3 = Tb("a3", 120, 57, 850);
            L("Cookie", 12, 92);
            b2 = Tb("b2", 120, 92, 850);
            L("User agent", 12, 127);
            b3 = Cb("b3", 120, 127, 150);
            b4 = Tb("b4", 280, 127, 570);
            c7 = Add(new Button { Name = "c7", Text = "Capture" }, 860, 126, 110, 26);
            L("Key", 12, 162);
            a4 = Tb("a4", 120, 162, 370);
            L("Date", 510, 162);
            a5 = Tb("a5", 600, 162, 370);
            L("Threads", 12, 197);
            a6 = Tb("a6", 120, 197, 80);
            L("Depth", 215, 197);
            a7 = Tb("a7", 280, 197, 80);
            L("Quality", 375, 197);
            a8 = Cb("a8", 440, 197, 80);
            L("Follow", 535, 197);
            a9 = Cb("a9", 600, 197, 80);
            L("Flag", 695, 197);
            b1 = Cb("b1", 760, 197, 80);
            L("Encoding", 12, 232);
            b5 = Cb("b5", 120, 232, 160);
            L("Names", 295, 232);
            b6 = Cb("b6", 360, 232, 160);
            L("Layout", 535, 232);
            b8 = Cb("b8", 600, 232, 240);
            L("Limits", 12, 267);
            b9 = Tb("b9", 120, 267, 80);
            c1 = Tb("c1", 240, 267, 80);
            c2 = Tb("c2", 360, 267, 80);
            c3 = Tb("c3", 480, 267, 80);
            c4 = Tb("c4", 600, 267, 80);
            c5 = Tb("c5", 720, 267, 80);
            c6 = Ck("c6", "C6", 120, 302);
            f2 = Ck("f2", "F2", 220, 302);
            f3 = Ck("f3", "F3", 320, 302);
            f4 = Ck("f4", "F4", 420, 302);
            f5 = Ck("f5", "F5", 520, 302);
            f6 = Ck("f6", "F6", 620, 302);
            f7 = Ck("f7", "F7", 720, 302);
            f8 = Ck("f8", "F8", 820, 302);
            f9 = Ck("f9", "F9", 120, 332);
            L("Output folder", 12, 372);
            b7 = Tb("b7", 120, 372, 740);
            c8 = Add(new Button { Name = "c8", Text = "..." }, 870, 371, 100, 26);

            d1 = new Button { Name = "d1", Text = "Start", Location = new Point(16, 434), Size = new Size(120, 32) };
            c9 = new Button { Name = "c9", Text = "Cancel", Location = new Point(146, 434), Size = new Size(120, 32) };
            d8 = new Label { Name = "d8", Location = new Point(280, 442), Size = new Size(100, 20) };
            d7t = new Label { Name = "d7t", Location = new Point(390, 442), Size = new Size(600, 20) };
            d6 = new ProgressBar { Name = "d6", Location = new Point(16, 476), Size = new Size(980, 18) };
            d7 = new ProgressBar { Name = "d7", Location = new Point(16, 500), Size = new Size(980, 18) };
            d4 = new Label { Name = "d4", Location = new Point(16, 526), Size = new Size(980, 90) };
            Controls.AddRange(new Control[] { d1, c9, d8, d7t, d6, d7, d4 });
            Name = "StuUC";
            Size = new Size(1008, 632);
            ResumeLayout(false);
        }
    }
}
