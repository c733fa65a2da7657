namespace Main
{
    internal class Ocsa
    {
        /// <summary>The query of an address, without '?' and fragment; empty when there is none.</summary>
        internal static string B(string uri)
        {
            var u = Koku.A(uri) ?? string.Empty;
            var i = u.IndexOf('?');
            return i > -1 ? u.Substring(i + 1) : string.Empty;
        }
    }
}
