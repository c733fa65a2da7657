using System.Linq;
using ValmeRel;

namespace Tool.Handler
{
    internal static class DomainHelper
    {
        /// <summary>The domain of a URL: its host without the first label when it has more than two.</summary>
        internal static string GetDomain(string url, bool b)
        {
            var h = url.ToUri()?.Host ?? "";
            var p = h.Split('.');
            return p.Length > 2 && !p.All(s => s.All(char.IsDigit)) ? string.Join(".", p.Skip(1)) : h;
        }
    }
}
