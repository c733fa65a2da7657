namespace Tool.Models
{
    /// <summary>A selector and the attribute it names.</summary>
    public class D4A
    {
        public D4A() { }

        public D4A(string selector, string attribute)
        {
            Selector = selector;
            Attribute = attribute;
        }

        public string Selector { get; set; }
        public string Attribute { get; set; }
    }
}
