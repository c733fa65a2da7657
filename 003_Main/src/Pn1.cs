namespace Main
{
    internal class Pn1
    {
        public string Name { get; set; }
    }
}
