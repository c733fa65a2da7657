namespace Main
{
    /// <summary>
    /// Where escaped text goes: Gc inside a character class, Gr anywhere else in a pattern.
    /// </summary>
    internal enum EscapePlace
    {
        Gc, Gr
    }
}
