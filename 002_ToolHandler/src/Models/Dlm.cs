using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Tool.Models
{
    /// <summary>The steps of one download stage: Pte in the Next state, Oth otherwise.</summary>
    public class Dlm
    {
        public Func<Task> Pte { get; set; }
        public Func<Task<List<Jdlm>>> Oth { get; set; }
    }
}
