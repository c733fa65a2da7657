namespace ValmeRel.Dates
{
    /// <summary>
    /// 日期（BackgroundUpdates.cs 引用本命名空间，未调用其中成员）
    /// </summary>
    public static class DateHelper
    {
    }
}
