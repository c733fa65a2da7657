/*
 * Masks an email address by keeping the front of the part before '@' and replacing the rest of it
 * with asterisks.
 */
using System;

namespace ValmeRel
{
    /// <summary>
    /// 脱敏工具类
    /// </summary>
    public class DesensitizationHelper
    {
        /// <summary>
        /// 电子邮箱脱敏
        /// </summary>
        /// <param name="email">邮箱原始值</param>
        /// <returns></returns>
        public static string Email(string email) {
            // Input that IsEmail rejects is returned unchanged.
            if (!email.IsEmail())
                return email;
            var emailSlipt = email.Split('@');
            var emailAccount = emailSlipt[0];
            var length = emailAccount.Length;
            var indexRange = length > 20 ? 10 : length / 2;
            return emailAccount.Substring(0, indexRange) + "***@" + emailSlipt[1];
        }
    }
}
