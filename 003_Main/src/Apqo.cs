using System.Collections.Generic;
using ValmeRel;

namespace Main
{
    internal class Apqo
    {
        /// <summary>True when the host matches one of the wildcard patterns.</summary>
        internal static bool A(List<string> hosts, string host)
        {
            return hosts.HasRow() && hosts.Exists(p => host.IsContainsWildcard(p));
        }
    }
}
