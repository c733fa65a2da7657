namespace Tool.Models
{
    /// <summary>A selector and the attribute it names.</summary>
    public class SelectorAttribute
    {
        /// <summary>
        /// The parameterless constructor lets serializers and object initializers create an
        /// instance.
        /// </summary>
        public SelectorAttribute() { }

        public SelectorAttribute(string selector, string attribute)
        {
            Selector = selector;
            Attribute = attribute;
        }

        public string Selector { get; set; }
        public string Attribute { get; set; }
    }
}
