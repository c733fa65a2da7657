using LiteDB;

namespace Tool.Common
{
    /// <summary>A recorded host (B).</summary>
    public class Jzr
    {
        [BsonId] public int _id { get; set; }
        public string B { get; set; }
    }
}
