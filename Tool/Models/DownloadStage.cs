using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Tool.Models
{
    /// <summary>The steps of one download stage: NextSteps in the Next state, OtherSteps otherwise.</summary>
    public class DownloadStage
    {
        public Func<Task> NextSteps { get; set; }
        public Func<Task<List<Jdlm>>> OtherSteps { get; set; }
    }
}
