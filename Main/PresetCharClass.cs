namespace Main
{
    /// <summary>
    /// A predefined character class of CharacterPartForm; Name is the name of its control.
    /// </summary>
    internal class PresetCharClass
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public string Code { get; set; }
    }
}
