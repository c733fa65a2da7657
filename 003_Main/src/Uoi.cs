namespace Main
{
    /// <summary>
    /// 浏览器与记录窗口
    /// </summary>
    internal partial class Uoi : Bfm
    {
        internal Uoi(Atpvo pr)
        {
            InitializeComponent();
            Cbhm.A(this, pr);
        }
    }
}
