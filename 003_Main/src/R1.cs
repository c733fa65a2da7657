using System.IO;
using ValmeRel;
using Tool.Common;

namespace Main
{
    /// <summary>
    /// Saved form settings: one JSON file per key under the data folder.
    /// </summary>
    internal class R1
    {
        private static string P(string key)
        {
            return Path.Combine(RunSettings.D5, "fm", key + ".json");
        }

        /// <summary>
        /// The settings saved under key, or default when there are none.
        /// </summary>
        internal static T A2<T>(string key)
        {
            if (!FileHelper.TxtRead(P(key), out string s, true) || s.IsWhiteSpace())
            {
                return default(T);
            }

            return s.FromJson<T>();
        }

        internal static void A1<T>(string key, T value)
        {
            FileHelper.TxtWrite(P(key).CreateDirByFilePath(), value.ToJson(), true);
        }
    }
}
