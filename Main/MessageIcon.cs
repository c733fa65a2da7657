namespace Main
{
    /// <summary>
    /// None is zero, so an unset MessageIcon holds None.
    /// </summary>
    internal enum MessageIcon { None, Ok, Error, Exclamation, Doubt }
}
