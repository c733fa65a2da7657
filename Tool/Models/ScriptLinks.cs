using System;
using System.Collections.Generic;
using LiteDB;

namespace Tool.Models
{
    /// <summary>links collected from scripts, by kind</summary>
    public class ScriptLinks
    {
        /// <summary>
        /// All five lists start empty, never null, once the object is constructed.
        /// </summary>
        public List<Jdlm> Js { get; set; } = new List<Jdlm>();
        public List<Jdlm> Picture { get; set; } = new List<Jdlm>();
        public List<Jdlm> File { get; set; } = new List<Jdlm>();
        public List<Jdlm> Css { get; set; } = new List<Jdlm>();
        public List<Jdlm> Page { get; set; } = new List<Jdlm>();
    }
}
