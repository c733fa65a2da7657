namespace ValmeRel.Https
{
    /// <summary>
    /// 网络资源类型及扩展名
    /// </summary>
    public class FileTypeModel
    {
        public FileTypeEnum FileType { get; set; }

        /// <summary>
        /// 扩展名（带“.”）
        /// </summary>
        public string Ext { get; set; }
    }
}
