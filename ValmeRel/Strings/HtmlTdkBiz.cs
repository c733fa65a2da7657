using System;
using System.Linq;
using System.Text.RegularExpressions;

namespace ValmeRel.Strings
{
    /// <summary>
    /// Html TDK biz
    /// </summary>
    public class HtmlTdkBiz
    {
        /// <summary>
        /// Html
        /// </summary>
        private string Html { get; set; }

        /// <summary>
        /// Html
        /// </summary>
        private string HtmlWithoutComments { get; set; }

        /// <summary>
        /// Metas
        /// </summary>
        private string Metas { get; set; }

        /// <summary>
        /// Html tdk
        /// </summary>
        /// <param name="html"></param>
        public HtmlTdkBiz(string html)
        {
            // A null page is treated as empty, so the later Replace calls never receive null.
            Html = html ?? string.Empty;

            // Comments are stripped into HtmlWithoutComments so that a commented-out title, meta or head tag is
            // not matched. Edits are still applied to Html, the full text, and Sync strips it again.
            Regex commentRegex = new Regex("<!--.*?-->", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            HtmlWithoutComments = commentRegex.Replace(Html, "");
        }

        /// <summary>
        /// Brings HtmlWithoutComments and Metas up to date with an edited Html, so a later Get or Set sees the edit.
        /// </summary>
        private string Sync()
        {
            HtmlWithoutComments = Regex.Replace(Html, "<!--.*?-->", "", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            Metas = null;
            return Html;
        }

        /// <summary>
        /// 获取title
        /// </summary>
        /// <returns></returns>
        public string GetTitle()
        {
            Match mc = GetTitleMatch();
            if (mc.Success)
            {
                // Group 1 is the inner text of the first title, which may be empty. A page with no
                // title also yields an empty string.
                return mc.Result("$1");
            }
            return string.Empty;
        }

        /// <summary>
        /// 设置title
        /// </summary>
        /// <param name="title"></param>
        /// <returns></returns>
        public string SetTitle(string title)
        {
            Match mc = GetTitleMatch();
            var code = "<title>" + title + "</title>";
            return SetTdkValue(mc, code);
        }

        /// <summary>
        /// title match
        /// </summary>
        /// <returns></returns>
        private Match GetTitleMatch()
        {
            return Regex.Match(HtmlWithoutComments, "<title>(.*?)</title>", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        }

        /// <summary>
        /// 获取keywords
        /// </summary>
        /// <returns></returns>
        public string GetKeywords()
        {
            return GetDkValue("keywords");
        }

        /// <summary>
        /// 设置keywords
        /// </summary>
        /// <param name="keywords"></param>
        /// <returns></returns>
        public string SetKeywords(string keywords)
        {
            return SetDkValue("keywords", keywords);
        }

        /// <summary>
        /// 获取description
        /// </summary>
        /// <returns></returns>
        public string GetDescription()
        {
            return GetDkValue("description");
        }

        /// <summary>
        /// 设置description
        /// </summary>
        /// <param name="description"></param>
        /// <returns></returns>
        public string SetDescription(string description)
        {
            return SetDkValue("description", description);
        }

        /// <summary>
        /// 获取description/keywords
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        private string GetDkValue(string name)
        {
            Match mc = GetMetasMatchByName(name);
            if (!mc.Success)
            {
                return string.Empty;
            }
            // The quoted form is tried first and returns the text between the quotes, so
            // content="a,b" gives a,b.
            var contentMatch = Regex.Match(mc.Value, "(?<=content[=\\ ]+').*?(?=')|(?<=content[=\\ ]+\").*?(?=\")", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            if (contentMatch.Success)
            {
                return contentMatch.Value;
            }
            // The unquoted fallback takes the value up to the first space, slash or '>', so
            // content=abc /> gives abc.
            contentMatch = Regex.Match(mc.Value, "content[\\ ]*=[\\ ]*(.*?)[\\ />]", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            if (contentMatch.Success)
            {
                return contentMatch.Result("$1").TrimEnd();
            }
            return string.Empty;
        }

        /// <summary>
        /// 设置description/keywords
        /// </summary>
        /// <param name="name"></param>
        /// <param name="value"></param>
        private string SetDkValue(string name, string value)
        {
            Match mc = GetMetasMatchByName(name);
            var code = "<meta name=\"" + name + "\" content=\"" + value + "\" />";
            return SetTdkValue(mc, code);
        }

        /// <summary>
        /// 设置tdk
        /// </summary>
        /// <param name="mc"></param>
        /// <param name="code"></param>
        private string SetTdkValue(Match mc, string code)
        {
            if (mc.Success)
            {
                // Replace swaps every occurrence of the matched tag text in Html.
                Html = Html.Replace(mc.Value, code);
                return Sync();
            }
            // With no existing tag, the new one goes right after the opening head tag. Failing
            // that, it is put at the very start of the page.
            Regex headRegex = new Regex("<head.*?>", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            Match headMatch = headRegex.Match(HtmlWithoutComments);
            if (headMatch.Success)
            {
                Html = Html.Replace(headMatch.Value, headMatch.Value + "\r\n" + code);
                return Sync();
            }
            Html = code + "\r\n" + Html;
            return Sync();
        }

        /// <summary>
        /// 根据meta name获取meta match
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        private Match GetMetasMatchByName(string name)
        {
            if (Metas == null)
            {
                Regex metaRegex = new Regex("<meta.*?>", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                MatchCollection mc = metaRegex.Matches(HtmlWithoutComments);
                // Meta tags are collected once and cached, one per line, until a Set call clears
                // them.
                Metas = mc.Cast<Match>().Select(m => m.Value).ToList().ToStr("\r\n");
            }
            // The name is inserted into the pattern as is, and quotes around it are optional. So
            // name="keywords" and name=keywords both match.
            Regex nameRegex = new Regex("<meta[^>]+?name[=\\ ]+['\"]*" + name + "['\"]*[^>]*?>", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            return nameRegex.Match(Metas);
        }
    }
}
