using System;

namespace Main
{
    /// <summary>
    /// One part of the composed pattern, as listed in the Grx grid.
    /// </summary>
    internal class Gvm
    {
        public Guid Guid { get; set; }
        public Gvt Type { get; set; }
        public string Code { get; set; }
        public string CharDesc { get; set; }
        public string LongDesc { get; set; }
        public string SimDesc { get; set; }
        public Echar Echar { get; set; }
        public Elong Elong { get; set; }
        public Estr Estr { get; set; }
        /// <summary>
        /// The pattern typed in Urg.
        /// </summary>
        public string Eusd { get; set; }
    }
}
