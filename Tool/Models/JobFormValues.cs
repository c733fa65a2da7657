namespace Tool.Models
{
    /// <summary>The saved values of a job form.</summary>
    public class JobFormValues
    {
        /// <summary>
        /// These are plain properties with no initializers. Until the form values are loaded,
        /// strings are null, ints are 0 and bools are false.
        /// </summary>
        public bool A1 { get; set; }
        public string A2 { get; set; }
        public string A3 { get; set; }
        public string A4 { get; set; }
        public string A5 { get; set; }
        public string A6 { get; set; }
        public string A7 { get; set; }
        public string A8 { get; set; }
        public string A9 { get; set; }
        public int B1 { get; set; }
        public int B2 { get; set; }
        public int B3 { get; set; }
        public bool B4 { get; set; }
        public bool B5 { get; set; }
        public Tms B6 { get; set; }
        public string B7 { get; set; }
        public string B8 { get; set; }
        public int B9 { get; set; }
        public int C1 { get; set; }
        public int C2 { get; set; }
        public int C3 { get; set; }
        public int C4 { get; set; }
        public int C5 { get; set; }
        public bool C6 { get; set; }
        public string C7 { get; set; }
        public bool F1 { get; set; }
        public bool F2 { get; set; }
        public bool F3 { get; set; }
        public bool F4 { get; set; }
        public bool F5 { get; set; }
        public bool F6 { get; set; }
        public bool F7 { get; set; }
        public bool F8 { get; set; }
        public bool F9 { get; set; }
    }
}
