using System.Drawing;
using Main;

namespace Main
{
    internal partial class Theme
    {
        public static Color DefaultTitleBgColor { get => TitleBgColor; set { TitleBgColor = value; TitleBars.Repaint(value); } }

        public static Color DefaultTitleBgColorDeactivate { get => TitleBgColorDeactivate; set { TitleBgColorDeactivate = value; TitleBars.Repaint(value); } }


        private static Color TitleBgColor { get; set; } = Color.FromArgb(27, 123, 210);

        /// <summary>
        /// Copies only R, G and B, so alpha is 255. TitleBgColor must be initialised above in this
        /// file.
        /// </summary>
        private static Color TitleBgColorDeactivate { get; set; } = Color.FromArgb(TitleBgColor.R, TitleBgColor.G, TitleBgColor.B);

    }
}
