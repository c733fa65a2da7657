namespace Main
{
    /// <summary>
    /// 浏览器与记录窗口
    /// </summary>
    internal partial class BrowserForm : TitleBarForm
    {
        internal BrowserForm(BrowserOpenArgs pr)
        {
            // InitializeComponent runs first so the controls exist before Init uses them.
            InitializeComponent();
            BrowserStart.Init(this, pr);
        }
    }
}
