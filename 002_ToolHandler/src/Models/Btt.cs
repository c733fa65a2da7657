using System.Threading.Tasks;

namespace Tool.Models
{
    /// <summary>The background start-up task.</summary>
    internal static class Btt
    {
        internal static Task Nl { get; set; }
    }
}
