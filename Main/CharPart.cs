namespace Main
{
    /// <summary>
    /// Character part of an CharacterPartForm entry: Select 1 holds a SingleClassChoice, Select 2 a MultiClassChoice.
    /// </summary>
    internal class CharPart
    {
        public int Select { get; set; }
        public object Pn { get; set; }
        public string Code { get; set; }
    }
}
