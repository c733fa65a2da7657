namespace Main
{
    /// <summary>A response being recorded: body, content type and disposition, status, folder, payload, final URL,
    /// request URL, kind and where the body came from (1 browser, 2 fetched again).</summary>
    internal class RecordedResponse
    {
        internal byte[] Body { get; set; }
        internal string ContentType { get; set; }
        internal string ContentDisposition { get; set; }
        internal int StatusCode { get; set; }
        internal string Folder { get; set; }
        internal string Payload { get; set; }
        internal string FinalUrl { get; set; }
        internal string RequestUrl { get; set; }
        internal RequestKeyKind KeyKind { get; set; }
        internal int BodySource { get; set; }
    }
}
