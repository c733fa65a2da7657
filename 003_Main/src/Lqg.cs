using ValmeRel;
using Hdrs = Tool.Handler.TickInterval;


namespace Main {
    internal class Lqg {
        internal static bool A() {
            int maxWebConnections = Hdrs.Milliseconds;
            // Fpib.Sf() runs only when Hdeq.Rk() is true. BackgroundTick.Run() runs either way.
            WhileHelper.StartAsync(false, maxWebConnections, () => {
                if (Hdeq.Rk())
                    Fpib.Sf();
                Tool.Handler.BackgroundTick.Run();
            });
            return true;
        }
    }
}
