namespace Main
{
    /// <summary>
    /// What KeywordTokens returns for a keyword hit: the token around it.
    /// </summary>
    internal enum HitKind
    {
        Token
    }
}
