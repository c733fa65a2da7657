using System.Drawing;
using Main;

namespace Main
{
    internal partial class Cong
    {
        public static Color DefaultTitleBgColor { get => TitleBgColor; set { TitleBgColor = value; Fmer.Sb(value); } }

        public static Color DefaultTitleBgColorDeactivate { get => TitleBgColorDv; set { TitleBgColorDv = value; Fmer.Sb(value); } }


        private static Color TitleBgColor { get; set; } = Color.FromArgb(27, 123, 210);

        /// <summary>
        /// Copies only R, G and B, so alpha is 255. TitleBgColor must be initialised above in this
        /// file.
        /// </summary>
        private static Color TitleBgColorDv { get; set; } = Color.FromArgb(TitleBgColor.R, TitleBgColor.G, TitleBgColor.B);

    }
}
