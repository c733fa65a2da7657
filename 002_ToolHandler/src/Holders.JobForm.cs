// Values of Tool.Common that the job screens (Stu.Rd, Mseu) read: labels, tooltips, messages.
namespace Tool.Common
{
    internal static partial class Nz
    {
        internal static string Zt { get; } = "Start URL of the site to copy";
    }

    internal static partial class Qk
    {
        internal static string He { get; } = ", or several, one per line";
        internal static string Ar { get; } = "; only that page is saved";
    }

    internal static partial class Ss
    {
        internal static string Gz { get; } = "1 also saves the {0} in their full size";
        internal static string Xh { get; } = "User agent changed";
    }

    internal static partial class Wa
    {
        internal static string Aw { get; } = "no limit";
        internal static string Jc { get; } = "none";
        internal static string Ql { get; } = "default";
        internal static string Tg { get; } = "Fixed in this edition";
        internal static string Ao { get; } = "Custom";
    }

    internal static partial class Tz
    {
        internal static string Ru { get; } = "A text file with one URL per line";
        internal static string Sb { get; } = "{0} URLs";
        internal static string Nk { get; } = "Needs a registered copy";
    }

    internal static partial class Sg
    {
        internal static string Wb { get; } = "The job stopped with an error";
    }

    internal static partial class Eb
    {
        /// <summary>
        /// The two fixed numbers of A6 and A7, joined by New.Cb.
        /// </summary>
        internal static string Nk { get; } = "5" + New.Cb + "3";
    }

    internal static partial class New
    {
        internal static string Cb { get; } = ",";
    }
}
