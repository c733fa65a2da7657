namespace Main
{
    internal class Irx
    {
        /// <summary>The last wiring step of the primary view. Nothing in the code asks more of it than to run.</summary>
        internal static void A(BrowserContext pm, BrowserView pv)
        {
        }
    }
}
