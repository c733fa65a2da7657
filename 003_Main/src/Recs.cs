using System.Drawing;

namespace Main
{
    /// <summary>
    /// Images of the main project. The art is missing, so each is a blank placeholder.
    /// </summary>
    internal static class Recs
    {
        internal static Bitmap n { get; } = new Bitmap(16, 16);

        internal static Bitmap o { get; } = new Bitmap(16, 16);

        internal static Bitmap cls { get; } = new Bitmap(16, 16);

        internal static Bitmap sh { get; } = new Bitmap(16, 16);

        internal static Bitmap c { get; } = new Bitmap(16, 16);

        internal static Bitmap kk { get; } = new Bitmap(16, 16);

        internal static Bitmap e { get; } = new Bitmap(16, 16);
    }
}
