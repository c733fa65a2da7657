using System.Windows.Forms;
using Tool.Models;

namespace Main
{
    /// <summary>
    /// The key a job screen's settings are saved under: the URL box and the job kind.
    /// </summary>
    internal class JobSettingsKey
    {
        internal static string Key(TextBoxBase urls, JobKind de)
        {
            return string.Format("{0}_{1}", urls?.Name, (int)de);
        }
    }
}
