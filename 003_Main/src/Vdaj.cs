using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using ValmeRel;

namespace Main
{
    internal class Vdaj
    {
        /// <summary>
        /// Builds the record of a response being recorded: address, query and payload (normalised by Hxtpv.Cr), status,
        /// headers, the type the request asked for (rft, and whether it said so in sfd), the type found (Bpij.B), the
        /// key of request and the key of body.
        /// </summary>
        internal static Eset B(Quzai pr, string pageUrl, ValmeRel.FileTypeEnum rft, out string ext, string sfd)
        {
            Hxtpv.Cr(pr, pr.F, out var pl, out var qy);
            var dc = Fzgx.A(pr.H);
            var m = new Eset
            {
                Url = pr.H,
                UrlDc = dc != pr.H ? dc : null,
                Query = qy,
                Payload = pl,
                StatusCode = pr.D,
                ContentType = pr.B ?? string.Empty,
                ContentDisposition = pr.C ?? string.Empty,
                FileTypeReq = (int)rft,
                SecFetchDest = sfd.HasValue()
            };
            var bts = pr.A ?? new byte[0];
            Bpij.B(ref m, bts, Encoding.UTF8.GetString(bts, 0, Math.Min(bts.Length, 4096)));
            m.MethodUrlQueryPayloadMd5 = Md5(Encoding.UTF8.GetBytes(string.Join("\n", pr.I, m.Url, qy, pl)));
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
