namespace Tool.Handler
{
    internal static class Yzdtj
    {
        internal static void H()
        {
        }
    }
}
