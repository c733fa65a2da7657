using ValmeRel;

namespace Main {
    /// <summary>
    /// 更新逻辑
    /// </summary>
    internal class UpdateSchedule {
        /// <summary>
        /// IsDue() becomes true 36000 s (10 hours) after the last Restart(). HoldOff() pushes that time to
        /// long.MaxValue, so IsDue() stays false until Restart() runs.
        /// </summary>
        private static long DueTicks { get; set; } = TenHoursFromNow();
        internal static void HoldOff() {
            DueTicks = long.MaxValue;
        }
        internal static void Restart() {
            DueTicks = TenHoursFromNow();
        }
        private static long TenHoursFromNow() {
            return Conf.Dt.AddSeconds(3600 * 10).Ticks;
        }
        internal static bool IsDue() {
            return DueTicks < Conf.Dt.Ticks;
        }
    }
}
