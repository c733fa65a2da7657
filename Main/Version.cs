using System;
using System.Linq;
using ValmeRel;

namespace Main
{
    /// <summary>
    /// Backing store for Fuv.Fj. Null means "not yet built". Any code in the assembly can set it,
    /// and setting it back to null makes the next Fuv.Fj read call Iklgr().A() again.
    /// </summary>
    internal class Xrahz
    {
        internal static int[] T9
        {
            get;
            set;
        }
    }
    /// <summary>
    /// Gives lazy, cached access to the array in Xrahz.T9.
    /// </summary>
    internal class Fuv
    {
        internal static int[] Fj
        {
            get
            {
                // Null is the only "not built" marker. No lock is taken, so two threads reading
                // for the first time may each build an array, and the later assignment replaces
                // the earlier one.
                if (Xrahz.T9 == null)
                {
                    Xrahz.T9 = new Iklgr().A();
                }

                // Every caller gets the same array instance. An element changed through one
                // reference is seen by all later readers.
                return Xrahz.T9;
            }
        }
    }
    internal class Hwf
    {
        internal static int[] N9
        {
            get;
            set;
        }
    }
    /// <summary>
    /// Builds the Hwf.N9 array from text: the result of T is split on '.' and each piece becomes an
    /// int.
    /// </summary>
    internal class Oiqbn
    {
        internal static int[] L
        {
            get
            {
                if (Hwf.N9 == null)
                {
                    // Each dot-separated piece must parse as an int. For example, "3.10.7" gives
                    // {3, 10, 7}. An empty piece, from two dots in a row or a leading or trailing
                    // dot, makes int.Parse throw FormatException. Nothing is stored in that case,
                    // so the next read tries again and throws again.
                    Hwf.N9 = new Uaf().R().T(46, 57).Split('.').Select(int.Parse).ToArray();
                }

                return Hwf.N9;
            }
        }
    }
    internal class Dsqyt
    {
        /// <summary>
        /// Returns a new array on each call, so callers may change it without affecting later
        /// calls.
        /// </summary>
        internal int[] W()
        {
            return new int[] { 2371 };

        }
    }
    internal class Wmote
    {
        internal static string Mh
        {
            get;
            set;
        }
    }
    /// <summary>
    /// Lazily caches the string from T in Wmote.Mh.
    /// </summary>
    internal class Wawxd
    {
        internal static string Z2
        {
            get
            {
                // Only a null value counts as "not cached". If T itself yields null, nothing is
                // kept, and every read calls T again. An empty string is cached like any other
                // value.
                if (Wmote.Mh == null)
                {
                    Wmote.Mh = new Dsqyt().W().T(39, 22);
                }

                return Wmote.Mh;
            }
        }
    }
    internal class Qtpz
    {
        internal int[] K()
        {
            return new int[] { 5797 };

        }
    }
    internal class Itnku
    {
        internal static string X2
        {
            get;
            set;
        }
    }
    internal class Yima
    {
        internal static string Yq
        {
            get
            {
                if (Itnku.X2 == null)
                {
                    Itnku.X2 = new Qtpz().K().T(97, 50);
                }

                return Itnku.X2;
            }
        }
    }
    internal class Upmg
    {
        internal int[] C()
        {
            return new int[] { 1690106, 1411001, 1874681, 1679135 };

        }
    }
    /// <summary>
    /// The only getter shape here that keeps no cache of its own. Every read of Sc calls T again,
    /// although the two arrays it passes are cached by Ldha and Lhha.
    /// </summary>
    internal class Dstr
    {
        internal static string Sc
        {
            get
            {
                // T reports success through its bool result and hands the value out through _P.
                // When it reports false, Sc yields null (default for string) rather than throwing,
                // so callers must check for null.
                if(!Ldha.Ky.T(Lhha.Y, out string _P)){
                    return default;
                }
                return _P;
            }
        }
    }
    internal class Lorkh
    {
        internal int[] B4()
        {
            return new int[] { 3577, 5974, 6331, 4495, 3577, 4291, 6331, 3934, 4954, 5362, 5617, 2353, 4138, 5515, 5872, 5209 };

        }
    }
    internal class Ewau
    {
        internal int[] W()
        {
            return new int[] { 1986, 1842, 1734, 2058 };

        }
    }
    internal class Rbbc
    {
        internal static string A
        {
            get;
            set;
        }
    }
    internal class Qlsf
    {
        internal static string Fu
        {
            get
            {
                if (Rbbc.A == null)
                {
                    Rbbc.A = new Upmg().C().T(20, 69);
                }

                return Rbbc.A;
            }
        }
    }
    internal class Xntm
    {
        internal static int[] M
        {
            get;
            set;
        }
    }
    /// <summary>
    /// Hands out the array from Lorkh.B4 unchanged, with no T step, caching it in Xntm.M after the
    /// first read.
    /// </summary>
    internal class Ldha
    {
        internal static int[] Ky
        {
            get
            {
                if (Xntm.M == null)
                {
                    // The array is stored as returned. Any change made through Ky is therefore
                    // seen by Dstr.Sc on its next read.
                    Xntm.M = new Lorkh().B4();
                }

                return Xntm.M;
            }
        }
    }
    internal class Webv
    {
        internal static int[] Oh
        {
            get;
            set;
        }
    }
    /// <summary>
    /// Supplies the numbers Dstr.Sc passes to T. It throws FormatException while the parsed text
    /// has an empty or non-numeric piece.
    /// </summary>
    internal class Lhha
    {
        internal static int[] Y
        {
            get
            {
                if (Webv.Oh == null)
                {
                    Webv.Oh = new Ewau().W().T(78, 36).Split('.').Select(int.Parse).ToArray();
                }

                return Webv.Oh;
            }
        }
    }
    internal class Fut
    {
        internal int[] F6()
        {
            return new int[] { 6519 };

        }
    }
    internal class Ojtv
    {
        internal static string X
        {
            get;
            set;
        }
    }
    internal class Pkld
    {
        internal static string Na
        {
            get
            {
                if (Ojtv.X == null)
                {
                    Ojtv.X = new Fut().F6().T(79, 56);
                }

                return Ojtv.X;
            }
        }
    }
    internal class Zgas
    {
        internal int[] Qi()
        {
            return new int[] { 503314, 528574, 543434, 486754 };

        }
    }
    /// <summary>
    /// Same shape as Dstr.Sc: no cache, and null when T reports false. Here the table comes from
    /// Ayrt.Od and the numbers from Feae.K.
    /// </summary>
    internal class Jyhhk
    {
        internal static string Xp
        {
            get
            {
                if(!Ayrt.Od.T(Feae.K, out string _P)){
                    return default;
                }
                return _P;
            }
        }
    }
    internal class Ziyl
    {
        internal int[] D()
        {
            return new int[] { 7316, 10186, 7234, 5758, 6906, 10186, 6332, 7972, 8628, 9038, 3790, 6742, 10022, 9776, 8054 };

        }
    }
    internal class Srxqr
    {
        internal int[] G()
        {
            return new int[] { 5496, 4908, 4516, 4810, 5496 };

        }
    }
    internal class Cjxz
    {
        internal static string U
        {
            get;
            set;
        }
    }
    internal class Rzwb
    {
        internal static string Y
        {
            get
            {
                if (Cjxz.U == null)
                {
                    Cjxz.U = new Zgas().Qi().T(54, 20);
                }

                return Cjxz.U;
            }
        }
    }
    internal class Vfkec
    {
        internal static int[] Yr
        {
            get;
            set;
        }
    }
    internal class Ayrt
    {
        internal static int[] Od
        {
            get
            {
                if (Vfkec.Yr == null)
                {
                    Vfkec.Yr = new Ziyl().D();
                }

                return Vfkec.Yr;
            }
        }
    }
    internal class Vnexu
    {
        internal static int[] Z
        {
            get;
            set;
        }
    }
    internal class Feae
    {
        internal static int[] K
        {
            get
            {
                if (Vnexu.Z == null)
                {
                    // Same parse rule as Oiqbn.L: every piece between dots must be an int, or the
                    // read throws and Vnexu.Z stays null.
                    Vnexu.Z = new Srxqr().G().T(8, 98).Split('.').Select(int.Parse).ToArray();
                }

                return Vnexu.Z;
            }
        }
    }
    internal class Snvt
    {
        internal int[] Ni()
        {
            return new int[] { 5166 };

        }
    }
    internal class Ynwf
    {
        internal static string On
        {
            get;
            set;
        }
    }
    internal class Xunhs
    {
        internal static string V
        {
            get
            {
                if (Ynwf.On == null)
                {
                    Ynwf.On = new Snvt().Ni().T(14, 46);
                }

                return Ynwf.On;
            }
        }
    }
    internal class Yrsd
    {
        internal int[] X()
        {
            return new int[] { 1500318, 1652118, 1358518, 1216818 };

        }
    }
    /// <summary>
    /// Same shape as Dstr.Sc. The table comes from Ybrl.C and the numbers from Uksx.I, and the
    /// result is null when T reports false.
    /// </summary>
    internal class Sdqys
    {
        internal static string Wa
        {
            get
            {
                if(!Ybrl.C.T(Uksx.I, out string _P)){
                    return default;
                }
                return _P;
            }
        }
    }
    internal class Canc
    {
        internal int[] L()
        {
            return new int[] { 3187, 5519, 3935, 3143, 3759, 5519, 3451, 4331, 4683, 4903, 2087, 3451, 4507, 5167, 5431, 5079 };

        }
    }
    internal class Gypd
    {
        internal int[] Rf()
        {
            return new int[] { 2199, 2199, 1953, 2281, 2158 };

        }
    }
    internal class Lgaj
    {
        internal static string Oj
        {
            get;
            set;
        }
    }
    internal class Metzr
    {
        internal static string G
        {
            get
            {
                if (Lgaj.Oj == null)
                {
                    Lgaj.Oj = new Yrsd().X().T(68, 50);
                }

                return Lgaj.Oj;
            }
        }
    }
    internal class Uljln
    {
        internal static int[] Ae
        {
            get;
            set;
        }
    }
    internal class Ybrl
    {
        internal static int[] C
        {
            get
            {
                if (Uljln.Ae == null)
                {
                    Uljln.Ae = new Canc().L();
                }

                return Uljln.Ae;
            }
        }
    }
    internal class Lsgu
    {
        internal static int[] Kb
        {
            get;
            set;
        }
    }
    internal class Uksx
    {
        internal static int[] I
        {
            get
            {
                if (Lsgu.Kb == null)
                {
                    // If this throws, Lsgu.Kb stays null, so each later read of Uksx.I, and
                    // therefore of Sdqys.Wa, throws as well.
                    Lsgu.Kb = new Gypd().Rf().T(67, 41).Split('.').Select(int.Parse).ToArray();
                }

                return Lsgu.Kb;
            }
        }
    }
    internal class Cnmz
    {
        internal int[] Wb()
        {
            return new int[] { 8911 };

        }
    }
    internal class Qwtp
    {
        internal static string B
        {
            get;
            set;
        }
    }
    internal class Uyjk
    {
        internal static string H
        {
            get
            {
                if (Qwtp.B == null)
                {
                    Qwtp.B = new Cnmz().Wb().T(31, 80);
                }

                return Qwtp.B;
            }
        }
    }
    internal class Rrha
    {
        internal int[] Gl()
        {
            return new int[] { 1685 };

        }
    }
    internal class Kmgx
    {
        internal static string F
        {
            get;
            set;
        }
    }
    internal class Kbx
    {
        internal static string F
        {
            get
            {
                if (Kmgx.F == null)
                {
                    Kmgx.F = new Rrha().Gl().T(35, 15);
                }

                return Kmgx.F;
            }
        }
    }
    internal class Bxj
    {
        internal int[] Ra()
        {
            return new int[] { 6464 };

        }
    }
    internal class Wlih
    {
        internal static string B
        {
            get;
            set;
        }
    }
    internal class Vvdj
    {
        internal static string Q
        {
            get
            {
                if (Wlih.B == null)
                {
                    Wlih.B = new Bxj().Ra().T(33, 59);
                }

                return Wlih.B;
            }
        }
    }
    internal class Sea
    {
        internal int[] W()
        {
            return new int[] { 444 };

        }
    }
    internal class Cxvo
    {
        internal static string H
        {
            get;
            set;
        }
    }
    internal class Bvkb
    {
        internal static string V
        {
            get
            {
                if (Cxvo.H == null)
                {
                    Cxvo.H = new Sea().W().T(12, 4);
                }

                return Cxvo.H;
            }
        }
    }
    internal class Kcqo
    {
        internal int[] S()
        {
            return new int[] { 1996 };

        }
    }
    internal class Blux
    {
        internal static string E
        {
            get;
            set;
        }
    }
    internal class Lbyd
    {
        internal static string W
        {
            get
            {
                if (Blux.E == null)
                {
                    Blux.E = new Kcqo().S().T(36, 20);
                }

                return Blux.E;
            }
        }
    }
    internal class Vdpc
    {
        internal int[] Kt()
        {
            return new int[] { 763158, 771075 };

        }
    }
    /// <summary>
    /// Same shape as Dstr.Sc. The table comes from Eriz.C and the numbers from Srcl.Cr, and the
    /// result is null when T reports false.
    /// </summary>
    internal class Qrdq
    {
        internal static string Re
        {
            get
            {
                if(!Eriz.C.T(Srcl.Cr, out string _P)){
                    return default;
                }
                return _P;
            }
        }
    }
    internal class Duil
    {
        internal int[] Qf()
        {
            return new int[] { 4901, 9062, 6434, 5120, 6142, 9062, 5631, 7091, 7675, 8040, 3368, 6215, 8405, 7967, 8916, 7529 };

        }
    }
    internal class Bmc
    {
        internal int[] Yu()
        {
            return new int[] { 5067, 4703, 4248, 4521, 4430 };

        }
    }
    internal class Nkbx
    {
        internal static string C
        {
            get;
            set;
        }
    }
    internal class Usmzg
    {
        internal static string C
        {
            get
            {
                if (Nkbx.C == null)
                {
                    Nkbx.C = new Vdpc().Kt().T(39, 21);
                }

                return Nkbx.C;
            }
        }
    }
    internal class Znxk
    {
        internal static int[] Sv
        {
            get;
            set;
        }
    }
    internal class Eriz
    {
        internal static int[] C
        {
            get
            {
                if (Znxk.Sv == null)
                {
                    Znxk.Sv = new Duil().Qf();
                }

                return Znxk.Sv;
            }
        }
    }
    internal class Mgvt
    {
        internal static int[] Q
        {
            get;
            set;
        }
    }
    internal class Srcl
    {
        internal static int[] Cr
        {
            get
            {
                if (Mgvt.Q == null)
                {
                    // Parsed with the same rule as Oiqbn.L. The array is cached only after every
                    // piece has parsed.
                    Mgvt.Q = new Bmc().Yu().T(62, 91).Split('.').Select(int.Parse).ToArray();
                }

                return Mgvt.Q;
            }
        }
    }
    internal class Unlq
    {
        internal int[] O()
        {
            return new int[] { 2626, 3370, 3122 };

        }
    }
    internal class Vlyq
    {
        internal static string K
        {
            get;
            set;
        }
    }
    internal class Uokn
    {
        internal static string E
        {
            get
            {
                if (Vlyq.K == null)
                {
                    Vlyq.K = new Unlq().O().T(22, 31);
                }

                return Vlyq.K;
            }
        }
    }
    internal class Chuv
    {
        internal int[] Ez()
        {
            return new int[] { 4552, 6204, 5850, 6735, 6558, 6794, 6558, 6027, 6853, 1897, 4080, 5909, 6086, 5968 };

        }
    }
    /// <summary>
    /// Same shape as Dstr.Sc. The table comes from Cpzl.W and the numbers from Byga.Ii, and the
    /// result is null when T reports false.
    /// </summary>
    internal class Frme
    {
        internal static string H
        {
            get
            {
                if(!Cpzl.W.T(Byga.Ii, out string _P)){
                    return default;
                }
                return _P;
            }
        }
    }
    internal class Mhxj
    {
        internal int[] Gq()
        {
            return new int[] { 2030, 3130, 2230, 1780, 2130, 3130, 1955, 2455, 2655, 2780, 1180, 2080, 2805, 2655, 2855 };

        }
    }
    internal class Thik
    {
        internal int[] Hn()
        {
            return new int[] { 1373, 1451, 1269, 1399, 1321 };

        }
    }
    internal class Msy
    {
        internal static string U
        {
            get;
            set;
        }
    }
    internal class Roiq
    {
        internal static string P
        {
            get
            {
                if (Msy.U == null)
                {
                    Msy.U = new Chuv().Ez().T(9, 59);
                }

                return Msy.U;
            }
        }
    }
    internal class Fmcn
    {
        internal static int[] A
        {
            get;
            set;
        }
    }
    internal class Cpzl
    {
        internal static int[] W
        {
            get
            {
                if (Fmcn.A == null)
                {
                    Fmcn.A = new Mhxj().Gq();
                }

                return Fmcn.A;
            }
        }
    }
    internal class Ybdhe
    {
        internal static int[] Bp
        {
            get;
            set;
        }
    }
    internal class Byga
    {
        internal static int[] Ii
        {
            get
            {
                if (Ybdhe.Bp == null)
                {
                    // Parsed with the same rule as Oiqbn.L. Byga.Ii throws on a malformed piece
                    // and retries on its next read.
                    Ybdhe.Bp = new Thik().Hn().T(73, 26).Split('.').Select(int.Parse).ToArray();
                }

                return Ybdhe.Bp;
            }
        }
    }
    internal class Mxln
    {
        internal int[] R()
        {
            return new int[] { 855 };

        }
    }
    internal class Kbnj
    {
        internal static string U
        {
            get;
            set;
        }
    }
    internal class Awma
    {
        internal static string G
        {
            get
            {
                if (Kbnj.U == null)
                {
                    Kbnj.U = new Mxln().R().T(31, 8);
                }

                return Kbnj.U;
            }
        }
    }
    internal class Vrdtt
    {
        internal int[] R()
        {
            return new int[] { 2472422, 1991216, 1448186, 1378634, 2674109, 1749440, 2626361, 1678163, 1586186, 1943468, 2049521, 1791875, 1756409 };

        }
    }
    /// <summary>
    /// Same shape as Dstr.Sc. The table comes from Bwy.C and the numbers from Jnsv.N, and the
    /// result is null when T reports false.
    /// </summary>
    internal class Qanm
    {
        internal static string Wc
        {
            get
            {
                if(!Bwy.C.T(Jnsv.N, out string _P)){
                    return default;
                }
                return _P;
            }
        }
    }
    internal class Ixjs
    {
        internal int[] Oc()
        {
            return new int[] { 5100, 3070, 7246, 5158, 4114, 4926, 7246, 4520, 5680, 6144, 6434, 2722, 4114, 7130, 6666, 7014 };

        }
    }
    internal class Xjuc
    {
        internal int[] V()
        {
            return new int[] { 3044, 3215, 2645, 3044, 2987 };

        }
    }
    internal class Fhyg
    {
        internal static string J
        {
            get;
            set;
        }
    }
    internal class Fzrx
    {
        internal static string W4
        {
            get
            {
                if (Fhyg.J == null)
                {
                    Fhyg.J = new Vrdtt().R().T(83, 69);
                }

                return Fhyg.J;
            }
        }
    }
    internal class Timi
    {
        internal static int[] U
        {
            get;
            set;
        }
    }
    internal class Bwy
    {
        internal static int[] C
        {
            get
            {
                if (Timi.U == null)
                {
                    Timi.U = new Ixjs().Oc();
                }

                return Timi.U;
            }
        }
    }
    internal class Htjr
    {
        internal static int[] F
        {
            get;
            set;
        }
    }
    internal class Jnsv
    {
        internal static int[] N
        {
            get
            {
                if (Htjr.F == null)
                {
                    // Parsed with the same rule as Oiqbn.L. Htjr.F stays null until parsing
                    // succeeds.
                    Htjr.F = new Xjuc().V().T(23, 57).Split('.').Select(int.Parse).ToArray();
                }

                return Htjr.F;
            }
        }
    }
    internal class Mxga
    {
        internal int[] O()
        {
            return new int[] { 4771 };

        }
    }
    internal class Thwv
    {
        internal static string F
        {
            get;
            set;
        }
    }
    internal class Ibht
    {
        internal static string V4
        {
            get
            {
                if (Thwv.F == null)
                {
                    Thwv.F = new Mxga().O().T(79, 46);
                }

                return Thwv.F;
            }
        }
    }
    internal class Bmrq
    {
        internal int[] E9()
        {
            return new int[] { 2422211, 3311021, 2243331, 2110031, 2235247, 1738425, 5614789, 6557, 9567, 8879, 9911, 2235247, 1738425, 1964347, 5614875 };

        }
    }
    /// <summary>
    /// Same shape as Dstr.Sc. The table comes from Pctv.X4 and the numbers from Jsgbq.Ye, and the
    /// result is null when T reports false.
    /// </summary>
    internal class Jefb
    {
        internal static string Ie
        {
            get
            {
                if(!Pctv.X4.T(Jsgbq.Ye, out string _P)){
                    return default;
                }
                return _P;
            }
        }
    }
    internal class Pwqat
    {
        internal int[] H()
        {
            return new int[] { 898, 1318, 958, 778, 918, 1318, 848, 1048, 1128, 1178, 538, 958, 1098, 1228, 1188, 1208 };

        }
    }
    internal class Zwxt
    {
        internal int[] Wp()
        {
            return new int[] { 4891, 4793, 4597, 5479, 5577 };

        }
    }
    /// <summary>
    /// Holder for a string. Null is its "not yet set" value, as with the other holder classes here.
    /// </summary>
    internal class Ijnpb
    {
        internal static string P
        {
            get;
            set;
        }
    }
}
