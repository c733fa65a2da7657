namespace Main
{
    /// <summary>
    /// YesNo is zero, so an unset Mfbs holds YesNo rather than Ok.
    /// </summary>
    internal enum Mfbs { YesNo, Ok }
}
