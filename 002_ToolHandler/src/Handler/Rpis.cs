using System.Collections.Generic;
using System.Linq;
using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    internal static class Rpis
    {
        /// <summary>The download records by URL.</summary>
        internal static Dictionary<string, D60> A(Rpt rpt)
        {
            return new DtDa().GetList<D60>().Where(p => p.ObjectUrl != null).GroupBy(p => p.ObjectUrl).ToDictionary(p => p.Key, p => p.First());
        }
    }
}
