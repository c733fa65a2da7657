namespace Tool.Handler
{
    internal static partial class Irxlc
    {
        internal static bool Dlp(int a)
        {
            return true;
        }
    }
}
