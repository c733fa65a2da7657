namespace Tool.Models
{
    /// <summary>Options of the script link search.</summary>
    public class ScriptLinkOptions
    {
        public ScriptLinkOptions(bool a)
        {
            A = a;
        }

        public bool A { get; set; }
    }
}
