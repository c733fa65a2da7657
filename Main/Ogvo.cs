using LiteDB;

namespace Main
{
    /// <summary>A page snapshot (store SnapshotDb): page key, file id, decoded key when it differs.</summary>
    public class Ogvo
    {
        [BsonId(true)]
        public int _id { get; set; }
        public string A { get; set; }
        public string B { get; set; }
        public string Ad { get; set; }
    }
}
