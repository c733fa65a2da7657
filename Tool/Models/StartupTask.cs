using System.Threading.Tasks;

namespace Tool.Models
{
    /// <summary>The background start-up task.</summary>
    internal static class StartupTask
    {
        internal static Task Current { get; set; }
    }
}
