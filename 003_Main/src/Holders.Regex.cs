// Values read by the regex tester and builder (Rue.cs, uil.cs, Sue.cs, Drts).
namespace Tool.Common
{
    internal static partial class Nz
    {
        // Rue: tester messages
        internal static string Id { get; } = "Enter a regular expression to test.";
        internal static string Lg { get; } = "The regular expression is not valid.";
        internal static string Wa { get; } = "Matches: {0}";

        // Ceu: character part
        internal static string Di { get; } = "Description: ";
        internal static string Tk { get; } = "Match ";
        internal static string Nt { get; } = "any ";
        internal static string Xy { get; } = "Choose a character class.";
        internal static string Bp { get; } = "Tick a class or enter characters.";
        internal static string Fj { get; } = " and ";
        internal static string Qd { get; } = "any character except {0}";
        internal static string Tr { get; } = "one of {0}";
        internal static string Sp { get; } = "not {0}";
        internal static string Hj { get; } = "[^{0}]";
        internal static string Vj { get; } = "[{0}]";

        // Gue: anchors of the composed pattern
        internal static string Jx { get; } = "^";
        internal static string Bg { get; } = "$";

        // Lue: repetition part (code, description, short text)
        internal static string Ns { get; } = "";
        internal static string Ba { get; } = "once";
        internal static string Um { get; } = "";
        internal static string So { get; } = "?";
        internal static string Xi { get; } = "zero or one time";
        internal static string Qc { get; } = " (optional)";
        internal static string Ro { get; } = "+";
        internal static string Gc { get; } = "one or more times";
        internal static string Cc { get; } = " (one or more)";
        internal static string Vp { get; } = "exactly {0} times";
        internal static string Xd { get; } = "at least {0} times";
        internal static string No { get; } = "{{{0},{1}}}";
        internal static string Wu { get; } = "{0} to {1} times";
        internal static string Fk { get; } = " ({0} to {1})";
        internal static string Kl { get; } = "Enter a whole number, 0 or more.";
        internal static string Rc { get; } = "The minimum is greater than the maximum.";
        internal static string Rp { get; } = "Choose a repetition.";
        internal static string Dd { get; } = ", as few as possible";
        internal static string Xw { get; } = "{0}?";
        internal static string Np { get; } = ", lazy";

        // Sue: rule dialog
        internal static string Qr { get; } = "Known{0}: {1}";
        internal static string Be { get; } = "One code per line{0}";
        internal static string Uu { get; } = "Up and Down pick a known code, Enter takes it, Esc closes the list";
        internal static string Im { get; } = " (quote marks)";
        internal static string Ou { get; } = "\" ' “ ” ‘ ’";
        internal static string Gq { get; } = " (numbers)";
        internal static string Tx { get; } = "0 1 2 3 4 5 6 7 8 9";
        internal static string Xa { get; } = "Build a code from a character class and a repetition";
        internal static string Yl { get; } = "Description: ";
        internal static string Bf { get; } = "Enter at least one code.";
        internal static string Ym { get; } = " (case-sensitive)";
        internal static string Hb { get; } = ", ";
        internal static string Uy { get; } = "unknown";
    }

    internal static partial class Zz
    {
        internal static string Jw { get; } = "Text";
        internal static string Cn { get; } = "Matches";
        internal static string Tq { get; } = "Highlighted";
        internal static string Bu { get; } = "Matches: {0}, first {1} listed";
        internal static string Dw { get; } = "<<";
        internal static string Uq { get; } = ">>";
        internal static string Pd { get; } = "First {0} matches highlighted";
    }
}

namespace Main
{
    internal static class Air { internal static string Cy { get; } = "{0}{1}"; }
    internal static class Camdi { internal static string Q { get; } = "{0}{1}"; }
    internal static class Iujbp { internal static string H1 { get; } = "{0}{1}"; }
    internal static class Czs { internal static string Nb { get; } = "{0}{1}"; }
    internal static class Opax { internal static string O { get; } = ", "; }
    internal static class Qom { internal static string Bu { get; } = "Edit"; }
    internal static class Drr { internal static string T6 { get; } = "Delete"; }
    internal static class Weu { internal static string Y { get; } = "{0}{1}"; }
    internal static class Obmx { internal static string Qs { get; } = "{{{0}}}"; }
    internal static class Dnz { internal static string Ke { get; } = " ({0} times)"; }
    internal static class Teo { internal static string P1 { get; } = "{{{0},}}"; }
    internal static class Orrk { internal static string Ub { get; } = " (at least {0})"; }
    internal static class Jgyj { internal static string N { get; } = "{0}{1}"; }
    internal static class Zavn { internal static string W1 { get; } = "Microsoft YaHei"; }
}
