namespace Main
{
    /// <summary>
    /// Character part of an Rmrg entry: Select 1 holds a Pn1, Select 2 a Pn2.
    /// </summary>
    internal class Echar
    {
        public int Select { get; set; }
        public object Pn { get; set; }
        public string Code { get; set; }
    }
}
