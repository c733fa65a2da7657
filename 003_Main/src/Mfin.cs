namespace Main
{
    /// <summary>
    /// None is zero, so an unset Mfin holds None.
    /// </summary>
    internal enum Mfin { None, Ok, Error, Exclamation, Doubt }
}
