namespace Tool.Handler
{
    internal static class EngineStartup
    {
        /// <summary>The engine's start-up: the stored lists, then the rule switches.</summary>
        internal static void Run()
        {
            Iny.Init();
            Xyi.Init();
            Inx.Init();
            Ygh.A();
            Eylv.A();
        }
    }
}
