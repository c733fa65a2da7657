using ValmeRel;
using Hdrs = Tool.Handler.Xkf;


namespace Main {
    internal class Lqg {
        internal static bool A() {
            int maxWebConnections = Hdrs.X;
            // Fpib.Sf() runs only when Hdeq.Rk() is true. Yzdtj.H() runs either way.
            WhileHelper.StartAsync(false, maxWebConnections, () => {
                if (Hdeq.Rk())
                    Fpib.Sf();
                Tool.Handler.Yzdtj.H();
            });
            return true;
        }
    }
}
