using System;
using System.Linq;
using ValmeRel;
namespace Main
{
    /// <summary>
    /// Key codes for the shared lookup, kept as raw numbers. SharedKey hands them out as they are
    /// and never decodes them, unlike the index codes below.
    /// </summary>
    internal class SharedKeyCodes
    {
        /// <summary>
        /// Builds a new array on every call. Only the first array reaches SharedKeyCache, so later
        /// calls through SharedKey never come back here.
        /// </summary>
        internal int[] GetCodes()
        {
            return new int[]
            {
                1577,
                2345,
                2993,
                2129,
                1697,
                2033,
                2993,
                1865,
                2345,
                2537,
                2657,
                1121,
                2177,
                2393,
                2417,
                2417,
                2873
            };
        }
    }
    /// <summary>
    /// Raw codes for the shared index list. These are decoded to text and then split into integers,
    /// unlike the key codes, which are used as they stand.
    /// </summary>
    internal class SharedIndicesCodes
    {
        internal int[] GetCodes()
        {
            return new int[]
            {
                484,
                500,
                452,
                476,
                524
            };
        }
    }
    /// <summary>
    /// Process-wide slot for the decoded Text01. Any code in the assembly can set it, and setting
    /// null forces a fresh decode on the next read.
    /// </summary>
    internal class Text01Cache
    {
        internal static string Value { get; set; }
    }
    /// <summary>
    /// Lazily decoded text constant. It is decoded on first read and served from Text01Cache
    /// afterwards.
    /// </summary>
    internal class Text01
    {
        internal static string Value
        {
            get
            {
                // A null in Text01Cache means the text has not been decoded yet. If the decode
                // returns null, null is stored again and every read repeats the decode.
                string text = Text01Cache.Value;
                bool flag = text == null;
                string result;
                if (flag)
                {
                    // Unlike the other TextNN values, the codes come from E() on a new Tfhn and
                    // not from a codes class in this file. The two numbers go to the decoder with
                    // them.
                    text = ObjectExt.T(new Tfhn().E(), 3, 54);
                    // The cache is written only after the decode returns, so an exception from the
                    // decode leaves the cache empty.
                    Text01Cache.Value = text;
                }
                result = text;
                return result;
            }
        }
    }
    /// <summary>
    /// Holds the shared key array after its first fetch. Null means not fetched yet.
    /// </summary>
    internal class SharedKeyCache
    {
        internal static int[] Value { get; set; }
    }
    /// <summary>
    /// Gives out the shared key codes, fetching them once and returning the same array on every
    /// later read.
    /// </summary>
    internal class SharedKey
    {
        internal static int[] Value
        {
            get
            {
                // A null cache means the codes have not been fetched yet. Assigning null to
                // SharedKeyCache.Value from anywhere in the assembly makes the next read rebuild
                // the array.
                int[] array = SharedKeyCache.Value;
                bool flag = array == null;
                if (flag)
                {
                    array = new SharedKeyCodes().GetCodes();
                    SharedKeyCache.Value = array;
                }
                return array;
            }
        }
    }
    /// <summary>
    /// Holds the parsed shared index list. Null means not parsed yet, including after a parse that
    /// threw.
    /// </summary>
    internal class SharedIndicesCache
    {
        internal static int[] Value { get; set; }
    }
    /// <summary>
    /// Decodes and parses the shared index list once, then returns the cached array.
    /// </summary>
    internal class SharedIndices
    {
        internal static int[] Value
        {
            get
            {
                int[] array = SharedIndicesCache.Value;
                bool flag = array == null;
                if (flag)
                {
                    // The decoded text must be whole numbers joined by '.'. int.Parse throws on
                    // any other piece, including an empty one from two dots in a row or a trailing
                    // dot. The exception leaves the getter before anything is cached, so the next
                    // read decodes again. Example: "3.0.12" becomes {3, 0, 12}, and text with no
                    // dot becomes a one-element array.
                    array = ObjectExt.T(new SharedIndicesCodes().GetCodes(), 84, 8).Split(new char[]
                    {
                        '.'
                    }).Select(new Func<string, int>(int.Parse)).ToArray<int>();
                    // The parsed array itself is cached, so every reader shares one instance.
                    // Changing an element changes every later lookup that reads it.
                    SharedIndicesCache.Value = array;
                }
                return array;
            }
        }
    }
    /// <summary>
    /// A single code, so the decoder receives a one-element array.
    /// </summary>
    internal class Text02Codes
    {
        internal int[] GetCodes()
        {
            return new int[]
            {
                6959
            };
        }
    }
    internal class Text02Cache
    {
        internal static string Value { get; set; }
    }
    /// <summary>
    /// Text02 follows the same pattern as Text01, except that its codes come from Text02Codes.
    /// </summary>
    internal class Text02
    {
        internal static string Value
        {
            get
            {
                string text = Text02Cache.Value;
                bool flag = text == null;
                string result;
                if (flag)
                {
                    // The codes and the numbers 69 and 65 travel together. Each TextNN getter
                    // passes its own fixed pair to the decoder.
                    text = ObjectExt.T(new Text02Codes().GetCodes(), 69, 65);
                    Text02Cache.Value = text;
                }
                result = text;
                return result;
            }
        }
    }
    internal class Text03Codes
    {
        internal int[] GetCodes()
        {
            return new int[]
            {
                839211,
                1542879,
                1228845,
                1109397
            };
        }
    }
    /// <summary>
    /// Resolves a protected value from Lookup01Key and Lookup01Indices. The result is not cached
    /// here, so the resolve call runs on every read; only the key and the index list are cached.
    /// </summary>
    internal class Lookup01
    {
        internal static string Value
        {
            get
            {
                string text;
                // C# evaluates arguments left to right, so Lookup01Key is fetched and cached
                // before Lookup01Indices is decoded. If the index decode throws, the exception
                // passes out of this getter, and the key stays cached while the indices do not.
                bool flag = ObjectExt.T<string>(Lookup01Key.Value, Lookup01Indices.Value, out text);
                string result;
                // Only a true result returns the out text. On false the text is dropped and null
                // is returned, so callers must check for null before use.
                if (flag)
                {
                    result = text;
                }
                else
                {
                    result = null;
                }
                return result;
            }
        }
    }
    internal class Lookup01KeyCodes
    {
        internal int[] GetCodes()
        {
            return new int[]
            {
                3938,
                6386,
                4550,
                3632,
                4346,
                6386,
                3989,
                5009,
                5417,
                5672,
                2408,
                3632,
                5468,
                5060,
                5468
            };
        }
    }
    internal class Lookup01IndicesCodes
    {
        internal int[] GetCodes()
        {
            return new int[]
            {
                5123,
                4739,
                4451,
                5219,
                4835
            };
        }
    }
    internal class Text03Cache
    {
        internal static string Value { get; set; }
    }
    internal class Text03
    {
        internal static string Value
        {
            get
            {
                string text = Text03Cache.Value;
                bool flag = text == null;
                string result;
                if (flag)
                {
                    text = ObjectExt.T(new Text03Codes().GetCodes(), 93, 42);
                    Text03Cache.Value = text;
                }
                result = text;
                return result;
            }
        }
    }
    internal class Lookup01KeyCache
    {
        internal static int[] Value { get; set; }
    }
    internal class Lookup01Key
    {
        internal static int[] Value
        {
            get
            {
                int[] array = Lookup01KeyCache.Value;
                bool flag = array == null;
                if (flag)
                {
                    // Raw key codes, cached undecoded.
                    array = new Lookup01KeyCodes().GetCodes();
                    Lookup01KeyCache.Value = array;
                }
                return array;
            }
        }
    }
    internal class Lookup01IndicesCache
    {
        internal static int[] Value { get; set; }
    }
    internal class Lookup01Indices
    {
        internal static int[] Value
        {
            get
            {
                int[] array = Lookup01IndicesCache.Value;
                bool flag = array == null;
                if (flag)
                {
                    // Same parse rules as the shared index list: only dot-separated integers are
                    // accepted, and a bad piece throws before anything is cached.
                    array = ObjectExt.T(new Lookup01IndicesCodes().GetCodes(), 35, 96).Split(new char[]
                    {
                        '.'
                    }).Select(new Func<string, int>(int.Parse)).ToArray<int>();
                    // The stored array is shared by every resolve through Lookup01.
                    Lookup01IndicesCache.Value = array;
                }
                return array;
            }
        }
    }
    internal class Text04Codes
    {
        internal int[] GetCodes()
        {
            return new int[]
            {
                2836
            };
        }
    }
    internal class Text04Cache
    {
        internal static string Value { get; set; }
    }
    internal class Text04
    {
        internal static string Value
        {
            get
            {
                string text = Text04Cache.Value;
                bool flag = text == null;
                string result;
                if (flag)
                {
                    text = ObjectExt.T(new Text04Codes().GetCodes(), 28, 27);
                    Text04Cache.Value = text;
                }
                result = text;
                return result;
            }
        }
    }
    internal class Text05Codes
    {
        internal int[] GetCodes()
        {
            return new int[]
            {
                181018,
                291853,
                202501,
                193699
            };
        }
    }
    /// <summary>
    /// Resolves a protected value from Lookup02Key and Lookup02Indices. It returns null when the
    /// resolve reports failure and is not cached.
    /// </summary>
    internal class Lookup02
    {
        internal static string Value
        {
            get
            {
                string text;
                // Same order as Lookup01: the key is cached before the index list is decoded.
                bool flag = ObjectExt.T<string>(Lookup02Key.Value, Lookup02Indices.Value, out text);
                string result;
                if (flag)
                {
                    result = text;
                }
                else
                {
                    result = null;
                }
                return result;
            }
        }
    }
    internal class Lookup02KeyCodes
    {
        internal int[] GetCodes()
        {
            return new int[]
            {
                3913,
                5236,
                6167,
                4403,
                3521,
                4207,
                6167,
                3864,
                4844,
                5236,
                5481,
                2345,
                3374,
                5824,
                5432,
                4893
            };
        }
    }
    internal class Lookup02IndicesCodes
    {
        internal int[] GetCodes()
        {
            return new int[]
            {
                2667,
                2922,
                2361,
                2922,
                2514
            };
        }
    }
    internal class Text05Cache
    {
        internal static string Value { get; set; }
    }
    internal class Text05
    {
        internal static string Value
        {
            get
            {
                string text = Text05Cache.Value;
                bool flag = text == null;
                string result;
                if (flag)
                {
                    text = ObjectExt.T(new Text05Codes().GetCodes(), 46, 9);
                    Text05Cache.Value = text;
                }
                result = text;
                return result;
            }
        }
    }
    internal class Lookup02KeyCache
    {
        internal static int[] Value { get; set; }
    }
    internal class Lookup02Key
    {
        internal static int[] Value
        {
            get
            {
                int[] array = Lookup02KeyCache.Value;
                bool flag = array == null;
                if (flag)
                {
                    array = new Lookup02KeyCodes().GetCodes();
                    Lookup02KeyCache.Value = array;
                }
                return array;
            }
        }
    }
    internal class Lookup02IndicesCache
    {
        internal static int[] Value { get; set; }
    }
    internal class Lookup02Indices
    {
        internal static int[] Value
        {
            get
            {
                int[] array = Lookup02IndicesCache.Value;
                bool flag = array == null;
                if (flag)
                {
                    // A non-integer or empty piece between dots makes int.Parse throw, and the
                    // cache stays null.
                    array = ObjectExt.T(new Lookup02IndicesCodes().GetCodes(), 15, 51).Split(new char[]
                    {
                        '.'
                    }).Select(new Func<string, int>(int.Parse)).ToArray<int>();
                    Lookup02IndicesCache.Value = array;
                }
                return array;
            }
        }
    }
    internal class Text06Codes
    {
        internal int[] GetCodes()
        {
            return new int[]
            {
                10310
            };
        }
    }
    internal class Text06Cache
    {
        internal static string Value { get; set; }
    }
    internal class Text06
    {
        internal static string Value
        {
            get
            {
                string text = Text06Cache.Value;
                bool flag = text == null;
                string result;
                if (flag)
                {
                    text = ObjectExt.T(new Text06Codes().GetCodes(), 20, 98);
                    Text06Cache.Value = text;
                }
                result = text;
                return result;
            }
        }
    }
    internal class Text07Codes
    {
        internal int[] GetCodes()
        {
            return new int[]
            {
                580871,
                652443,
                624081,
                579566,
                583220,
                940355,
                652443,
                624081,
                1076481,
                1022918,
                580842,
                883312,
                624052,
                652443,
                624081,
                1893440,
                3104,
                3452,
                3452,
                3336,
                1770,
                1451,
                1451,
                3568,
                3568,
                3568,
                1422,
                2959,
                3307,
                3249,
                579566,
                3104,
                3452,
                3452,
                3336,
                1770,
                1451,
                1451,
                3539,
                3539,
                3539,
                1422,
                3568,
                3568,
                3568,
                1422,
                2959,
                3307,
                3249,
                883312,
                624052,
                1131929,
                1123954,
                1893469
            };
        }
    }
    /// <summary>
    /// Resolves a protected value from Lookup03Key and Lookup03Indices. A failed resolve gives
    /// null, and each read resolves again.
    /// </summary>
    internal class Lookup03
    {
        internal static string Value
        {
            get
            {
                string text;
                bool flag = ObjectExt.T<string>(Lookup03Key.Value, Lookup03Indices.Value, out text);
                string result;
                if (flag)
                {
                    result = text;
                }
                else
                {
                    result = null;
                }
                return result;
            }
        }
    }
    internal class Lookup03KeyCodes
    {
        internal int[] GetCodes()
        {
            return new int[]
            {
                4805,
                6660,
                4752,
                3798,
                4540,
                6660,
                4169,
                5229,
                5653,
                5918,
                2526,
                3692,
                6395,
                6554,
                6448
            };
        }
    }
    internal class Lookup03IndicesCodes
    {
        internal int[] GetCodes()
        {
            return new int[]
            {
                3365,
                3241,
                2931,
                3551,
                3551
            };
        }
    }
    internal class Text07Cache
    {
        internal static string Value { get; set; }
    }
    internal class Text07
    {
        internal static string Value
        {
            get
            {
                string text = Text07Cache.Value;
                bool flag = text == null;
                string result;
                if (flag)
                {
                    text = ObjectExt.T(new Text07Codes().GetCodes(), 88, 29);
                    Text07Cache.Value = text;
                }
                result = text;
                return result;
            }
        }
    }
    internal class Lookup03KeyCache
    {
        internal static int[] Value { get; set; }
    }
    internal class Lookup03Key
    {
        internal static int[] Value
        {
            get
            {
                int[] array = Lookup03KeyCache.Value;
                bool flag = array == null;
                if (flag)
                {
                    array = new Lookup03KeyCodes().GetCodes();
                    Lookup03KeyCache.Value = array;
                }
                return array;
            }
        }
    }
    internal class Lookup03IndicesCache
    {
        internal static int[] Value { get; set; }
    }
    internal class Lookup03Indices
    {
        internal static int[] Value
        {
            get
            {
                int[] array = Lookup03IndicesCache.Value;
                bool flag = array == null;
                if (flag)
                {
                    // Same rules: dot-separated integers only, and the array is cached only after
                    // every piece parses.
                    array = ObjectExt.T(new Lookup03IndicesCodes().GetCodes(), 79, 62).Split(new char[]
                    {
                        '.'
                    }).Select(new Func<string, int>(int.Parse)).ToArray<int>();
                    Lookup03IndicesCache.Value = array;
                }
                return array;
            }
        }
    }
    internal class Text08Codes
    {
        internal int[] GetCodes()
        {
            return new int[]
            {
                1044
            };
        }
    }
    internal class Text08Cache
    {
        internal static string Value { get; set; }
    }
    internal class Text08
    {
        internal static string Value
        {
            get
            {
                string text = Text08Cache.Value;
                bool flag = text == null;
                string result;
                if (flag)
                {
                    text = ObjectExt.T(new Text08Codes().GetCodes(), 14, 10);
                    Text08Cache.Value = text;
                }
                result = text;
                return result;
            }
        }
    }
    internal class Text09Codes
    {
        internal int[] GetCodes()
        {
            return new int[]
            {
                1174433,
                1206913,
                1880583,
                2299169,
                1166429,
                1158831,
                2130563,
                1741673,
                2247781,
                1766497,
                1247977,
                2157475,
                1892125,
                2263963
            };
        }
    }
    /// <summary>
    /// Resolves a protected value from Lookup04Key and Lookup04Indices. Null stands for a failed
    /// resolve.
    /// </summary>
    internal class Lookup04
    {
        internal static string Value
        {
            get
            {
                string text;
                bool flag = ObjectExt.T<string>(Lookup04Key.Value, Lookup04Indices.Value, out text);
                string result;
                if (flag)
                {
                    result = text;
                }
                else
                {
                    result = null;
                }
                return result;
            }
        }
    }
    /// <summary>
    /// Declared ahead of Lookup04KeyCodes and Lookup04KeyCache. Declaration order within the file
    /// has no effect in C#.
    /// </summary>
    internal class Lookup04Key
    {
        internal static int[] Value
        {
            get
            {
                int[] array = Lookup04KeyCache.Value;
                bool flag = array == null;
                if (flag)
                {
                    array = new Lookup04KeyCodes().GetCodes();
                    Lookup04KeyCache.Value = array;
                }
                return array;
            }
        }
    }
    internal class Lookup04KeyCodes
    {
        internal int[] GetCodes()
        {
            return new int[]
            {
                912,
                1302,
                1332,
                972,
                792,
                932,
                1332,
                862,
                1062,
                1142,
                1192,
                552,
                872,
                1242,
                1162,
                1162
            };
        }
    }
    internal class Lookup04IndicesCodes
    {
        internal int[] GetCodes()
        {
            return new int[]
            {
                3096,
                3033,
                2907,
                3600,
                3159
            };
        }
    }
    internal class Text09Cache
    {
        internal static string Value { get; set; }
    }
    internal class Text09
    {
        internal static string Value
        {
            get
            {
                string text = Text09Cache.Value;
                bool flag = text == null;
                string result;
                if (flag)
                {
                    text = ObjectExt.T(new Text09Codes().GetCodes(), 49, 58);
                    Text09Cache.Value = text;
                }
                result = text;
                return result;
            }
        }
    }
    internal class Lookup04KeyCache
    {
        internal static int[] Value { get; set; }
    }
    internal class Lookup04IndicesCache
    {
        internal static int[] Value { get; set; }
    }
    internal class Lookup04Indices
    {
        internal static int[] Value
        {
            get
            {
                int[] array = Lookup04IndicesCache.Value;
                bool flag = array == null;
                if (flag)
                {
                    // Same parse rules as the other index lists. A throw here leaves
                    // Lookup04IndicesCache null, so the parse is retried on the next read.
                    array = ObjectExt.T(new Lookup04IndicesCodes().GetCodes(), 9, 63).Split(new char[]
                    {
                        '.'
                    }).Select(new Func<string, int>(int.Parse)).ToArray<int>();
                    Lookup04IndicesCache.Value = array;
                }
                return array;
            }
        }
    }
    internal class Text10Codes
    {
        internal int[] GetCodes()
        {
            return new int[]
            {
                2620
            };
        }
    }
    internal class Text10Cache
    {
        internal static string Value { get; set; }
    }
    internal class Text10
    {
        internal static string Value
        {
            get
            {
                string text = Text10Cache.Value;
                bool flag = text == null;
                string result;
                if (flag)
                {
                    text = ObjectExt.T(new Text10Codes().GetCodes(), 95, 25);
                    Text10Cache.Value = text;
                }
                result = text;
                return result;
            }
        }
    }
    internal class Text11Codes
    {
        internal int[] GetCodes()
        {
            return new int[]
            {
                39037,
                38762,
                32475,
                26508
            };
        }
    }
    /// <summary>
    /// Resolves a protected value from Lookup05Key and Lookup05Indices, returning null on failure
    /// and not caching the result.
    /// </summary>
    internal class Lookup05
    {
        internal static string Value
        {
            get
            {
                string text;
                bool flag = ObjectExt.T<string>(Lookup05Key.Value, Lookup05Indices.Value, out text);
                string result;
                if (flag)
                {
                    result = text;
                }
                else
                {
                    result = null;
                }
                return result;
            }
        }
    }
    internal class Lookup05KeyCodes
    {
        internal int[] GetCodes()
        {
            return new int[]
            {
                320,
                552,
                408,
                336,
                392,
                552,
                364,
                444,
                476,
                496,
                240,
                380,
                516,
                512,
                468
            };
        }
    }
    /// <summary>
    /// Four raw codes, decoded to text and split on '.' by Lookup05Indices.
    /// </summary>
    internal class Lookup05IndicesCodes
    {
        internal int[] GetCodes()
        {
            return new int[]
            {
                858,
                768,
                873,
                888
            };
        }
    }
    internal class Text11Cache
    {
        internal static string Value { get; set; }
    }
    internal class Text11
    {
        internal static string Value
        {
            get
            {
                string text = Text11Cache.Value;
                bool flag = text == null;
                string result;
                if (flag)
                {
                    text = ObjectExt.T(new Text11Codes().GetCodes(), 8, 1);
                    Text11Cache.Value = text;
                }
                result = text;
                return result;
            }
        }
    }
    internal class Lookup05KeyCache
    {
        internal static int[] Value { get; set; }
    }
    internal class Lookup05Key
    {
        internal static int[] Value
        {
            get
            {
                int[] array = Lookup05KeyCache.Value;
                bool flag = array == null;
                if (flag)
                {
                    array = new Lookup05KeyCodes().GetCodes();
                    Lookup05KeyCache.Value = array;
                }
                return array;
            }
        }
    }
    internal class Lookup05IndicesCache
    {
        internal static int[] Value { get; set; }
    }
    internal class Lookup05Indices
    {
        internal static int[] Value
        {
            get
            {
                int[] array = Lookup05IndicesCache.Value;
                bool flag = array == null;
                if (flag)
                {
                    // Same parse rules: a bad or empty piece throws, and nothing is cached.
                    array = ObjectExt.T(new Lookup05IndicesCodes().GetCodes(), 78, 15).Split(new char[]
                    {
                        '.'
                    }).Select(new Func<string, int>(int.Parse)).ToArray<int>();
                    Lookup05IndicesCache.Value = array;
                }
                return array;
            }
        }
    }
    internal class Text12Codes
    {
        internal int[] GetCodes()
        {
            return new int[]
            {
                1760
            };
        }
    }
    internal class Text12Cache
    {
        internal static string Value { get; set; }
    }
    internal class Text12
    {
        internal static string Value
        {
            get
            {
                string text = Text12Cache.Value;
                bool flag = text == null;
                string result;
                if (flag)
                {
                    text = ObjectExt.T(new Text12Codes().GetCodes(), 26, 17);
                    Text12Cache.Value = text;
                }
                result = text;
                return result;
            }
        }
    }
    internal class Text13Codes
    {
        internal int[] GetCodes()
        {
            return new int[]
            {
                1039133,
                1113233,
                1635417,
                1038405,
                1730005
            };
        }
    }
    /// <summary>
    /// Resolves a protected value from Lookup06Key and Lookup06Indices. Null means the resolve
    /// failed, and every read resolves again.
    /// </summary>
    internal class Lookup06
    {
        internal static string Value
        {
            get
            {
                string text;
                bool flag = ObjectExt.T<string>(Lookup06Key.Value, Lookup06Indices.Value, out text);
                string result;
                if (flag)
                {
                    result = text;
                }
                else
                {
                    result = null;
                }
                return result;
            }
        }
    }
    internal class Lookup06KeyCodes
    {
        internal int[] GetCodes()
        {
            return new int[]
            {
                5131,
                9275,
                6611,
                5279,
                6315,
                9275,
                5797,
                7277,
                7869,
                8239,
                3503,
                6611,
                8757,
                7869,
                9053
            };
        }
    }
    internal class Lookup06IndicesCodes
    {
        internal int[] GetCodes()
        {
            return new int[]
            {
                3641,
                3443,
                3047,
                3773,
                3773
            };
        }
    }
    internal class Text13Cache
    {
        internal static string Value { get; set; }
    }
    internal class Text13
    {
        internal static string Value
        {
            get
            {
                string text = Text13Cache.Value;
                bool flag = text == null;
                string result;
                if (flag)
                {
                    text = ObjectExt.T(new Text13Codes().GetCodes(), 69, 52);
                    Text13Cache.Value = text;
                }
                result = text;
                return result;
            }
        }
    }
    internal class Lookup06KeyCache
    {
        internal static int[] Value { get; set; }
    }
    internal class Lookup06Key
    {
        internal static int[] Value
        {
            get
            {
                int[] array = Lookup06KeyCache.Value;
                bool flag = array == null;
                if (flag)
                {
                    array = new Lookup06KeyCodes().GetCodes();
                    Lookup06KeyCache.Value = array;
                }
                return array;
            }
        }
    }
    internal class Lookup06IndicesCache
    {
        internal static int[] Value { get; set; }
    }
    internal class Lookup06Indices
    {
        internal static int[] Value
        {
            get
            {
                int[] array = Lookup06IndicesCache.Value;
                bool flag = array == null;
                if (flag)
                {
                    // Dot-separated integers only. The array is cached once all pieces parse.
                    array = ObjectExt.T(new Lookup06IndicesCodes().GetCodes(), 11, 66).Split(new char[]
                    {
                        '.'
                    }).Select(new Func<string, int>(int.Parse)).ToArray<int>();
                    Lookup06IndicesCache.Value = array;
                }
                return array;
            }
        }
    }
    internal class Text14Codes
    {
        internal int[] GetCodes()
        {
            return new int[]
            {
                9118
            };
        }
    }
    internal class Text14Cache
    {
        internal static string Value { get; set; }
    }
    internal class Text14
    {
        internal static string Value
        {
            get
            {
                string text = Text14Cache.Value;
                bool flag = text == null;
                string result;
                if (flag)
                {
                    text = ObjectExt.T(new Text14Codes().GetCodes(), 10, 92);
                    Text14Cache.Value = text;
                }
                result = text;
                return result;
            }
        }
    }
    internal class Text15Codes
    {
        internal int[] GetCodes()
        {
            return new int[]
            {
                25403,
                21457,
                31499,
                36385,
                24502,
                20495,
                23434,
                26152,
                33308,
                21210,
                21485,
                25531,
                8270,
                97,
                169,
                151,
                148,
                97,
                26135,
                26449,
                26018,
                23433,
                97,
                154,
                166,
                166,
                162,
                22545,
                21567,
                97,
                8271
            };
        }
    }
    /// <summary>
    /// Resolves a protected value from Lookup07Key and Lookup07Indices, returning null when the
    /// resolve reports false.
    /// </summary>
    internal class Lookup07
    {
        internal static string Value
        {
            get
            {
                string text;
                bool flag = ObjectExt.T<string>(Lookup07Key.Value, Lookup07Indices.Value, out text);
                string result;
                if (flag)
                {
                    result = text;
                }
                else
                {
                    result = null;
                }
                return result;
            }
        }
    }
    internal class Lookup07KeyCodes
    {
        internal int[] GetCodes()
        {
            return new int[]
            {
                5563,
                7894,
                5626,
                4492,
                5374,
                7894,
                4933,
                6193,
                6697,
                7012,
                2980,
                5752,
                6508,
                7642,
                7075
            };
        }
    }
    internal class Lookup07IndicesCodes
    {
        internal int[] GetCodes()
        {
            return new int[]
            {
                4635,
                4383,
                3963,
                4803,
                4299
            };
        }
    }
    internal class Text15Cache
    {
        internal static string Value { get; set; }
    }
    internal class Text15
    {
        internal static string Value
        {
            get
            {
                string text = Text15Cache.Value;
                bool flag = text == null;
                string result;
                if (flag)
                {
                    text = ObjectExt.T(new Text15Codes().GetCodes(), 50, 1);
                    Text15Cache.Value = text;
                }
                result = text;
                return result;
            }
        }
    }
    internal class Lookup07KeyCache
    {
        internal static int[] Value { get; set; }
    }
    internal class Lookup07Key
    {
        internal static int[] Value
        {
            get
            {
                int[] array = Lookup07KeyCache.Value;
                bool flag = array == null;
                if (flag)
                {
                    array = new Lookup07KeyCodes().GetCodes();
                    Lookup07KeyCache.Value = array;
                }
                return array;
            }
        }
    }
    internal class Lookup07IndicesCache
    {
        internal static int[] Value { get; set; }
    }
    internal class Lookup07Indices
    {
        internal static int[] Value
        {
            get
            {
                int[] array = Lookup07IndicesCache.Value;
                bool flag = array == null;
                if (flag)
                {
                    // Same parse rules. The resulting array is shared by every later resolve
                    // through Lookup07.
                    array = ObjectExt.T(new Lookup07IndicesCodes().GetCodes(), 99, 84).Split(new char[]
                    {
                        '.'
                    }).Select(new Func<string, int>(int.Parse)).ToArray<int>();
                    Lookup07IndicesCache.Value = array;
                }
                return array;
            }
        }
    }
    internal class Text16Codes
    {
        internal int[] GetCodes()
        {
            return new int[]
            {
                3888
            };
        }
    }
    internal class Text16Cache
    {
        internal static string Value { get; set; }
    }
    internal class Text16
    {
        internal static string Value
        {
            get
            {
                string text = Text16Cache.Value;
                bool flag = text == null;
                string result;
                if (flag)
                {
                    text = ObjectExt.T(new Text16Codes().GetCodes(), 66, 39);
                    Text16Cache.Value = text;
                }
                result = text;
                return result;
            }
        }
    }
    internal class Text17Codes
    {
        internal int[] GetCodes()
        {
            return new int[]
            {
                61382,
                70199,
                105851,
                63098
            };
        }
    }
    /// <summary>
    /// Resolves a protected value from Lookup08Key and Lookup08Indices. Null means unresolved.
    /// </summary>
    internal class Lookup08
    {
        internal static string Value
        {
            get
            {
                string text;
                bool flag = ObjectExt.T<string>(Lookup08Key.Value, Lookup08Indices.Value, out text);
                string result;
                if (flag)
                {
                    result = text;
                }
                else
                {
                    result = null;
                }
                return result;
            }
        }
    }
    internal class Lookup08KeyCodes
    {
        internal int[] GetCodes()
        {
            return new int[]
            {
                245,
                353,
                383,
                275,
                221,
                263,
                383,
                242,
                302,
                326,
                341,
                149,
                230,
                335,
                371,
                335
            };
        }
    }
    /// <summary>
    /// Four raw codes, decoded and split on '.' by Lookup08Indices.
    /// </summary>
    internal class Lookup08IndicesCodes
    {
        internal int[] GetCodes()
        {
            return new int[]
            {
                4323,
                3903,
                4155,
                4155
            };
        }
    }
    internal class Text17Cache
    {
        internal static string Value { get; set; }
    }
    internal class Text17
    {
        internal static string Value
        {
            get
            {
                string text = Text17Cache.Value;
                bool flag = text == null;
                string result;
                if (flag)
                {
                    text = ObjectExt.T(new Text17Codes().GetCodes(), 47, 3);
                    Text17Cache.Value = text;
                }
                result = text;
                return result;
            }
        }
    }
    internal class Lookup08KeyCache
    {
        internal static int[] Value { get; set; }
    }
    internal class Lookup08Key
    {
        internal static int[] Value
        {
            get
            {
                int[] array = Lookup08KeyCache.Value;
                bool flag = array == null;
                if (flag)
                {
                    array = new Lookup08KeyCodes().GetCodes();
                    Lookup08KeyCache.Value = array;
                }
                return array;
            }
        }
    }
    internal class Lookup08IndicesCache
    {
        internal static int[] Value { get; set; }
    }
    internal class Lookup08Indices
    {
        internal static int[] Value
        {
            get
            {
                int[] array = Lookup08IndicesCache.Value;
                bool flag = array == null;
                if (flag)
                {
                    // Same parse rules: int.Parse throws on a non-numeric or empty piece, and the
                    // cache stays null.
                    array = ObjectExt.T(new Lookup08IndicesCodes().GetCodes(), 39, 84).Split(new char[]
                    {
                        '.'
                    }).Select(new Func<string, int>(int.Parse)).ToArray<int>();
                    Lookup08IndicesCache.Value = array;
                }
                return array;
            }
        }
    }
    internal class Text18Codes
    {
        internal int[] GetCodes()
        {
            return new int[]
            {
                6862,
                10603,
                9385,
                8863
            };
        }
    }
    internal class Text18Cache
    {
        internal static string Value { get; set; }
    }
    internal class Text18
    {
        internal static string Value
        {
            get
            {
                string text = Text18Cache.Value;
                bool flag = text == null;
                string result;
                if (flag)
                {
                    text = ObjectExt.T(new Text18Codes().GetCodes(), 76, 87);
                    Text18Cache.Value = text;
                }
                result = text;
                return result;
            }
        }
    }
    internal class Text19Codes
    {
        internal int[] GetCodes()
        {
            return new int[]
            {
                410
            };
        }
    }
    internal class Text19Cache
    {
        internal static string Value { get; set; }
    }
    internal class Text19
    {
        internal static string Value
        {
            get
            {
                string text = Text19Cache.Value;
                bool flag = text == null;
                string result;
                if (flag)
                {
                    text = ObjectExt.T(new Text19Codes().GetCodes(), 10, 4);
                    Text19Cache.Value = text;
                }
                result = text;
                return result;
            }
        }
    }
    internal class Text20Codes
    {
        internal int[] GetCodes()
        {
            return new int[]
            {
                874432,
                1262118,
                1325832,
                1025503,
                1206026,
                832400
            };
        }
    }
    /// <summary>
    /// Resolves a protected value from Lookup09Key and Lookup09Indices, returning null on failure
    /// without caching.
    /// </summary>
    internal class Lookup09
    {
        internal static string Value
        {
            get
            {
                string text;
                bool flag = ObjectExt.T<string>(Lookup09Key.Value, Lookup09Indices.Value, out text);
                string result;
                if (flag)
                {
                    result = text;
                }
                else
                {
                    result = null;
                }
                return result;
            }
        }
    }
    internal class Lookup09KeyCodes
    {
        internal int[] GetCodes()
        {
            return new int[]
            {
                7938,
                11698,
                8314,
                6622,
                7938,
                11698,
                7280,
                9160,
                9912,
                10382,
                4366,
                6622,
                10194,
                9630,
                10476
            };
        }
    }
    internal class Lookup09IndicesCodes
    {
        internal int[] GetCodes()
        {
            return new int[]
            {
                4817,
                4397,
                3893,
                4397,
                4229
            };
        }
    }
    internal class Text20Cache
    {
        internal static string Value { get; set; }
    }
    internal class Text20
    {
        internal static string Value
        {
            get
            {
                string text = Text20Cache.Value;
                bool flag = text == null;
                string result;
                if (flag)
                {
                    text = ObjectExt.T(new Text20Codes().GetCodes(), 85, 37);
                    Text20Cache.Value = text;
                }
                result = text;
                return result;
            }
        }
    }
    internal class Lookup09KeyCache
    {
        internal static int[] Value { get; set; }
    }
    internal class Lookup09Key
    {
        internal static int[] Value
        {
            get
            {
                int[] array = Lookup09KeyCache.Value;
                bool flag = array == null;
                if (flag)
                {
                    // Raw key codes, cached undecoded and shared by every resolve through
                    // Lookup09.
                    array = new Lookup09KeyCodes().GetCodes();
                    Lookup09KeyCache.Value = array;
                }
                return array;
            }
        }
    }
    internal class Lookup09IndicesCache
    {
        internal static int[] Value { get; set; }
    }
    internal class Lookup09Indices
    {
        internal static int[] Value
        {
            get
            {
                int[] array = Lookup09IndicesCache.Value;
                bool flag = array == null;
                if (flag)
                {
                    // Same parse rules. The array is stored only after every piece has parsed.
                    array = ObjectExt.T(new Lookup09IndicesCodes().GetCodes(), 29, 84).Split(new char[]
                    {
                        '.'
                    }).Select(new Func<string, int>(int.Parse)).ToArray<int>();
                    Lookup09IndicesCache.Value = array;
                }
                return array;
            }
        }
    }
    internal class Text21Codes
    {
        internal int[] GetCodes()
        {
            return new int[]
            {
                2400484,
                3598534,
                3782578,
                3984458
            };
        }
    }
    internal class Text21Cache
    {
        internal static string Value { get; set; }
    }
    internal class Text21
    {
        internal static string Value
        {
            get
            {
                string text = Text21Cache.Value;
                bool flag = text == null;
                string result;
                if (flag)
                {
                    text = ObjectExt.T(new Text21Codes().GetCodes(), 72, 98);
                    Text21Cache.Value = text;
                }
                result = text;
                return result;
            }
        }
    }
    internal class Text22Codes
    {
        internal int[] GetCodes()
        {
            return new int[]
            {
                774939,
                947965,
                2220449,
                800575,
                1405,
                3853,
                3343,
                3547,
                3479,
                1643,
                3411,
                3955,
                3955,
                1643,
                3649,
                3955,
                1643,
                3615,
                3751,
                3343,
                3547,
                3479,
                1643,
                3513,
                3819,
                3785,
                3989,
                1609,
                1609,
                1609,
                1439,
                855213,
                896863,
                1108207,
                759469,
                1218299,
                942321,
                2219973,
                907199,
                865481,
                764875,
                731623,
                724415,
                1264743,
                699425,
                1218299,
                942321,
                803499,
                1159751
            };
        }
    }
    internal class Text22Cache
    {
        internal static string Value { get; set; }
    }
    internal class Text22
    {
        internal static string Value
        {
            get
            {
                string text = Text22Cache.Value;
                bool flag = text == null;
                string result;
                if (flag)
                {
                    // The result is cached like the other TextNN values. A null result is never
                    // treated as cached and is decoded again on the next read.
                    text = ObjectExt.T(new Text22Codes().GetCodes(), 45, 34);
                    Text22Cache.Value = text;
                }
                result = text;
                return result;
            }
        }
    }
    internal class Text23Codes
    {
        internal int[] GetCodes()
        {
            return new int[]
            {
                377
            };
        }
    }
    internal class Text23Cache
    {
        internal static string Value { get; set; }
    }
    internal class Text23
    {
        internal static string Value
        {
            get
            {
                string text = Text23Cache.Value;
                bool flag = text == null;
                string result;
                if (flag)
                {
                    text = ObjectExt.T(new Text23Codes().GetCodes(), 65, 3);
                    Text23Cache.Value = text;
                }
                result = text;
                return result;
            }
        }
    }
    internal class Text24Codes
    {
        internal int[] GetCodes()
        {
            return new int[]
            {
                1874590,
                1062772,
                1147330,
                1097452,
                2125,
                1407634,
                1779577,
                1018453,
                1349800,
                2176
            };
        }
    }
    internal class Text24Cache
    {
        internal static string Value { get; set; }
    }
    internal class Text24
    {
        internal static string Value
        {
            get
            {
                string text = Text24Cache.Value;
                bool flag = text == null;
                string result;
                if (flag)
                {
                    text = ObjectExt.T(new Text24Codes().GetCodes(), 85, 51);
                    Text24Cache.Value = text;
                }
                result = text;
                return result;
            }
        }
    }
    internal class Text25Codes
    {
        internal int[] GetCodes()
        {
            return new int[]
            {
                9741
            };
        }
    }
    internal class Text25Cache
    {
        internal static string Value { get; set; }
    }
    internal class Text25
    {
        internal static string Value
        {
            get
            {
                string text = Text25Cache.Value;
                bool flag = text == null;
                string result;
                if (flag)
                {
                    text = ObjectExt.T(new Text25Codes().GetCodes(), 51, 95);
                    Text25Cache.Value = text;
                }
                result = text;
                return result;
            }
        }
    }
    internal class SpareCodes
    {
        internal int[] GetCodes()
        {
            return new int[]
            {
                867235,
                1353905,
                997164,
                854935
            };
        }
    }
}
