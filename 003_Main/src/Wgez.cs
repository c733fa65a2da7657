using ValmeRel;
using Th = Tool.Common.JsonHelper;

namespace Main {
    /// <summary>
    /// 更新逻辑
    /// </summary>
    internal class Wgez {
        /// <summary>
        /// D() becomes true 36000 s (10 hours) after the last C(). B() pushes that time to
        /// long.MaxValue, so D() stays false until C() runs.
        /// </summary>
        private static long A { get; set; } = T();
        internal static void B() {
            A = long.MaxValue;
        }
        internal static void C() {
            A = T();
        }
        private static long T() {
            return Conf.Dt.AddSeconds(3600 * 10).Ticks;
        }
        internal static bool D() {
            return A < Conf.Dt.Ticks;
        }
    }
}
