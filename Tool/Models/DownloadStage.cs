using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Tool.Models
{
    /// <summary>The steps of one download stage: Pte in the Next state, Oth otherwise.</summary>
    public class DownloadStage
    {
        public Func<Task> NextSteps { get; set; }
        public Func<Task<List<Jdlm>>> OtherSteps { get; set; }
    }
}
