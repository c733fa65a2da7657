using System;
using System.Collections.Generic;
using System.Drawing;

namespace Main
{
    /// <summary>
    /// Settings descriptor that Zdg&lt;T&gt; shows: Ui adds extra controls, A reads the stored settings,
    /// B saves them, C makes the pages, D makes defaults, E is the storage path, F the window size,
    /// G whether the window may be resized, Pt its offset.
    /// </summary>
    internal class Xliw<T> where T : class, new()
    {
        public Action<Zdg<T>> Ui { get; set; }
        public Func<T> A { get; set; }
        public Func<T, bool> B { get; set; }
        public Func<List<IU<T>>> C { get; set; }
        public Func<T> D { get; set; }
        public string E { get; set; }
        public Size? F { get; set; }
        public bool G { get; set; }
        public Point Pt { get; set; }
    }

    /// <summary>
    /// Result of a settings page's save; a message means the page refused its values.
    /// </summary>
    internal class Rcm
    {
        public string Msg { get; set; }
    }

    /// <summary>
    /// Marks a UserControl as a settings page.
    /// </summary>
    internal interface IUb
    {
    }
}
