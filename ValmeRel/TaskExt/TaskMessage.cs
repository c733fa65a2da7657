/*
 * Holds four optional callbacks: start, per-item processing and processed reports, and end.
 */
using System;

namespace ValmeRel.TaskExt
{

    public class TaskMessage<T>
    {
        public Action Start { get; set; }
        public Action<Guid, T, int, int> Processing { get; set; }
        public Action<Guid, T, int, int> Processed { get; set; }
        public Action End { get; set; }
    }
}
