namespace ValmeRel.Extensions
{
    /// <summary>
    /// 扩展（MainFormClosing.cs、StatusLink.cs 引用本命名空间，未调用其中成员）
    /// </summary>
    public static class ExtensionsHelper
    {
    }
}
