namespace Main
{
    /// <summary>
    /// Licence registration window: hosts the panel that JwtUC_F.Op runs.
    /// </summary>
    internal partial class Yqn : TitleBarForm
    {
        internal Yqn()
        {
            InitializeComponent();
            C = new JwtControls
            {
                Box = a, Lbl = b, TbxToken = c, TbxInput = d, BtnCheck = e, BtnParse = f,
                Lbl1 = g, Lbl2 = h, Btn1 = i, Lbl3 = j, Btn2 = k, Lbl4 = l, OwnerForm = this, PictureBox1 = m,
                Success = text => Dialogs.Success(this, text)
            };
            // Runs after InitializeComponent, so every control handed over already exists.
            JwtUC_F.Op(C);
        }

        internal JwtControls C { get; }
    }
}
