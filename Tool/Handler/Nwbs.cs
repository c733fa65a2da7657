namespace Tool.Handler
{
    internal static partial class Nwbs
    {
        internal static void B()
        {
        }
    }
}
