/*
 * Classifies one character as space, ASCII digit, ASCII letter, common CJK ideograph or other,
 * checking the ranges in that order.
 */
namespace ValmeRel
{
    public class CharHelper
    {
        /// <summary>
        /// 获取字符的常用类别
        /// </summary>
        public static CharEnum GetCharType(char c)
        {
            // Both the ASCII space and the full-width space count as Space; tabs and newlines fall
            // through to Other.
            if (c == ' ' || c == '　')
            {
                return CharEnum.Space;
            }

            if ((c >= '0' && c <= '9'))
            {
                return CharEnum.Number;
            }

            if ((c >= 'a' && c <= 'z'))
            {
                return CharEnum.Letter;
            }

            if ((c >= 'A' && c <= 'Z'))
            {
                return CharEnum.Letter;
            }

            if ((c >= '\u4e00' && c <= '\u9fa5'))
            {
                return CharEnum.Chinese;
            }

            return CharEnum.Other;
        }
    }
}
