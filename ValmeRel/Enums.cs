namespace ValmeRel
{
    /// <summary>
    /// 字符类型
    /// </summary>
    public enum CharEnum
    {
        Space,
        Number,
        Letter,
        Chinese,
        Other
    }

    /// <summary>
    /// 压缩算法
    /// </summary>
    public enum CompressEnum
    {
        GZipStream,
        DeflateStream
    }

    /// <summary>
    /// HTML处理步骤
    /// </summary>
    public enum DealHtmlEnum
    {
        RemoveComment,
        RemoveScript,
        RemoveStyle,
        RemoveTag,
        RemoveSpace,
        UnicodeToText,
        RemoveAtag,
        CompressedHtml
    }

    /// <summary>
    /// 任务进度报告类型
    /// </summary>
    public enum ReportTypeEnum
    {
        Start,
        Processing,
        Processed,
        End
    }

    /// <summary>
    /// 网络资源类型（数值会被保存：1 页面，3 样式表，100 未知）
    /// </summary>
    public enum FileTypeEnum
    {
        /// <summary>
        /// These numbers are saved, so existing members must keep their values when the enum is
        /// changed.
        /// </summary>
        Html = 1,
        Js = 2,
        Css = 3,
        Image = 4,
        Font = 5,
        Video = 6,
        Json = 7,
        Xml = 8,
        Txt = 9,
        Audio = 10,
        Svg = 11,
        Flash = 12,
        Document = 13,
        Other = 100
    }
}
