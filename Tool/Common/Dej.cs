using JWT;
using JWT.Algorithms;

namespace Tool.Common
{
    /// <summary>Reads a signed token: its claims come back only when the HMAC-SHA signature checks with the key.</summary>
    internal class Dej
    {
        private readonly JwtDecoder D;

        internal Dej(IJsonSerializer serializer, IBase64UrlEncoder encoder)
        {
            D = new JwtDecoder(serializer, new JwtValidator(serializer, new UtcDateTimeProvider()), encoder, new HMACSHAAlgorithmFactory());
        }

        internal T Gm<T>(string token, string key)
        {
            return D.DecodeToObject<T>(token, key, true);
        }
    }
}
