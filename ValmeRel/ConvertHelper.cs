using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace ValmeRel
{
    /// <summary>
    /// 转换
    /// </summary>
    public class ConvertHelper
    {
        private static readonly Regex Unicode = new Regex(@"\\u([0-9a-fA-F]{4})|&#x([0-9a-fA-F]{1,6});|&#([0-9]{1,7});");

        /// <summary>
        /// 将 \uXXXX、&amp;#xXXXX; 和 &amp;#NNNN; 编码转换为文字
        /// </summary>
        public static string UnicodeToString(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return text;
            }
            return Unicode.Replace(text, m =>
            {
                var model = new ConvertUnicodeModel { Position = m.Index, Unicode = m.Value };
                // Group 3 is the decimal form; groups 1 and 2 are both hex.
                model.Result = m.Groups[3].Success
                    ? uint.Parse(m.Groups[3].Value, CultureInfo.InvariantCulture)
                    : uint.Parse(m.Groups[1].Success ? m.Groups[1].Value : m.Groups[2].Value, NumberStyles.HexNumber, CultureInfo.InvariantCulture);
                return model.Result <= 0x10FFFF ? char.ConvertFromUtf32((int)model.Result) : m.Value;
            });
        }
    }
}
