using ValmeRel;
using Tool.Handler;


namespace Main {
    internal class BackgroundLoop {
        internal static bool Start() {
            int intervalMs = TickInterval.Milliseconds;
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
