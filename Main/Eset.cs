using LiteDB;

namespace Main
{
    /// <summary>A recorded response (store RecordedResponseDb).</summary>
    public class Eset
    {
        [BsonId(true)]
        public int _id { get; set; }
        public string Url { get; set; }
        public string UrlDc { get; set; }
        public string Query { get; set; }
        public string Payload { get; set; }
        public string FileMd5Len { get; set; }
        public string MethodUrlQueryPayloadMd5 { get; set; }
        public int StatusCode { get; set; }
        public int FileType { get; set; }
        public int FileTypeReq { get; set; }
        public int UseRequest { get; set; }
        public bool SecFetchDest { get; set; }
        public bool IsTxt { get; set; }
        public string ContentDisposition { get; set; }
        public string ContentType { get; set; }
        public string Ext { get; set; }
    }
}
