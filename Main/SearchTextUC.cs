using System.ComponentModel;

namespace Main
{
    /// <summary>
    /// The text search module: finds keywords in the files of a folder and exports the unique
    /// hits (SearchTextUC_F).
    /// </summary>
    [ToolboxItem(false)]
    internal partial class SearchTextUC : ModuleScreen
    {
        public SearchTextUC()
        {
            InitializeComponent();
            SearchTextUC_F.Bind(this, new SearchTextControls
            {
                TbxDir = tbxDir,
                BtnFolder = btnFolder,
                CbxHtml = cbxHtml,
                CbxCss = cbxCss,
                CbxJs = cbxJs,
                CbxNo = cbxNo,
                TbxWord = tbxWord,
                BtnSearch = btnSearch,
                TbxMsg = tbxMsg,
                CbxPh = cbxPh
            });
        }
    }
}
