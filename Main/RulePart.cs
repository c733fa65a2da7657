namespace Main
{
    /// <summary>
    /// A rule of RulePartForm: the code list as typed, its convert and match-case flags, and the built code.
    /// </summary>
    internal class RulePart
    {
        public bool Conv { get; set; }
        public string Str { get; set; }
        public bool Mc { get; set; }
        public string Code { get; set; }
    }
}
