using System.IO;
using ValmeRel.ManageBases;

namespace Main
{
    /// <summary>The browser's settings (LiteDB file browser.db in the data folder).</summary>
    internal class BrowserSettingsDb : LiteDbBase<Fpph>
    {
        internal BrowserSettingsDb(string dir) : base(Path.Combine(dir, "browser.db"))
        {
        }
    }
}
