using Newtonsoft.Json;

namespace Tool.Common
{
    /// <summary>JSON text of objects.</summary>
    internal static class JsonHelper
    {
        internal static string Serialize(object o)
        {
            return JsonConvert.SerializeObject(o);
        }

        /// <summary>The object of the JSON text; default when the text is blank or not JSON of T.</summary>
        internal static T Deserialize<T>(string s)
        {
            return ValmeRel.ObjectExt.FromJson<T>(s);
        }
    }
}
