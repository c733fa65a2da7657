using LiteDB;

namespace Tool.Common
{
    /// <summary>A stored selector replacement: A the selector, B what it becomes.</summary>
    public class Vte
    {
        [BsonId] public int _id { get; set; }
        public string A { get; set; }
        public string B { get; set; }
    }
}
