using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using RestSharp;
using ValmeRel;

namespace DwrRestSharp
{
    /// <summary>
    /// 带固定请求头（含Cookie）的 RestSharp 请求
    /// </summary>
    public class HttpRequestClient
    {
        /// <summary>
        /// These headers are never copied from Headers. Content-Type goes into the body call
        /// instead. Names match case-insensitively.
        /// </summary>
        private static readonly HashSet<string> Skip = new HashSet<string>(StringComparer.OrdinalIgnoreCase) { "Host", "Content-Length", "Content-Type", "Connection", "Accept-Encoding" };

        public HttpRequestClient(IEnumerable<KeyValuePair<string, string>> headers = null, int timeoutMs = 30000)
        {
            // The given headers are copied into a new list, and null gives an empty one.
            Headers = (headers ?? Enumerable.Empty<KeyValuePair<string, string>>()).ToList();
            TimeoutMs = timeoutMs;
        }

        /// <summary>
        /// 请求头
        /// </summary>
        public List<KeyValuePair<string, string>> Headers { get; }

        public int TimeoutMs { get; }

        private RestRequest Create(string url, Method method)
        {
            var req = new RestRequest(url, method);
            foreach (var h in Headers.Where(h => !Skip.Contains(h.Key)))
            {
                req.AddOrUpdateHeader(h.Key, h.Value ?? string.Empty);
            }
            return req;
        }

        /// <summary>
        /// A new client is built for each request and disposed after it. With ThrowOnAnyError off,
        /// failures come back in the response rather than as exceptions.
        /// </summary>
        private RestClient Client() => new RestClient(new RestClientOptions { Timeout = TimeSpan.FromMilliseconds(TimeoutMs), ThrowOnAnyError = false, UserAgent = null });

        public async Task<RestResponse> GetHttpRequestAsync(string url)
        {
            using (var client = Client())
            {
                return await client.ExecuteAsync(Create(url, Method.Get)).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// POST 原样提交 content，Content-Type 取自请求头
        /// </summary>
        public async Task<RestResponse<T>> PostHttpRequestAsync<T>(string url, string content)
        {
            var req = Create(url, Method.Post);
            // The first Content-Type entry is used. If there is none, or it has no value, the body
            // is sent as form-urlencoded.
            var type = Headers.FirstOrDefault(h => h.Key.IsEquals("Content-Type")).Value;
            req.AddStringBody(content ?? string.Empty, type.HasValue() ? type : "application/x-www-form-urlencoded");
            using (var client = Client())
            {
                return await client.ExecuteAsync<T>(req).ConfigureAwait(false);
            }
        }
    }
}
