namespace Main
{
    /// <summary>
    /// What Lhh returns for a keyword hit: the token around it.
    /// </summary>
    internal enum Ele
    {
        Token
    }
}
