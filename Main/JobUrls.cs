using System;
using System.Linq;
using System.Windows.Forms;

namespace Main
{
    /// <summary>
    /// Reads the URLs typed in a job screen's URL box.
    /// </summary>
    internal static partial class JobUrls
    {
        /// <summary>
        /// The first line of the box that is an absolute http(s) URL, or null when there is none.
        /// </summary>
        internal static string FirstUrl(TextBoxBase tb)
        {
            return tb?.Lines.Select(p => p.Trim())
                .FirstOrDefault(p => Uri.TryCreate(p, UriKind.Absolute, out var u) && (u.Scheme == Uri.UriSchemeHttp || u.Scheme == Uri.UriSchemeHttps));
        }
    }
}
