namespace Tool.Common
{
    internal static partial class Gv
    {
        /// <summary>The folder of the program's own databases.</summary>
        internal static string Dr => RunSettings.D5 + "db/";
        internal static bool A19 { get; set; }
    }
}
