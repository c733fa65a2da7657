using Tool.Models;

namespace Main
{
    /// <summary>
    /// Pairs an asset file that was found with the folder it is to be filed under.
    /// </summary>
    class AssetPlacement
    {
        public string FullPath { get; set; }
        public string DirPath { get; set; }
    }
}
