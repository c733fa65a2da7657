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
            return new Sqi()
            {
                A = f =>
                {
                    var ff = new Zdg<T>(data);
                    // Size is set only when F has a value; otherwise the window keeps its default.
                    if (data.F.HasValue)
                    {
                        ff.Size = data.F.Value;
                    }
                    ff.DragSize = data.G;
                    Oen.Of(f, ff, null, true, data.Pt);
                },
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
