using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using ValmeRel;

namespace Main
{
    internal class ResponseRecordBuilder
    {
        /// <summary>
        /// Builds the record of a response being recorded: address, query and payload (normalised by RecordingHeaders.SplitQueryPayload), status,
        /// headers, the type the request asked for (rft, and whether it said so in sfd), the type found (FileTypeDetector.Detect), the
        /// key of request and the key of body.
        /// </summary>
        internal static Eset Build(RecordedResponse pr, string pageUrl, ValmeRel.FileTypeEnum rft, out string ext, string sfd)
        {
            RecordingHeaders.SplitQueryPayload(pr, pr.Payload, out var pl, out var qy);
            var decodedUrl = UrlUnescape.Unescape(pr.RequestUrl);
            var m = new Eset
            {
                Url = pr.RequestUrl,
                UrlDc = decodedUrl != pr.RequestUrl ? decodedUrl : null,
                Query = qy,
                Payload = pl,
                StatusCode = pr.StatusCode,
                ContentType = pr.ContentType ?? string.Empty,
                ContentDisposition = pr.ContentDisposition ?? string.Empty,
                FileTypeReq = (int)rft,
                SecFetchDest = sfd.HasValue()
            };
            var bts = pr.Body ?? new byte[0];
            FileTypeDetector.Detect(ref m, bts, Encoding.UTF8.GetString(bts, 0, Math.Min(bts.Length, 4096)));
            m.MethodUrlQueryPayloadMd5 = Md5(Encoding.UTF8.GetBytes(string.Join("\n", pr.KeyKind, m.Url, qy, pl)));
            m.FileMd5Len = Md5(bts) + "_" + bts.Length;
            ext = m.Ext;
            return m;
        }

        private static string Md5(byte[] b)
        {
            using (var md5 = MD5.Create())
                return string.Concat(md5.ComputeHash(b).Select(x => x.ToString("x2")));
        }
    }
}
