using System.Collections.Generic;
using ValmeRel;

namespace Main
{
    internal class HostWildcard
    {
        /// <summary>True when the host matches one of the wildcard patterns.</summary>
        internal static bool IsMatch(List<string> hosts, string host)
        {
            return hosts.HasRow() && hosts.Exists(p => host.IsContainsWildcard(p));
        }
    }
}
