namespace Main
{
    /// <summary>
    /// None is zero, so an unset Cbse field already holds None.
    /// </summary>
    internal enum Cbse
    {
        None, FixedSingle, Dot
    }
}
