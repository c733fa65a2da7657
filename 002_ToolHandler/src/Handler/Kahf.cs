using ValmeRel;

namespace Tool.Handler
{
    internal static class Kahf
    {
        /// <summary>The host an object is fetched from.</summary>
        internal static string A(string url)
        {
            return url.ToUri()?.Host;
        }
    }
}
