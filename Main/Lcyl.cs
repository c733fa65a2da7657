/*
 * Supplies lazily computed, process-wide cached values, mostly int arrays and a few strings. Each
 * value is stored in a static auto-property on one small class and read through an
 * expression-bodied property on a partner class. That property returns the stored value when it is
 * not null, and otherwise computes it, stores it and returns it. A value is computed in one of two
 * ways: by calling a method on a fresh instance of another class, or by passing that method's
 * result and two integers to ValmeRel.ObjectExt.T and, for arrays, splitting the text on '.' and
 * parsing each piece as an int. The holders have internal setters, so code anywhere in the
 * assembly can replace or clear a cached value.
 */
namespace Main
{
    using System.Linq;

    class Lcyl
    {
        /// <summary>
        /// Reads and fills the cache in Sgoa.W rather than a holder declared beside it. Sey.Ad
        /// further down shares this name but uses Agp.V, so the two values are unrelated.
        /// </summary>
        internal static int[] Ad
        {
            get
            {
                // An assignment expression yields the assigned value, so the first read both
                // stores and returns the new array. If F returns null, nothing sticks, and the
                // next read calls F again on another new Vicr.
                return Sgoa.W ?? (Sgoa.W = new Vicr().F());
            }
        }
    }

    class Dyuu
    {
        /// <summary>
        /// Holds the cache for Xjh.G. Reading Uj directly skips the lazy fill and gives null until
        /// G has been read or something has assigned Uj.
        /// </summary>
        internal static int[] Uj { get; set; }
    }

    class Xjh
    {
        /// <summary>
        /// The text from T is split on '.' and each piece goes to int.Parse, so for example
        /// "4.17.-2" becomes {4, 17, -2}. An empty piece, from doubled or trailing dots, or a
        /// non-numeric piece throws FormatException. A piece beyond the int range throws
        /// OverflowException. Either way the exception escapes before the assignment, so the cache
        /// stays null and the next read repeats the whole call.
        /// </summary>
        internal static int[] G =>
            Dyuu.Uj ?? (Dyuu.Uj = ValmeRel.ObjectExt.T(new Zewg().Cn(), 12, 62).Split('.').Select(int.Parse).ToArray());
    }

    class Ipt
    {
        internal static int[] Gf { get; set; }
    }

    class Xgmjb
    {
        /// <summary>
        /// Returns the cached array object itself, not a copy, so a caller that writes into its
        /// elements changes what every later reader of Zh sees.
        /// </summary>
        internal static int[] Zh =>
            Ipt.Gf ?? (Ipt.Gf = new Xbed().E());
    }

    class Smzk
    {
        internal static int[] W { get; set; }
    }

    class Wty
    {
        /// <summary>
        /// int.Parse uses its default integer style here, which accepts surrounding whitespace and
        /// a leading sign. So " 7" parses as 7, but "7,5" throws.
        /// </summary>
        internal static int[] Vb =>
            Smzk.W ?? (Smzk.W = ValmeRel.ObjectExt.T(new Vxus().H(), 96, 57).Split('.').Select(int.Parse).ToArray());
    }

    class Gxbp
    {
        internal static int[] Vk { get; set; }
    }

    class Vhxy
    {
        /// <summary>
        /// Each computation builds a new Snzrd only to call W7 once; the instance is not kept after
        /// the result is cached.
        /// </summary>
        internal static int[] Z =>
            Gxbp.Vk ?? (Gxbp.Vk = new Snzrd().W7());
    }

    class Lbbz
    {
        internal static int[] B7 { get; set; }
    }

    class Ilbp
    {
        /// <summary>
        /// The two integers go to T exactly as written, and each member here passes its own pair,
        /// so changing them changes only this cache's input.
        /// </summary>
        internal static int[] E =>
            Lbbz.B7 ?? (Lbbz.B7 = ValmeRel.ObjectExt.T(new Voz().P(), 73, 65).Split('.').Select(int.Parse).ToArray());
    }

    class Zrol
    {
        internal static int[] C { get; set; }
    }

    class Qgj
    {
        internal static int[] U =>
            Zrol.C ?? (Zrol.C = new Sra().T5());
    }

    class Wouj
    {
        internal static int[] H { get; set; }
    }

    class Mdw
    {
        internal static int[] S =>
            Wouj.H ?? (Wouj.H = ValmeRel.ObjectExt.T(new Les().A(), 53, 13).Split('.').Select(int.Parse).ToArray());
    }

    class Kwk
    {
        internal static int[] W6 { get; set; }
    }

    class Tvzt
    {
        /// <summary>
        /// Once Kwk.W6 is non-null, D on Izgx is not called again for the life of the process
        /// unless something sets W6 back to null.
        /// </summary>
        internal static int[] I =>
            Kwk.W6 ?? (Kwk.W6 = new Izgx().D());
    }

    class Wnz
    {
        internal static int[] Q { get; set; }
    }

    class Kdfu
    {
        internal static int[] L =>
            Wnz.Q ?? (Wnz.Q = ValmeRel.ObjectExt.T(new Zpze().I(), 5, 89).Split('.').Select(int.Parse).ToArray());
    }

    class Ftgv
    {
        internal static int[] C { get; set; }
    }

    class Lag
    {
        internal static int[] O8 =>
            Ftgv.C ?? (Ftgv.C = new Lrew().Qv());
    }

    class Jneze
    {
        internal static int[] A { get; set; }
    }

    class Wql
    {
        internal static int[] Z =>
            Jneze.A ?? (Jneze.A = ValmeRel.ObjectExt.T(new Oqh().G(), 98, 28).Split('.').Select(int.Parse).ToArray());
    }

    class Vcvi
    {
        internal static int[] D4 { get; set; }
    }

    class Cuy
    {
        internal static int[] C8 =>
            Vcvi.D4 ?? (Vcvi.D4 = new Xkyv().H());
    }

    class Csp
    {
        internal static int[] Q3 { get; set; }
    }

    class Zyt
    {
        /// <summary>
        /// Text from T that contains no '.' yields a one-element array, so "42" becomes {42}.
        /// </summary>
        internal static int[] Fj =>
            Csp.Q3 ?? (Csp.Q3 = ValmeRel.ObjectExt.T(new Kbpy().W5(), 1, 2).Split('.').Select(int.Parse).ToArray());
    }

    class Zmmb
    {
        internal static int[] R { get; set; }
    }

    class Zwjn
    {
        /// <summary>
        /// Zmmb.R and Zwjn.R share a name in different classes; this getter is Zwjn.R, and it fills
        /// Zmmb.R.
        /// </summary>
        internal static int[] R =>
            Zmmb.R ?? (Zmmb.R = new Yrd().Nf());
    }

    class Rggk
    {
        internal static int[] D { get; set; }
    }

    class Bsrr
    {
        internal static int[] A =>
            Rggk.D ?? (Rggk.D = ValmeRel.ObjectExt.T(new Rzn().D(), 93, 1).Split('.').Select(int.Parse).ToArray());
    }

    class Nhyg
    {
        internal static int[] U6 { get; set; }
    }

    class Pyxxm
    {
        internal static int[] K =>
            Nhyg.U6 ?? (Nhyg.U6 = new Tldr().Qd());
    }

    class Ofyl
    {
        internal static int[] Jt { get; set; }
    }

    class Pda
    {
        internal static int[] Pn =>
            Ofyl.Jt ?? (Ofyl.Jt = ValmeRel.ObjectExt.T(new Sev().Et(), 77, 35).Split('.').Select(int.Parse).ToArray());
    }

    class Lfws
    {
        internal static int[] Z { get; set; }
    }

    class Gzni
    {
        internal static int[] I9 =>
            Lfws.Z ?? (Lfws.Z = new Uyam().T());
    }

    class Byrpl
    {
        internal static int[] T4 { get; set; }
    }

    class Otg
    {
        internal static int[] D =>
            Byrpl.T4 ?? (Byrpl.T4 = ValmeRel.ObjectExt.T(new Jftw().N2(), 96, 41).Split('.').Select(int.Parse).ToArray());
    }

    class Rms
    {
        internal static int[] F { get; set; }
    }

    class Unrt
    {
        internal static int[] L6 =>
            Rms.F ?? (Rms.F = new Tlilw().Mt());
    }

    class Fmlz
    {
        internal static int[] B { get; set; }
    }

    class Qyy
    {
        internal static int[] P =>
            Fmlz.B ?? (Fmlz.B = ValmeRel.ObjectExt.T(new Vrbf().C(), 86, 33).Split('.').Select(int.Parse).ToArray());
    }

    class Saqh
    {
        internal static int[] Sr { get; set; }
    }

    class Lbxw
    {
        internal static int[] Tq =>
            Saqh.Sr ?? (Saqh.Sr = new Pwoa().V());
    }

    class Reb
    {
        internal static int[] Qi { get; set; }
    }

    class Wims
    {
        internal static int[] M =>
            Reb.Qi ?? (Reb.Qi = ValmeRel.ObjectExt.T(new Hgqf().J(), 87, 32).Split('.').Select(int.Parse).ToArray());
    }

    class Hnsxl
    {
        internal static int[] I1 { get; set; }
    }

    class Hunt
    {
        internal static int[] Ls =>
            Hnsxl.I1 ?? (Hnsxl.I1 = new Qczb().F2());
    }

    class Qgx
    {
        internal static int[] O { get; set; }
    }

    class Gep
    {
        internal static int[] Vt =>
            Qgx.O ?? (Qgx.O = ValmeRel.ObjectExt.T(new Ene().Y7(), 58, 70).Split('.').Select(int.Parse).ToArray());
    }

    class Mhs
    {
        internal static string Y3 { get; set; }
    }

    class Eczm
    {
        /// <summary>
        /// String members keep T's result as returned, with no splitting or parsing, so any text is
        /// accepted. Only a null result leaves the cache unset and makes T run again on the next
        /// read.
        /// </summary>
        internal static string S =>
            Mhs.Y3 ?? (Mhs.Y3 = ValmeRel.ObjectExt.T(new Oovm().Ro(), 68, 66));
    }

    class Occc
    {
        internal static string Sp { get; set; }
    }

    class Ohxsx
    {
        internal static string O =>
            Occc.Sp ?? (Occc.Sp = ValmeRel.ObjectExt.T(new Heum().F(), 37, 39));
    }

    class Ddtha
    {
        internal static string A { get; set; }
    }

    class Rwuj
    {
        internal static string J =>
            Ddtha.A ?? (Ddtha.A = ValmeRel.ObjectExt.T(new Izxk().Bi(), 50, 37));
    }

    class Ikwe
    {
        internal static string Wk { get; set; }
    }

    class Rzxkj
    {
        /// <summary>
        /// After a non-null result is stored, repeated reads of K5 return that same string instance
        /// without calling Kh or T again.
        /// </summary>
        internal static string K5 =>
            Ikwe.Wk ?? (Ikwe.Wk = ValmeRel.ObjectExt.T(new Asa().Kh(), 32, 1));
    }

    class Oiry
    {
        internal static string I { get; set; }
    }

    class Biwa
    {
        internal static string D =>
            Oiry.I ?? (Oiry.I = ValmeRel.ObjectExt.T(new Dkti().Ry(), 14, 81));
    }

    class Uwxj
    {
        internal static string I { get; set; }
    }

    class Gbzsh
    {
        internal static string X7 =>
            Uwxj.I ?? (Uwxj.I = ValmeRel.ObjectExt.T(new Kaci().G4(), 10, 63));
    }

    class Wpgnc
    {
        internal static string Td { get; set; }
    }

    class Htri
    {
        internal static string Vf =>
            Wpgnc.Td ?? (Wpgnc.Td = ValmeRel.ObjectExt.T(new Byfu().Ak(), 46, 36));
    }

    class Tkqe
    {
        internal static string Ea { get; set; }
    }

    class Gtmy
    {
        internal static string J =>
            Tkqe.Ea ?? (Tkqe.Ea = ValmeRel.ObjectExt.T(new Kbuc().S(), 56, 63));
    }

    class Jwdm
    {
        internal static int[] Sd { get; set; }
    }

    class Uuyo
    {
        /// <summary>
        /// Assigning a different array to Jwdm.Sd from elsewhere makes On return that array without
        /// ever calling W.
        /// </summary>
        internal static int[] On =>
            Jwdm.Sd ?? (Jwdm.Sd = new Qkwm().W());
    }

    class Vphb
    {
        internal static int[] A { get; set; }
    }

    class Fptn
    {
        internal static int[] Mf =>
            Vphb.A ?? (Vphb.A = ValmeRel.ObjectExt.T(new Zfse().H5(), 2, 68).Split('.').Select(int.Parse).ToArray());
    }

    class Rkou
    {
        internal static int[] X { get; set; }
    }

    class Eei
    {
        internal static int[] F =>
            Rkou.X ?? (Rkou.X = new Ivf().Jh());
    }

    class Arfx
    {
        internal static int[] Bg { get; set; }
    }

    class Fyqj
    {
        internal static int[] E =>
            Arfx.Bg ?? (Arfx.Bg = ValmeRel.ObjectExt.T(new Hohyn().Ar(), 51, 12).Split('.').Select(int.Parse).ToArray());
    }

    class Bin
    {
        internal static int[] M { get; set; }
    }

    class Uiqb
    {
        internal static int[] O =>
            Bin.M ?? (Bin.M = new Ftkz().Ap());
    }

    class Hvuz
    {
        internal static int[] Q { get; set; }
    }

    class Vrqqs
    {
        internal static int[] P =>
            Hvuz.Q ?? (Hvuz.Q = ValmeRel.ObjectExt.T(new Jfar().Dn(), 99, 5).Split('.').Select(int.Parse).ToArray());
    }

    class Ssrni
    {
        internal static int[] Y9 { get; set; }
    }

    class Rxy
    {
        internal static int[] Tn =>
            Ssrni.Y9 ?? (Ssrni.Y9 = new Ydq().Rd());
    }

    class Cxo
    {
        internal static int[] F { get; set; }
    }

    class Mau
    {
        /// <summary>
        /// A piece such as "2147483648", one past int.MaxValue, throws OverflowException and leaves
        /// Cxo.F null.
        /// </summary>
        internal static int[] V2 =>
            Cxo.F ?? (Cxo.F = ValmeRel.ObjectExt.T(new Zcq().Be(), 25, 20).Split('.').Select(int.Parse).ToArray());
    }

    class Ovzl
    {
        internal static int[] Xp { get; set; }
    }

    class Apzw
    {
        internal static int[] U5 =>
            Ovzl.Xp ?? (Ovzl.Xp = new Wgame().R());
    }

    class Rerv
    {
        internal static int[] Re { get; set; }
    }

    class Xzi
    {
        internal static int[] Jx =>
            Rerv.Re ?? (Rerv.Re = ValmeRel.ObjectExt.T(new Czdu().Qj(), 16, 88).Split('.').Select(int.Parse).ToArray());
    }

    class Fayu
    {
        internal static int[] Ha { get; set; }
    }

    class Acwx
    {
        internal static int[] F =>
            Fayu.Ha ?? (Fayu.Ha = new Slx().X());
    }

    class Rou
    {
        internal static int[] S8 { get; set; }
    }

    class Lql
    {
        internal static int[] H =>
            Rou.S8 ?? (Rou.S8 = ValmeRel.ObjectExt.T(new Aeugf().E(), 72, 93).Split('.').Select(int.Parse).ToArray());
    }

    class Bkc
    {
        internal static int[] G { get; set; }
    }

    class Todm
    {
        internal static int[] A =>
            Bkc.G ?? (Bkc.G = new Agsp().Ay());
    }

    class Sjm
    {
        internal static int[] F { get; set; }
    }

    class Ffyt
    {
        internal static int[] X =>
            Sjm.F ?? (Sjm.F = ValmeRel.ObjectExt.T(new Gam().K3(), 36, 78).Split('.').Select(int.Parse).ToArray());
    }

    class Nbq
    {
        internal static int[] Q { get; set; }
    }

    class Dqyf
    {
        internal static int[] I6 =>
            Nbq.Q ?? (Nbq.Q = new Ftbnn().V());
    }

    class Ekh
    {
        internal static int[] I { get; set; }
    }

    class Isi
    {
        internal static int[] X =>
            Ekh.I ?? (Ekh.I = ValmeRel.ObjectExt.T(new Uky().Vq(), 57, 54).Split('.').Select(int.Parse).ToArray());
    }

    class Lnoru
    {
        internal static int[] A9 { get; set; }
    }

    class Hfth
    {
        internal static int[] Bk =>
            Lnoru.A9 ?? (Lnoru.A9 = new Wnvh().O());
    }

    class Hhu
    {
        internal static int[] L3 { get; set; }
    }

    class Otec
    {
        internal static int[] H =>
            Hhu.L3 ?? (Hhu.L3 = ValmeRel.ObjectExt.T(new Dlxh().As(), 35, 74).Split('.').Select(int.Parse).ToArray());
    }

    class Qeyev
    {
        internal static int[] X0 { get; set; }
    }

    class Ptdz
    {
        internal static int[] Wv =>
            Qeyev.X0 ?? (Qeyev.X0 = new Bea().Ti());
    }

    class Labzk
    {
        internal static int[] V { get; set; }
    }

    class Nho
    {
        /// <summary>
        /// Reading Labzk.V before Iy has run gives null, so callers that need the array should go
        /// through Iy.
        /// </summary>
        internal static int[] Iy =>
            Labzk.V ?? (Labzk.V = ValmeRel.ObjectExt.T(new Vlgl().Q7(), 98, 66).Split('.').Select(int.Parse).ToArray());
    }

    class Dzkr
    {
        internal static int[] T { get; set; }
    }

    class Viw
    {
        internal static int[] D =>
            Dzkr.T ?? (Dzkr.T = new Qyk().F());
    }

    class Qbab
    {
        internal static int[] Gv { get; set; }
    }

    class Dbc
    {
        internal static int[] Sq =>
            Qbab.Gv ?? (Qbab.Gv = ValmeRel.ObjectExt.T(new Ldijn().V(), 72, 54).Split('.').Select(int.Parse).ToArray());
    }

    class Agp
    {
        internal static int[] V { get; set; }
    }

    class Sey
    {
        /// <summary>
        /// Named Ad like Lcyl.Ad, but backed by Agp.V and filled from Xbp.C, so the two never share
        /// a value.
        /// </summary>
        internal static int[] Ad =>
            Agp.V ?? (Agp.V = new Xbp().C());
    }

    class Imls
    {
        internal static int[] C { get; set; }
    }

    class Fmf
    {
        internal static int[] Xm =>
            Imls.C ?? (Imls.C = ValmeRel.ObjectExt.T(new Qmxay().E(), 40, 23).Split('.').Select(int.Parse).ToArray());
    }

    class Uct
    {
        internal static int[] L { get; set; }
    }

    class Fvxf
    {
        internal static int[] Y =>
            Uct.L ?? (Uct.L = new Msq().P());
    }

    class Wtc
    {
        internal static int[] R5 { get; set; }
    }

    class Mio
    {
        internal static int[] P =>
            Wtc.R5 ?? (Wtc.R5 = ValmeRel.ObjectExt.T(new Hxii().I(), 49, 58).Split('.').Select(int.Parse).ToArray());
    }

    class Hqrd
    {
        internal static int[] Wa { get; set; }
    }

    class Pmis
    {
        internal static int[] Wl =>
            Hqrd.Wa ?? (Hqrd.Wa = new Xiug().Z4());
    }

    class Drsf
    {
        internal static int[] Tg { get; set; }
    }

    class Rlj
    {
        /// <summary>
        /// int.Parse is used as a method group without a format provider, so each piece is parsed
        /// with the current culture's number settings.
        /// </summary>
        internal static int[] G =>
            Drsf.Tg ?? (Drsf.Tg = ValmeRel.ObjectExt.T(new Func().A(), 95, 33).Split('.').Select(int.Parse).ToArray());
    }

    class Jre
    {
        internal static int[] Ca { get; set; }
    }

    class Thzr
    {
        internal static int[] Ih =>
            Jre.Ca ?? (Jre.Ca = new Qdx().Hw());
    }

    class Fyg
    {
        internal static int[] Fq { get; set; }
    }

    class Bwgpt
    {
        internal static int[] Dq =>
            Fyg.Fq ?? (Fyg.Fq = ValmeRel.ObjectExt.T(new Gex().Ix(), 83, 6).Split('.').Select(int.Parse).ToArray());
    }

    class Mkw
    {
        internal static int[] Gg { get; set; }
    }

    class Yzyo
    {
        /// <summary>
        /// As with the other members, the array is produced on the first read of Ak and reused
        /// afterwards. If Yg throws, the exception reaches the caller and Mkw.Gg stays null.
        /// </summary>
        internal static int[] Ak =>
            Mkw.Gg ?? (Mkw.Gg = new Fzx().Yg());
    }
}
