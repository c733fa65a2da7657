namespace Main
{
    /// <summary>
    /// None is zero, so an unset GridCellBorder field already holds None.
    /// </summary>
    internal enum GridCellBorder
    {
        None, FixedSingle, Dot
    }
}
