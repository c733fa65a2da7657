using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Main
{
    /// <summary>
    /// Named tooltips shown on demand; Object gives the same one for the same key.
    /// </summary>
    internal class Tts
    {
        private static readonly Dictionary<string, Tts> D = new Dictionary<string, Tts>();
        private readonly ToolTip t = new ToolTip();

        internal static Tts Object(string key)
        {
            if (!D.TryGetValue(key, out var v))
            {
                D[key] = v = new Tts();
            }

            return v;
        }

        internal void Show(object sender, string text, Point p)
        {
            if (sender is Control c)
            {
                t.Show(text, c, p, 3000);
            }
        }
    }
}
