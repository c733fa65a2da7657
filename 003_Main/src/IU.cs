using System;

namespace Main
{
    /// <summary>
    /// T needs a public parameterless constructor. Both callbacks get this handler as their first
    /// argument.
    /// </summary>
    internal interface IU<T>
        where T : new()
    {
        Action<IU<T>, T, bool> A1 { get; set; }
        Func<IU<T>, T, Rcm> A2 { get; set; }
        string Name { get; set; }
    }
}
