namespace Main
{
    internal class SingleClassChoice
    {
        public string Name { get; set; }
    }
}
