/*
 * Pulls the visible text out of an HTML string, lets a callback supply new values, and writes them
 * back in place. Handle hides content behind unique tokens in three passes: title, keywords,
 * description and img alt/title and a title attribute values; then comments, the head,
 * script/style/link, remaining tags and line breaks; finally the text runs left between tokens.
 * Models the callback calls SetValue on are written back with NewValue, the rest with OldValue,
 * and tokens are undone in reverse order of creation so tokens nested inside restored content are
 * undone too.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace ValmeRel.Strings
{
    /// <summary>
    /// html文本处理
    /// </summary>
    public class HtmlTextBiz
    {
        /// <summary>
        /// Matches the placeholders HtmlTextModel builds: 开头, the 32 upper-case characters of a
        /// GUID in N format, then 结尾.
        /// </summary>
        private Regex RegToken { get; }

        /// <summary>
        /// img regex
        /// </summary>
        private Regex RegImg { get; }

        /// <summary>
        /// alt regex
        /// </summary>
        private Regex RegAlt { get; }

        /// <summary>
        /// title regex
        /// </summary>
        private Regex RegTitle { get; }

        /// <summary>
        /// ahref regex
        /// </summary>
        private Regex RegAhref { get; }

        /// <summary>
        /// 注释 regex
        /// </summary>
        private Regex RegComment { get; }

        /// <summary>
        /// 头部 regex
        /// </summary>
        private Regex RegHead { get; }

        /// <summary>
        /// js/style regex
        /// </summary>
        private Regex RegJsStyle { get; }

        /// <summary>
        /// 标签 regex
        /// </summary>
        private Regex RegTag { get; }

        /// <summary>
        /// 换行 regex
        /// </summary>
        private Regex RegSpace { get; }

        /// <summary>
        /// HtmlTextBiz
        /// </summary>
        public HtmlTextBiz()
        {
            // Alternatives for a double-quoted, single-quoted or unquoted alt value, the last
            // ending before a space, '/' or '>'. Lookarounds keep the quotes out of the match, so
            // only the value is tokenized; rt has the same shape for title.
            var ra = new List<string>
            {
                "(?<=alt[ =]*\")[^\"]+(?=\")",
                "(?<=alt[ =]*')[^']+(?=')",
                "(?<=alt[ =]*)([^=\"' ]+?)(?=[ />])"
            };
            var rt = new List<string>
            {
                "(?<=title[ =]*\")[^\"]+(?=\")",
                "(?<=title[ =]*')[^']+(?=')",
                "(?<=title[ =]*)([^=\"' ]+?)(?=[ />])"
            };

            RegToken = new Regex("开头[A-Z0-9]{32}结尾");

            RegImg = new Regex("<img[^>]*?>", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            RegAhref = new Regex("<a[^>]*?>", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            RegAlt = new Regex(string.Join("|", ra), RegexOptions.IgnoreCase | RegexOptions.Singleline);
            RegTitle = new Regex(string.Join("|", rt), RegexOptions.IgnoreCase | RegexOptions.Singleline);

            RegComment = new Regex("<!--(.*?)-->", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            // Lazy, so it runs to the first </head>. By now title, keywords and description are
            // tokens, so the rest of the head is kept away from the callback.
            RegHead = new Regex("<head[^>]*?>.*?</head>", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            RegJsStyle = new Regex("<script[^>]*?>.*?</script>|<style[^>]*?>.*?</style>|<link[^>]*?>", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            RegTag = new Regex("<[^>]+>", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            RegSpace = new Regex("[\r\n]+", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        }

        /// <summary>
        /// 处理
        /// </summary>
        /// <param name="html"></param>
        /// <param name="action"></param>
        /// <returns></returns>
        public string Handle(string html, Action<List<HtmlTextModel>> action)
        {
            // Empty input comes back unchanged, while a null action gives null rather than the
            // input.
            if (html.IsEmpty())
            {
                return html;
            }
            if (action == null)
            {
                return null;
            }

            // tdk/img
            var attributeModels = new List<HtmlTextModel>();
            // Attribute values are tokenized while their tags are still plain text; the tags
            // holding those tokens are hidden later by RegHead or RegTag.
            html = GetTdk(html, ref attributeModels);
            html = GetImage(html, ref attributeModels);
            html = GetAhref(html, ref attributeModels);

            //过滤掉某个类型
            var rcmp = new List<HtmlTextModel>();
            // Comments go first so a commented-out tag stays inside its comment token, and the
            // head and script/style/link blocks go before RegTag so each is kept as one block.
            html = GetReg(html, ref rcmp, RegComment);
            html = GetReg(html, ref rcmp, RegHead);
            html = GetReg(html, ref rcmp, RegJsStyle);
            html = GetReg(html, ref rcmp, RegTag);
            html = GetReg(html, ref rcmp, RegSpace);

            var textModels = new List<HtmlTextModel>();
            // Split and Matches line up: piece i is followed by match i, with one fewer match than
            // pieces. Example: "X" + T1 + "Y" gives pieces X and Y and match T1, rebuilt as TX +
            // T1 + TY.
            var geo = RegToken.Split(html);
            var rpl = RegToken.Matches(html);

            var sb = new StringBuilder();
            for (var i = 0; i < geo.Length; i++)
            {
                var hm = new HtmlTextModel(geo[i]);
                textModels.Add(hm);
                sb.Append(hm.Token);
                if (i < rpl.Count)
                {
                    sb.Append(rpl[i]);
                }
            }

            html = sb.ToString();
            // Pieces for which IsWhiteSpace holds are kept out of the callback; their Success
            // stays false, so they are written back with OldValue.
            action(attributeModels.Where(p => !p.OldValue.IsWhiteSpace()).ToList());
            action(textModels.Where(p => !p.OldValue.IsWhiteSpace()).ToList());

            textModels.Reverse();
            foreach (HtmlTextModel md in textModels)
            {
                // 处理替换后的文本
                html = html.Replace(md.Token, md.Success ? md.NewValue : md.OldValue);
            }

            // Reverse order undoes later captures first: restoring a head or tag token can expose
            // comment or attribute tokens inside it. Comment tokens are resolved later in this
            // loop, attribute tokens in the next one.
            rcmp.Reverse();
            foreach (var md in rcmp)
            {
                html = html.Replace(md.Token, md.OldValue); // 将注释/头部/js/style/各种标签，换行还原
            }

            attributeModels.Reverse();
            foreach (var md in attributeModels)
            {
                html = html.Replace(md.Token, md.Success ? md.NewValue : md.OldValue);
            }

            return html;
        }

        /// <summary>
        /// Each match's text is replaced by a fresh token. string.Replace changes every copy of
        /// that text, so identical matches all take the first token; a later duplicate's model is
        /// still added, but its token never appears and restoring it does nothing.
        /// </summary>
        private string GetReg(string html, ref List<HtmlTextModel> map, Regex reg)
        {
            foreach (Match mc in reg.Matches(html))
            {
                var md = new HtmlTextModel(mc.Value);
                map.Add(md);
                html = html.Replace(mc.Value, md.Token);
            }
            return html;
        }

        /// <summary>
        /// 获取Html Tag标签
        /// </summary>
        /// <param name="html"></param>
        /// <param name="map"></param>
        /// <returns></returns>
        private string GetAhref(string html, ref List<HtmlTextModel> map)
        {
            foreach (Match mc in RegAhref.Matches(html))
            {
                string nta = mc.Value;
                var titleModel = GetImgTitle(nta, out var newTag);
                if (titleModel != null)
                {
                    nta = newTag;
                    map.Add(titleModel);
                }
                html = html.Replace(mc.Value, nta);
            }
            return html;
        }

        /// <summary>
        /// 获取Html img标签
        /// </summary>
        /// <param name="html"></param>
        /// <param name="map"></param>
        /// <returns></returns>
        private string GetImage(string html, ref List<HtmlTextModel> map)
        {
            foreach (Match mc in RegImg.Matches(html))
            {
                var nta = mc.Value;
                var altModel = GetImgAlt(nta, out var tagAfterAlt);
                if (altModel != null)
                {
                    nta = tagAfterAlt;
                    map.Add(altModel);
                }
                var titleModel = GetImgTitle(nta, out var tagAfterTitle);
                if (titleModel != null)
                {
                    nta = tagAfterTitle;
                    map.Add(titleModel);
                }
                html = html.Replace(mc.Value, nta);
            }
            return html;
        }

        /// <summary>
        /// 获取img alt
        /// </summary>
        /// <param name="imgTag"></param>
        /// <param name="newImgTag"></param>
        internal HtmlTextModel GetImgAlt(string imgTag, out string newImgTag)
        {
            Match mc = RegAlt.Match(imgTag);
            if (!mc.Success)
            {
                newImgTag = null;
                return null;
            }
            var md = new HtmlTextModel(mc.Value);
            // Every alt-value match in the tag becomes this one token, while the model keeps only
            // the first match's value.
            newImgTag = RegAlt.Replace(imgTag, md.Token);
            return md;
        }

        /// <summary>
        /// 获取img title
        /// </summary>
        /// <param name="imgTag"></param>
        /// <param name="newImgTag"></param>
        internal HtmlTextModel GetImgTitle(string imgTag, out string newImgTag)
        {
            Match mc = RegTitle.Match(imgTag);
            if (!mc.Success)
            {
                newImgTag = null;
                return null;
            }
            var md = new HtmlTextModel(mc.Value);
            newImgTag = RegTitle.Replace(imgTag, md.Token);
            return md;
        }

        /// <summary>
        /// 获取TDK
        /// </summary>
        /// <param name="html"></param>
        /// <param name="map"></param>
        /// <returns></returns>
        private static string GetTdk(string html, ref List<HtmlTextModel> map)
        {
            // Title, keywords and description values that HasValue accepts are each swapped for
            // their token through the string extensions and added to map in that order.
            string title = html.GetHtmlTitle();
            if (title.HasValue())
            {
                var md = new HtmlTextModel(title);
                html = html.SetHtmlTitle(md.Token);
                map.Add(md);
            }
            string keywords = html.GetHtmlKeywords();
            if (keywords.HasValue())
            {
                var md = new HtmlTextModel(keywords);
                html = html.SetHtmlKeywords(md.Token);
                map.Add(md);
            }
            string description = html.GetHtmlDescription();
            if (description.HasValue())
            {
                var md = new HtmlTextModel(description);
                html = html.SetHtmlDescription(md.Token);
                map.Add(md);
            }
            return html;
        }
    }
}
