using Newtonsoft.Json;

namespace Tool.Common
{
    /// <summary>JSON text of objects.</summary>
    internal static class Thhk
    {
        internal static string Tos(object o)
        {
            return JsonConvert.SerializeObject(o);
        }

        internal static T Tod<T>(string s)
        {
            return JsonConvert.DeserializeObject<T>(s);
        }
    }
}
