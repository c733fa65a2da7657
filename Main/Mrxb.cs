using LiteDB;

namespace Main
{
    /// <summary>An auto-visit queue entry (store VisitQueueDb): URL, depth, visited, kind (1 = auto-visit).</summary>
    public class Mrxb
    {
        [BsonId(true)]
        public int _id { get; set; }
        public string A { get; set; }
        public int B { get; set; }
        public bool C { get; set; }
        public int D { get; set; }
    }
}
