using System.Text;

namespace Main
{
    /// <summary>
    /// Turns literal text into regex code.
    /// </summary>
    internal static class RegexEscape
    {
        /// <summary>
        /// Escapes s for place c: inside a character class only \ ] [ ^ - are special, elsewhere
        /// every metacharacter. With u, characters beyond ASCII are written as \uXXXX.
        /// </summary>
        internal static string Escape(string s, EscapePlace c, bool u)
        {
            if (string.IsNullOrEmpty(s)) return s;
            var meta = c == EscapePlace.Gc ? @"\][^-" : @"\^$.|?*+()[]{}";
            var sb = new StringBuilder();
            foreach (var ch in s)
            {
                if (ch == '\t') sb.Append(@"\t");
                else if (ch == '\r') sb.Append(@"\r");
                else if (ch == '\n') sb.Append(@"\n");
                else if (meta.IndexOf(ch) >= 0) sb.Append('\\').Append(ch);
                else if (u && ch > 127) sb.Append(@"\u").Append(((int)ch).ToString("x4"));
                else sb.Append(ch);
            }
            return sb.ToString();
        }

        internal static string EscapeKeepNonAscii(string s, EscapePlace c)
        {
            return Escape(s, c, false);
        }
    }
}
