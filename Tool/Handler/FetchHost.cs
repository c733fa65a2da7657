using ValmeRel;

namespace Tool.Handler
{
    internal static class FetchHost
    {
        /// <summary>The host an object is fetched from.</summary>
        internal static string Of(string url)
        {
            return url.ToUri()?.Host;
        }
    }
}
