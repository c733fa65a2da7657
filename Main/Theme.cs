using Main;

namespace Main
{
    internal partial class Theme
    {
        /// <summary>
        /// Static, so one value is shared by every user; starts at one.
        /// </summary>
        public static decimal Z { get; set; } = decimal.One;
    }
}
