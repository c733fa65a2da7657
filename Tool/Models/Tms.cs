namespace Tool.Models
{
    /// <summary>The choice of a job form's B6 list.</summary>
    public enum Tms
    {
        Default = 0,
    }
}
