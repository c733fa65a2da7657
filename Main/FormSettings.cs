using System.IO;
using ValmeRel;
using Tool.Common;

namespace Main
{
    /// <summary>
    /// Saved form settings: one JSON file per key under the data folder.
    /// </summary>
    internal class FormSettings
    {
        private static string FilePath(string key)
        {
            return Path.Combine(RunSettings.D5, "fm", key + ".json");
        }

        /// <summary>
        /// The settings saved under key, or default when there are none.
        /// </summary>
        internal static T Load<T>(string key)
        {
            if (!FileHelper.TxtRead(FilePath(key), out string s, true) || s.IsWhiteSpace())
            {
                return default(T);
            }

            return s.FromJson<T>();
        }

        internal static void Save<T>(string key, T value)
        {
            FileHelper.TxtWrite(FilePath(key).CreateDirByFilePath(), value.ToJson(), true);
        }
    }
}
