namespace Main
{
    /// <summary>
    /// Kind of a regex-builder part. Parts are composed in this order, so the start rule comes first
    /// and the end rule last.
    /// </summary>
    internal enum RegexPartKind
    {
        Estr, Ux, QuotedMarks, SizeLetter, Number, Eusd
    }
}
