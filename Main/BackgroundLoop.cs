using ValmeRel;
using Hdrs = Tool.Handler.TickInterval;


namespace Main {
    internal class BackgroundLoop {
        internal static bool Start() {
            int intervalMs = Hdrs.Milliseconds;
            // Fpib.Sf() runs only when Hdeq.Rk() is true. BackgroundTick.Run() runs either way.
            WhileHelper.StartAsync(false, intervalMs, () => {
                if (Hdeq.Rk())
                    Fpib.Sf();
                Tool.Handler.BackgroundTick.Run();
            });
            return true;
        }
    }
}
