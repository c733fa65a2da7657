using System;
using System.ComponentModel;
using ValmeRel;

namespace Main
{
    /// <summary>
    /// Registration with a code. A code counts only when it verifies against the maker's
    /// registration key; the key is empty, so every code is refused and the program stays unregistered.
    /// </summary>
    internal class Kmb
    {
        /// <summary>True once a code has been accepted.</summary>
        internal static bool R { get; private set; }

        /// <summary>Refuses the code: without the maker's key no code can be verified.</summary>
        internal void AddReg(string code)
        {
            R = false;
        }
    }

    /// <summary>Outcome of the registration worker: accepted, or refused with its message.</summary>
    internal static class Oe
    {
        internal static KeyValue<bool, string> ToStirng(DoWorkEventArgs e)
        {
            return Svth.G()
                ? new KeyValue<bool, string>(true, "")
                : new KeyValue<bool, string>(false, "注册码无效");
        }
    }

    /// <summary>Registered?</summary>
    internal static class Svth
    {
        internal static bool G() => Kmb.R;
    }

    internal static class Rs
    {
        internal static string C() => "已注册";
        internal static string D() => "已复制";
    }

    /// <summary>Steps after an accepted registration.</summary>
    internal static class Suz { internal static void W6() { } }

    internal static class Hqme { internal static void D() { } }

    /// <summary>Argument of the help addresses of the licence panel: the program's version.</summary>
    internal static class Veo
    {
        internal static string B2() => typeof(Veo).Assembly.GetName().Version.ToString();
    }

    /// <summary>The machine code that the licence panel shows for copying: empty.</summary>
    internal static class Oegz
    {
        internal static string J9 => "";
    }
}
