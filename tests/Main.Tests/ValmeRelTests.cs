using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using DwrRestSharp;
using HtmlAgilityPack;
using RestSharp;
using ValmeRel;
using ValmeRel.Https;
using Xunit;

namespace Main.Tests
{
    /// <summary>
    /// Helpers from ValmeRel, checked on small in-memory inputs and against a local HTTP listener.
    /// </summary>
    public class ValmeRelTests
    {
        [Fact]
        public void LastModuleFileRoundTripsThroughDes()
        {
            var m = new Dictionary<string, string> { { "A", "模块 1" } };
            // The ciphertext must not contain the plain text, yet it must decrypt with the same
            // key.
            var text = m.ToJson().EncryptDes("k1");
            Assert.DoesNotContain("模块", text);
            Assert.Equal("模块 1", text.DecryptDes("k1").FromJson<Dictionary<string, string>>()["A"]);
            // Text that is not JSON reads as null rather than throwing.
            Assert.Null("not json".FromJson<Dictionary<string, string>>());
        }

        [Fact]
        public void ToDictHandlesDuplicateKeys()
        {
            var rows = new List<KeyValue> { new KeyValue("a", "1"), new KeyValue("A", "2"), new KeyValue("b", "3") };
            // "a" and "A" collide under the ignore-case comparer. With useEx the first value is
            // kept, giving 1 and 3.
            var first = rows.ToDict(p => p.Key, p => p.Value, useEx: true, comparer: StringComparer.OrdinalIgnoreCase);
            Assert.Equal(new[] { "1", "3" }, first.Values.ToArray());
            // Without useEx the later value overwrites the earlier one.
            var last = rows.ToDict(p => p.Key, p => p.Value, false, StringComparer.OrdinalIgnoreCase);
            Assert.Equal("2", last["a"]);
            // The default comparer is case-sensitive, so all three keys stay.
            Assert.Equal(3, rows.ToDict(p => p.Key, p => p.Value).Count);
            var named = rows.ToDict(p => p.Key, p => p.Value, ignoreCase: true, equalityComparer: StringComparer.OrdinalIgnoreCase);
            Assert.Equal("1", named["A"]);
        }

        [Fact]
        public void WildcardIncludeAndExclude()
        {
            // The whole URL must match the pattern, ignoring case ("News" matches "news").
            Assert.True("http://a.com/News/1.html".IsMatchWildcard("http://a.com/news/*"));
            // The pattern must match from the start, not somewhere inside.
            Assert.False("http://b.com/a.com/news/1.html".IsMatchWildcard("http://a.com/news/*"));
            // Contains matching may hit anywhere, and "?" stands for exactly one character.
            Assert.True("http://a.com/img/x.JPG".IsContainsWildcard("/img/?.jpg"));
            // "xy" is two characters, so the single "?" fails.
            Assert.False("http://a.com/img/xy.png".IsContainsWildcard("/img/?.png"));
        }

        [Fact]
        public void CssSelectorsFindNodes()
        {
            var doc = new HtmlDocument();
            doc.LoadHtml("<div id='m' class='a b'><p>1</p><span><p class='q'>2</p></span></div><p data-x='y z'>3</p><link rel=stylesheet href=s.css>");
            string Texts(string s) => string.Join(",", doc.QuerySelectorAll(s).Select(n => n.InnerText + n.GetAttributeValue("href", "")));
            Assert.Equal("1,2", Texts("div.b p"));
            // ">" takes direct children only, so the nested p is left out.
            Assert.Equal("1", Texts("#m > p"));
            // A comma joins selectors; a quoted attribute value may hold a space.
            Assert.Equal("2,3", Texts("p.q, [data-x='y z']"));
            Assert.Equal("s.css", Texts("link[rel=stylesheet]"));
            // Nodes found by both selectors appear once, in document order.
            Assert.Equal("1,2,3", Texts("p[data-x], p"));
            // An attribute value must match whole: "y" does not match "y z".
            Assert.Empty(doc.QuerySelectorAll("[data-x=y]"));
        }

        [Fact]
        public void EncodingAndFileTypeComeFromTheResponse()
        {
            var gbk = Encoding.GetEncoding("gbk");
            var pages = new Dictionary<string, Tuple<string, byte[]>>
            {
                { "/meta", Tuple.Create("text/html", gbk.GetBytes("<html><head><meta charset=\"gbk\"><title>中文</title></head></html>")) },
                { "/head", Tuple.Create("text/html; charset=big5", Encoding.UTF8.GetBytes("<meta charset=utf-8>")) },
                { "/utf", Tuple.Create("text/plain", Encoding.UTF8.GetBytes("中文")) },
                { "/file.css", Tuple.Create("application/octet-stream", new byte[] { 0xD6, 0xD0 }) },
            };
            // A random port makes a clash with another listener less likely.
            var port = new Random().Next(20000, 60000);
            using (var http = new HttpListener())
            {
                http.Prefixes.Add($"http://127.0.0.1:{port}/");
                http.Start();
                var serve = new Thread(() =>
                {
                    // GetContext throws once the listener is disposed; the catch swallows that so
                    // the thread ends.
                    while (http.IsListening)
                    {
                        try
                        {
                            var c = http.GetContext();
                            var p = pages[c.Request.Url.AbsolutePath];
                            c.Response.ContentType = p.Item1;
                            c.Response.OutputStream.Write(p.Item2, 0, p.Item2.Length);
                            c.Response.Close();
                        }
                        catch (Exception) { }
                    }
                }) { IsBackground = true };
                serve.Start();
                RestResponse Get(string path) => new HttpRequestClient().GetHttpRequestAsync($"http://127.0.0.1:{port}{path}").Result;
                string Enc(string path)
                {
                    string e = null;
                    return Get(path).GetHtmlEncodingThenUtf(ref e) ? e : null;
                }

                // With no charset in the header, the meta tag gives the encoding.
                Assert.Equal("gbk", Enc("/meta"));
                // A charset in the header wins over the meta tag.
                Assert.Equal("big5", Enc("/head"));
                // With no charset anywhere, the result falls back to utf-8.
                Assert.Equal("utf-8", Enc("/utf"));
                // A binary content type is not read as HTML, so no encoding is returned.
                Assert.Null(Enc("/file.css"));
                Assert.Equal(FileTypeEnum.Html, Get("/meta").GetFileType("http://x/meta", false).FileType);
                var css = Get("/file.css").GetFileType("http://x/file.css", false);
                // A generic content type leaves the extension in the URL to decide the type.
                Assert.Equal(FileTypeEnum.Css, css.FileType);
                Assert.Equal(".css", css.Ext);
            }
            // The name comes from the percent-encoded filename* form; its ".js" sets the type.
            var att = HttpFileTypeUtility.GetFileType("http://x/get?id=1", "", "", () => HttpFileTypeUtility.GetFileNameByContentDisposition("attachment; filename*=UTF-8''%E4%B8%AD.js", out var n) ? n : null, false);
            Assert.Equal(FileTypeEnum.Js, att.FileType);
            Assert.Equal(FileTypeEnum.Html, HttpFileTypeUtility.GetFileType("http://x/", null, "<!DOCTYPE html><p>", null, true).FileType);
            // Only when the last argument is true may the body text decide the type; otherwise the
            // result is null.
            Assert.Null(HttpFileTypeUtility.GetFileType("http://x/", null, "<!DOCTYPE html><p>", null, false));
        }

        [Fact]
        public void ReplaceNewKeepsLaterHitsWhenLengthsDiffer()
        {
            var css = "<link href=\"a.css\"><link href=\"B.css\"><link href=\"a.css?v=1\">";
            // Keys match case-insensitively, and a longer replacement does not shift later hits.
            var r = css.ReplaceNew(true, new KeyValuePair<string, string>("a.css", "static/long-a.css"),
                new KeyValuePair<string, string>("b.css", "b"), new KeyValuePair<string, string>("a.css?v=1", "q.css"));
            Assert.Equal("<link href=\"static/long-a.css\"><link href=\"b\"><link href=\"q.css\">", r);
        }

        [Fact]
        public void HtmlEditsSeeTheirOwnEarlierEdits()
        {
            var t = new ValmeRel.Strings.HtmlTdkBiz("<html><head><title>a</title></head></html>");
            t.SetTitle("b");
            t.SetKeywords("k1");
            // Each call works on the HTML left by the earlier calls, so k2 replaces k1.
            var h = t.SetKeywords("k2") + t.SetTitle("c");
            Assert.Contains("<title>c</title>", h);
            Assert.DoesNotContain("k1", h);
            // An empty src is kept as is, data-src is not touched, and tags are written
            // self-closed.
            var img = ValmeRel.Strings.HtmlUtility.SetHtmlImgSrc("<p><img src=\"a.png\"><img src=\"\"><img data-src=\"b.png\"></p>", false, s => "x/" + s);
            Assert.Equal("<p><img src=\"x/a.png\" /><img src=\"\" /><img data-src=\"b.png\" /></p>", img);
        }

        [Fact]
        public void BatchRunFailsWhenTheBatchMethodFaults()
        {
            var end = false;
            var run = Task.Run(() => new List<int> { 1, 2, 3 }.RunTaskParallelProcessingAsync(2, 2, i => Task.CompletedTask,
                rows => Task.FromException(new InvalidOperationException()), new ValmeRel.TaskExt.TaskParallelProcessingMessages<int> { End = () => end = true }));
            // A fault in the batch method surfaces as the inner exception of the Wait.
            Assert.IsType<InvalidOperationException>(Assert.Throws<AggregateException>(() => run.Wait()).InnerException);
            // End is not reported when the run fails.
            Assert.False(end);
        }
    }
}
