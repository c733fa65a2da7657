/*
 * Builds a RunConfig from job form values, mostly by copying fields one to one while normalising
 * cookies, the user agent and the output folder. When Uei.B equals Ns.I and Lix.A15 is false, a
 * licence token is decoded and checked against this machine's id and time. On success, two fixed
 * selector/attribute pairs plus the configured pairs from RunState.C are merged into the config's
 * selector lists through SetSelector.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ValmeRel;
using Tool.Common;
using Tool.Models;


namespace Tool.Handler
{
    internal class Gram
    {
        internal static readonly string Same = Tool.Common.Eb.PageEncodingOption;

        /// <summary>
        /// Copies the settings in pv into a new RunConfig, and adds extra selectors only when a licence
        /// token checks out.
        /// </summary>
        internal static RunConfig GetEcho(Tool.Models.JobFormValues pv, JobKind pl)
        {
            // Cookies are normalised by Obe before non-ASCII characters are encoded. A whitespace
            // output folder becomes "", and any other value is made absolute against the current
            // directory.
            var ecv = new Tool.Models.RunConfig
            {
                StartUrls = pv.A2,

                Hosts = pv.A3,
                FileEncoding = pv.A4,

                Cookies = DwrRestSharp.CookieUtility.EncodeNotAsciiChar(Obe.NormalizeCookies(pv.A5)),
                A3 = pv.A6,
                UserAgent = pv.A8.ToUserAgent(),
                A9 = pv.B1,

                A11 = pv.B2,

                A17B = pv.B3,

                A17A = pv.B5,

                A16 = pv.B4,

                A10 = pv.A7,

                JobKind = pl,

                A31 = pv.B6,

                A34 = pv.B7,

                OutputFolder = pv.B8.IsWhiteSpace() == true ? "" : System.IO.Path.GetFullPath(pv.B8),

                A36 = pv.B9,

                A37 = pv.C1,

                A38 = pv.C2,
                A39 = pv.C3,
                A40 = pv.C4,
                A41 = pv.C5,

                A42 = pv.C6,

                SavePages = pv.F1,
                SaveScripts = pv.F2,

                SaveStylesheets = pv.F3,

                SavePictures = pv.F4,

                SaveBackgrounds = pv.F5,

                SaveFonts = pv.F6,

                SaveFlash = pv.F7,

                SaveFiles = pv.F8,

                A51 = pv.F9,

            };

            // The licence check and all extra selectors apply only in this mode; otherwise the
            // copied settings are returned as they are.
            if (Uei.B == Ns.I)
            {
                // With Lix.A15 set, only Sg.Bn is logged and the token is never examined, so no
                // selectors are added.
                if (Lix.A15)
                {
                    Logger.Log(Sg.Bn);
                }
                else
                {
                    Ckx machine = new Ckx { M = Yixu.A7, T = Itsm.A11 };
                    string[] keys = Kvs.A8;
                    // Sorting by Id.ToSqlGuid makes index Ns.R pick the same licence on every run;
                    // Kys.A9 must hold more than Ns.R entries or the indexing throws.
                    List<Kls> licences = Kys.A9.OrderBy(p => p.Id.ToSqlGuid()).ToList();
                    string token = licences[Ns.R].A;
                    // The decoding key combines keys[Ns.W] with the chosen licence's B through the
                    // Ius.A format, so both parts must match the ones the token was made with.
                    string key = string.Format(Ius.A, keys[Ns.W], licences[Ns.R].B);
                    var tokenValidate = new Dej(new It(), new C1()).Gm<Rif>(token, key);
                    // A token for another machine id, or one whose End is at or before machine.T,
                    // is rejected with Sg.Dr, and no selectors are added.
                    if (tokenValidate.McId != machine.M || tokenValidate.End <= machine.T)
                    {
                        Logger.Log(Sg.Dr);
                    }
                    else
                    {
                        // These two fixed pairs go into A14 directly and ahead of any configured
                        // ones, so later pairs that duplicate them are skipped by SetSelector.
                        ecv.A14.Add(new SelectorAttribute(Vms.Ww, Vms.Ja));
                        ecv.A14.Add(new SelectorAttribute(Vms.Ww, Vms.Dt));
                        // RunState.C may be null; in that case only the two fixed entries above are
                        // added.
                        var selectors = RunState.C?.C1;
                        if (selectors != null && selectors.Count > 0)
                        {
                            // The configured entries are grouped by C2: Ns.I feeds A12, Ns.O feeds
                            // A13, Ns.P feeds A15 and Ns.E feeds A14. Entries with any other C2
                            // are ignored.
                            var a = selectors.Where(p => p.C2 == Ns.I).ToList();
                            var b = selectors.Where(p => p.C2 == Ns.O).ToList();
                            var c = selectors.Where(p => p.C2 == Ns.P).ToList();
                            var d = selectors.Where(p => p.C2 == Ns.E).ToList();
                            if (a.Count > 0)
                            {
                                SetSelector(ecv.A12, a.Select(p => p.C3).ToList());
                            }
                            if (b.Count > 0)
                            {
                                SetSelector(ecv.A13, b.Select(p => p.C3).ToList());
                            }
                            if (c.Count > 0)
                            {
                                SetSelector(ecv.A15, c.Select(p => p.C3).ToList());
                            }
                            if (d.Count > 0)
                            {
                                SetSelector(ecv.A14, d.Select(p => p.C3).ToList());
                            }
                        }

                    }
                }
            }
            return ecv;

        }

        /// <summary>
        /// Parses each "selector:attribute" string and appends the pair to list unless an equal
        /// pair is already present.
        /// </summary>
        static void SetSelector(List<SelectorAttribute> list, List<string> page)
        {
            if (page.Count <= 0)
            {
                return;
            }

            foreach (var item in page)
            {
                // Splitting on ':' with StringDefaults.RemoveEmpty; an item whose part count is
                // not Ns.O is dropped silently.
                string[] sp = item.Split(new char[] { ':' }, StringDefaults.RemoveEmpty);
                if (sp.Length == Ns.O)
                {
                    SelectorAttribute md = new SelectorAttribute(sp[0], sp[1]);
                    var hs = false;

                    // The search runs over the growing list, so a pair repeated within page is
                    // added only once, as is a pair that was already in the list before the call.
                    foreach (var p in list)
                    {
                        if (p.Selector.IsEquals(md.Selector) && p.Attribute.IsEquals(md.Attribute))
                        {
                            hs = true;
                            break;
                        }
                    }

                    if (!hs)
                    {
                        list.Add(md);
                    }

                }
            }
        }

    }




}
