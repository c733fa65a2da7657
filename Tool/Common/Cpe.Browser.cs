using ValmeRel;

namespace Tool.Common
{
    internal static partial class Cpe
    {
        /// <summary>True for addresses the browser's rules leave alone: anything that is not http(s), such as about:,
        /// data: or blob:.</summary>
        internal static bool IsNonHttp(string uri) => !uri.IsHttpUrl();
    }
}
