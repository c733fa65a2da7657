namespace Tool.Models
{
    /// <summary>
    /// The kind of an object: H page, Sd stylesheet, Js script, D picture, T background image,
    /// F font, G Flash, Dgr file; the Av* values name the same kinds in the path step; Ed page,
    /// Image and Font are the kinds of a relative link.
    /// </summary>
    public enum ObjectKind
    {
        H = 1,
        Sd = 2,
        Js = 3,
        D = 4,
        T = 5,
        F = 6,
        G = 7,
        Dgr = 8,
        Ed = 11,
        Avtm = 12,
        Avgr = 13,
        Avql = 14,
        Avbh = 15,
        Avbz = 16,
        Avci = 17,
        Avdr = 18,
        Image = 21,
        Font = 22,
    }
}
