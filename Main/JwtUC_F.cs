using System;
using System.Windows.Forms;
using ValmeRel;
using Tool.Common;
using Tool.Handler;
using Tool.Models;

namespace Main
{
    internal class JwtUC_F
    { 
        /// <summary>
        /// Always returns true.
        /// </summary>
        internal static Boolean Op(JwtControls t)
        {
            Parse(t);
            Other(t);
            return true;
        }

        private static void Parse(JwtControls t)
        {
            var lastToken = Oegz.J9;
            t.TbxToken.Text = lastToken;
            var bgw =new System.ComponentModel.BackgroundWorker { WorkerReportsProgress = true };
            bgw.DoWork += (s, e) => {
                bgw.ReportProgress(10);
                new Kmb().AddReg(e.Argument.ToString());
                // The result is sent as progress 90. The handler casts it to KeyValue<bool,
                // string>, so Oe.ToStirng must produce that type.
                bgw.ReportProgress(90, Oe.ToStirng(e));
            };

            bgw.ProgressChanged += (s, e) => {
                // Any report marks the panel as worked, which changes the file the picture box
                // opens.
                t.Worked = true;
                if (e.ProgressPercentage == 10)
                {
                    t.TbxInput.Text = "";
                    t.Lbl.Text = Ja.Jo;
                    // This is re-enabled in RunWorkerCompleted, which runs even if DoWork throws.
                    t.BtnParse.Enabled = false;
                }

                if (e.ProgressPercentage == 90)
                {
                    t.Lbl.Text = "";
                    var ret = (KeyValue<bool, string>)e.UserState;
                    if (ret.Key)
                    {
                        var text = Rs.C();
                        t.Lbl.Text = text;
                        ResetAll();
                        Cpe.Pp();
                        var w = 0;
                        // The counter makes this handler call Hqme.D at most once, even if Closing
                        // fires again after a cancelled close.
                        t.OwnerForm.Closing += (s1, e1) => {
                            if(++w > 1)
                            {
                                return;
                            }
                            Hqme.D();
                        };
                        t.Success(text);
                        return;
                    }
                    // A failure that has an empty message shows nothing.
                    if (ret.Value.HasValue())
                    {
                        Dialogs.Alert(t.OwnerForm, ret.Value);
                        return;
                    }
                }
            };

            bgw.RunWorkerCompleted += (s, e) => {
                t.BtnParse.Enabled = true;
            };

            t.BtnCheck.Click += (s, e) => {
                if (ClipboardCopy.Copy(t.TbxToken.Text.Trim()))
                {
                    // The button text changes only when the copy succeeds.
                    t.BtnCheck.Text = Rs.D();
                }
            };

            t.TbxToken.Click += (s, e) => {
                ((TextBoxBase)s).SelectAll();
            };

            t.BtnParse.Click += (s, e) => {
                var val = t.TbxInput.Text.Trim();
                if (val.IsWhiteSpace())
                {
                    t.TbxInput.Focus();
                    return;
                }
                // A click while the worker still runs starts nothing.
                if (!bgw.IsBusy)
                {
                    bgw.RunWorkerAsync(val);
                }
            };
            if (!Svth.G())
            {
                t.Lbl.Text = string.Format(Ro.Fa, Conf.Dt);
            }
        }

        internal static void ResetAll()
        {
            ResetConf();
            Suz.W6();
        }

        private static void Other(JwtControls t)
        {
            t.Lbl1.Text = Zz.Az;
            t.Lbl2.Text = "";
            t.Btn1.Text = Zz.Cy;
            t.Lbl3.Text = Zz.Jb;
            t.Btn2.Text = Zz.Ca;
            t.Lbl4.Text = Zz.Tx;
            t.OwnerForm.Text = Zz.Kt;
            t.PictureBox1.Click += (s, e) => {
                var file = string.Format(t.Worked ? Dohd.N : Zphk.D1, Veo.B2());
                ShellHelper.Ps(file);
            };
            Dialogs.Tip(t.PictureBox1, Srs.Af);
        }

        /// <summary>
        /// When no stored config exists, nothing happens. Otherwise only N1 and N2 are reset from a
        /// fresh AppConfig(true), and the other fields are saved unchanged.
        /// </summary>
        internal static void ResetConf()
        {
            var at = new SettingsStore<AppConfig>();
            var ac = at.Get();
            if (ac == null)
            {
                return;
            }
            var ac2 = new AppConfig(true);
            ac.N1 = ac2.N1;
            ac.N2 = ac2.N2;
            at.Save(ac);
        }
    }

    internal class JwtControls
    {
        public Action<string> Success { get; set; }
        public Boolean Worked { get; set; }
        public GroupBox Box { get; set; }
        public Label Lbl { get; set; }
        public TextBox TbxToken { get; set; }
        public TextBox TbxInput { get; set; }
        public Button BtnCheck { get; set; }
        public Button BtnParse { get; set; }
        public Label Lbl1 { get; set; }
        public Label Lbl2 { get; set; }
        public Button Btn1 { get; set; }
        public Label Lbl3 { get; set; }
        public Button Btn2 { get; set; }
        public Label Lbl4 { get; set; }
        public Yqn OwnerForm { get; set; }
        public PictureBox PictureBox1 { get; set; }
    }
}
