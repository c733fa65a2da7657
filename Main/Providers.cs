namespace Main
{
    // Code providers and cache slots that only the table files (Lcyl.cs, Version.cs, 2a8a…cs, Fjov.cs)
    // name: each provider returns an empty table.
    internal class Aeugf { internal int[] E() { return new int[0]; } }
    /// <summary>
    /// Each call allocates a new length-zero array, so callers never share one instance. Loops over
    /// the result do nothing, and indexing throws IndexOutOfRangeException.
    /// </summary>
    internal class Agsp { internal int[] Ay() { return new int[0]; } }
    internal class Asa { internal int[] Kh() { return new int[0]; } }
    internal class Bea { internal int[] Ti() { return new int[0]; } }
    internal class Byfu { internal int[] Ak() { return new int[0]; } }
    internal class Czdu { internal int[] Qj() { return new int[0]; } }
    internal class Dkti { internal int[] Ry() { return new int[0]; } }
    internal class Dlxh { internal int[] As() { return new int[0]; } }
    internal class Ene { internal int[] Y7() { return new int[0]; } }
    internal class Ftbnn { internal int[] V() { return new int[0]; } }
    internal class Ftkz { internal int[] Ap() { return new int[0]; } }
    /// <summary>
    /// Non-generic, so Func&lt;object&gt; in JobFormControls still resolves to
    /// System.Func&lt;TResult&gt;. Giving this class one type parameter would make it clash.
    /// </summary>
    internal class Func { internal int[] A() { return new int[0]; } }
    internal class Fzx { internal int[] Yg() { return new int[0]; } }
    internal class Gam { internal int[] K3() { return new int[0]; } }
    internal class Gex { internal int[] Ix() { return new int[0]; } }
    internal class Heum { internal int[] F() { return new int[0]; } }
    internal class Hgqf { internal int[] J() { return new int[0]; } }
    internal class Hohyn { internal int[] Ar() { return new int[0]; } }
    internal class Hxii { internal int[] I() { return new int[0]; } }
    internal class Iklgr { internal int[] A() { return new int[0]; } }
    internal class Ivf { internal int[] Jh() { return new int[0]; } }
    internal class Izgx { internal int[] D() { return new int[0]; } }
    internal class Izxk { internal int[] Bi() { return new int[0]; } }
    internal class Jfar { internal int[] Dn() { return new int[0]; } }
    internal class Jftw { internal int[] N2() { return new int[0]; } }
    internal class Kaci { internal int[] G4() { return new int[0]; } }
    internal class Kbpy { internal int[] W5() { return new int[0]; } }
    internal class Kbuc { internal int[] S() { return new int[0]; } }
    internal class Ldijn { internal int[] V() { return new int[0]; } }
    internal class Les { internal int[] A() { return new int[0]; } }
    internal class Lrew { internal int[] Qv() { return new int[0]; } }
    internal class Msq { internal int[] P() { return new int[0]; } }
    internal class Oovm { internal int[] Ro() { return new int[0]; } }
    internal class Oqh { internal int[] G() { return new int[0]; } }
    internal class Pwoa { internal int[] V() { return new int[0]; } }
    internal class Qczb { internal int[] F2() { return new int[0]; } }
    internal class Qdx { internal int[] Hw() { return new int[0]; } }
    internal class Qkwm { internal int[] W() { return new int[0]; } }
    internal class Qmxay { internal int[] E() { return new int[0]; } }
    internal class Qyk { internal int[] F() { return new int[0]; } }
    internal class Rzn { internal int[] D() { return new int[0]; } }
    internal class Sev { internal int[] Et() { return new int[0]; } }
    internal class Slx { internal int[] X() { return new int[0]; } }
    internal class Snzrd { internal int[] W7() { return new int[0]; } }
    internal class Sra { internal int[] T5() { return new int[0]; } }
    internal class Tbkv { internal int[] Yp() { return new int[0]; } }
    internal class Tfhn { internal int[] E() { return new int[0]; } }
    internal class Tldr { internal int[] Qd() { return new int[0]; } }
    internal class Tlilw { internal int[] Mt() { return new int[0]; } }
    internal class Uaf { internal int[] R() { return new int[0]; } }
    internal class Uky { internal int[] Vq() { return new int[0]; } }
    internal class Uyam { internal int[] T() { return new int[0]; } }
    internal class Vicr { internal int[] F() { return new int[0]; } }
    internal class Vlgl { internal int[] Q7() { return new int[0]; } }
    internal class Voz { internal int[] P() { return new int[0]; } }
    internal class Vrbf { internal int[] C() { return new int[0]; } }
    internal class Vxus { internal int[] H() { return new int[0]; } }
    internal class Wgame { internal int[] R() { return new int[0]; } }
    internal class Wnvh { internal int[] O() { return new int[0]; } }
    internal class Xbed { internal int[] E() { return new int[0]; } }
    internal class Xbp { internal int[] C() { return new int[0]; } }
    internal class Xiug { internal int[] Z4() { return new int[0]; } }
    internal class Xkyv { internal int[] H() { return new int[0]; } }
    internal class Ydq { internal int[] Rd() { return new int[0]; } }
    internal class Yrd { internal int[] Nf() { return new int[0]; } }
    internal class Zcq { internal int[] Be() { return new int[0]; } }
    internal class Zewg { internal int[] Cn() { return new int[0]; } }
    internal class Zfse { internal int[] H5() { return new int[0]; } }
    internal class Zpze { internal int[] I() { return new int[0]; } }
    /// <summary>
    /// Settable and null until assigned, unlike Pctv.X4 and Jsgbq.Ye, which start empty and are
    /// get-only.
    /// </summary>
    internal class Sgoa { internal static int[] W { get; set; } }
    /// <summary>
    /// Null until assigned.
    /// </summary>
    internal class Jxqp { internal static string Dh { get; set; } }
    /// <summary>
    /// Created once per process and get-only, so every reader gets the same empty array.
    /// </summary>
    internal class Pctv { internal static int[] X4 { get; } = new int[0]; }
    internal class Jsgbq { internal static int[] Ye { get; } = new int[0]; }
}
