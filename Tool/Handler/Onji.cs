namespace Tool.Handler
{
    internal static partial class Onji
    {
        internal static void Fc()
        {
        }
    }
}
