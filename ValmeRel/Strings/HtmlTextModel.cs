using System;

namespace ValmeRel.Strings
{
    /// <summary>
    /// 文本
    /// </summary>
    public class HtmlTextModel
    {
        /// <summary>
        /// 构造
        /// </summary>
        /// <param name="oldValue"></param>
        public HtmlTextModel(string oldValue)
        {
            // The token is the two markers around the GUID's 32 uppercase hex digits. This is the
            // form RegToken matches, and the GUID keeps each placeholder distinct.
            Token = "开头" + System.Guid.NewGuid().ToString("N").ToUpper() + "结尾";
            OldValue = oldValue;
        }

        /// <summary>
        /// 占位
        /// </summary>
        public string Token { get; }

        /// <summary>
        /// 旧内容
        /// </summary>
        public string OldValue { get; }

        /// <summary>
        /// 新内容
        /// </summary>
        public string NewValue { get; private set; }

        /// <summary>
        /// 翻译成功
        /// </summary>
        public bool Success { get; private set; }

        /// <summary>
        /// 设置新内容
        /// </summary>
        /// <param name="newValue"></param>
        public void SetValue(string newValue)
        {
            // Success is only set here. Until SetValue is called, Handle puts OldValue back.
            Success = true;
            NewValue = newValue;
        }
    }
}
