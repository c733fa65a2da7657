namespace Main
{
    /// <summary>
    /// YesNo is zero, so an unset MessageButtons holds YesNo rather than Ok.
    /// </summary>
    internal enum MessageButtons { YesNo, Ok }
}
