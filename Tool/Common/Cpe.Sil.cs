namespace Tool.Common
{
    internal static partial class Cpe
    {
        /// <summary>
        /// A value for the job screen's A4 taken from url, in the registered edition only; none is
        /// known here, so k stays as it is.
        /// </summary>
        internal static bool Sil(string url, ref string k)
        {
            return false;
        }
    }
}
