/*
 * Supplies an internal key string computed once from KeySource codes via ObjectExt.T and kept in
 * the static KeyStore.Value, which later reads return unchanged.
 */
namespace ValmeRel
{
    internal class KeySource
    {
        internal int[] GetCodes()
        {
            return new int[] { 0, 0, 0, 0, 0, 0, 0, 0 };
        }
    }

    internal class KeyStore
    {
        internal static string Value { get; set; }
    }

    internal class KeyProvider
    {
        internal static string Key
        {
            get
            {
                var key = KeyStore.Value;
                // Computed only while KeyStore.Value is null; any value assigned there beforehand
                // is returned as is.
                if (key == null)
                {
                    key = ObjectExt.T(new KeySource().GetCodes(), 16, 71);
                    KeyStore.Value = key;
                }
                return key;
            }
        }
    }
}
