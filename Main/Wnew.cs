using LiteDB;

namespace Main
{
    /// <summary>A request never answered while the browser was open (store UnansweredRequestDb): page key and URL.</summary>
    public class Wnew
    {
        [BsonId(true)]
        public int _id { get; set; }
        public string A { get; set; }
        public string B { get; set; }
    }
}
