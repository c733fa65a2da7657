namespace Tool.Models
{
    /// <summary>Options of the script link search.</summary>
    public class Kvln
    {
        public Kvln(bool a)
        {
            A = a;
        }

        public bool A { get; set; }
    }
}
