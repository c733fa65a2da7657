using System;
using System.Threading.Tasks;

namespace Main
{
    internal class Ybwd
    {
        /// <summary>
        /// 使用
        /// </summary>
        internal static async Task<Sqi> A<T>(Func<Xliw<T>> pm) where T : class, new()
        {
            // A null loader gives null rather than a faulted task.
            if (pm == null)
            {
                return null;
            }
            // The loader runs on the thread pool; its exceptions surface from this await, before
            // any Sqi exists.
            var data = await Task.Run(pm);
            var tmpData = data;
            return new Sqi()
            {
                A = new Action<Bfm>(f =>
                {
                    var ff = new Zdg<T>(tmpData);
                    // Size is set only when F has a value; otherwise the window keeps its default.
                    if (tmpData.F.HasValue)
                    {
                        ff.Size = tmpData.F.Value;
                    }
                    ff.DragSize = tmpData.G;
                    Oen.Of(f, ff, null, true, tmpData.Pt);
                }),
            };
        }
    }

    /// <summary>
    /// 使用
    /// </summary>
    internal class Sqi
    {
        public Action<Bfm> A { get; set; }
    }
}
