using System.Drawing;

namespace Main
{
    /// <summary>
    /// Images of the main project. The art is missing, so each is a blank placeholder.
    /// </summary>
    internal static class Images
    {
        internal static Bitmap MenuItemUnselected { get; } = new Bitmap(16, 16);

        internal static Bitmap MenuItemSelected { get; } = new Bitmap(16, 16);

        internal static Bitmap DeleteIcon { get; } = new Bitmap(16, 16);

        internal static Bitmap SearchIcon { get; } = new Bitmap(16, 16);

        internal static Bitmap SwitchIcon { get; } = new Bitmap(16, 16);

        internal static Bitmap StartIcon { get; } = new Bitmap(16, 16);

        internal static Bitmap CancelIcon { get; } = new Bitmap(16, 16);
    }
}
