namespace Main
{
    /// <summary>
    /// A predefined character class of Rmrg; Name is the name of its control.
    /// </summary>
    internal class Cnv
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public string Code { get; set; }
    }
}
