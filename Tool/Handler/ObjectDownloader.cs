using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using RestSharp;
using ValmeRel;
using ValmeRel.Https;
using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    /// <summary>Fetches one object into the work folder and records the result on it.</summary>
    internal static class ObjectDownloader
    {
        /// <summary>
        /// The object is marked fetched whatever the answer; a successful body goes to a file in
        /// the kind's folder, a failure is logged and the run goes on.
        /// </summary>
        internal static async Task DownloadAsync<T>(T item, string filePath, Func<T, UrlProgressSink, RunCancellation, Task<RestResponse>> func, UrlProgressSink dym, RunCancellation cts, ObjectKind t)
            where T : class, IDownloadItem
        {
            // A cancelled run leaves the object unmarked, so a later pass fetches it again.
            if (CancelCheck.IsCancelled(cts))
            {
                return;
            }
            RestResponse res = null;
            try
            {
                res = await func(item, dym, cts);
            }
            catch (OperationCanceledException)
            {
                // Cancellation during the fetch also leaves IsDown false.
                return;
            }
            // The object is marked fetched even on failure, so the page loop does not pick it up
            // again.
            item.IsDown = true;
            // The status is 0 when no response came back.
            item.HttpStatusCode = (int)(res?.StatusCode ?? 0);
            // The Content-Type header wins over the response's own ContentType.
            item.ContentType = res?.ContentHeaders?.FirstOrDefault(h => h.Name.IsEquals("Content-Type"))?.Value?.ToString() ?? res?.ContentType;
            if (res != null && res.IsSuccessful && res.RawBytes != null)
            {
                // The extension comes from the URL path only, so a query string never reaches it.
                var ext = Path.GetExtension(item.ObjectUrl.ToUri()?.AbsolutePath ?? "");
                item.TempFilePath = string.Format(Ius.A, RunState.WorkFolderName, "/" + filePath);
                // A fresh guid names each file, so objects never overwrite each other. Extensions
                // of 10 or more characters are dropped, while ".png" is kept.
                item.TempFileName = Guid.NewGuid().ToString("N") + (ext.Length < 10 ? ext : "");
                File.WriteAllBytes(Obe.TempFile(item).CreateDirByFilePath(), res.RawBytes);
                // The count is added atomically so that concurrent downloads do not lose counts.
                System.Threading.Interlocked.Add(ref DownloadCounter.Bytes, res.RawBytes.Length);
                if (item is D20 f && res.ContentHeaders != null)
                {
                    foreach (var h in res.ContentHeaders)
                    {
                        // When several Content-Disposition headers give a name, the last one wins.
                        if (h.Name.IsEquals("Content-Disposition") && HttpFileTypeUtility.GetFileNameByContentDisposition(h.Value?.ToString(), out string fn))
                        {
                            f.FileHeaderName = fn;
                        }
                    }
                }
                return;
            }
            // Failures are logged and reported but not thrown, so the caller's run goes on.
            var msg = string.Format("{0} {1} {2}", item.HttpStatusCode, item.ObjectUrl, res?.ErrorMessage);
            Logger.Log(msg);
            Obe.Msg(dym, msg);
        }
    }
}
