using JWT;

namespace Tool.Common
{
    /// <summary>The Base64Url coding of signed tokens.</summary>
    internal class C1 : IBase64UrlEncoder
    {
        /// <summary>
        /// Both directions pass straight through to the JWT library's encoder.
        /// </summary>
        private readonly JwtBase64UrlEncoder E = new JwtBase64UrlEncoder();

        public string Encode(byte[] input) => E.Encode(input);

        public byte[] Decode(string input) => E.Decode(input);
    }
}
