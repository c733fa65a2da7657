namespace Main
{
    /// <summary>How a recorded request is keyed: by URL and query, or by URL and form payload.</summary>
    internal enum RequestKeyKind
    {
        UrlWithQuery,
        UrlWithFormPayload
    }
}
