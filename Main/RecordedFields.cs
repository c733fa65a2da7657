using System.Linq;

namespace Main
{
    internal class RecordedFields
    {
        /// <summary>The fields of a recorded response (Eset) that the store keeps; recording needs all of them.</summary>
        internal static string[] Names()
        {
            return typeof(Eset).GetProperties().Where(p => p.Name != "_id").Select(p => p.Name).ToArray();
        }
    }
}
