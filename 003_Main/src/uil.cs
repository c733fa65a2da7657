using System;
using System.Collections.Generic;
using ValmeRel;
using System.Windows.Forms;
using System.Linq;
using Tool.Common;
using Tool.Models;

namespace Main
{
    /// <summary>
    /// Runs the Rmrg dialog and combines its character part (Ceu) and repetition part (Lue) into
    /// one Gvm.
    /// </summary>
    internal class Teu
    {
        internal static void A(Rmrg self)
        {
            Oet.SetTitle(self, new Tmd { Btn = self.a, Md = self.Md });
            Ceu.Init(self);
            Lue.Init(self);

            self.a.Click += (s, e) =>
            {
                Save(self);
            };
        }

        internal static void Save(Rmrg self)
        {
            Gvm m = GetValue(self);
            if (m == null) return;

            Gvm model = self.Md.Model;
            if (model == null)
            {
                self.Md.Action(m);
                self.Close();
                return;
            }

            // Editing copies the new values onto the existing object, so its Guid, which the grid
            // uses to reselect the row, and its Type stay the same.
            model.Code = m.Code;
            model.CharDesc = m.CharDesc;
            model.LongDesc = m.LongDesc;
            model.Echar = m.Echar;
            model.Elong = m.Elong;
            model.SimDesc = m.SimDesc;

            self.Md.Action(model);
            self.Close();
        }

        internal static Gvm GetValue(Rmrg self)
        {
            // The character part is checked first. Only the first failing message is shown, and
            // the null result makes Save return with the form still open.
            Echar echar = Ceu.GetCharValue(self, out string msg, out string charDesc, out string sim);
            if (echar == null)
            {
                Oen.Message(self, msg);
                return null;
            }

            Elong elong = Lue.GetLongValue(self, out string msg_a, out string longDesc, out string sim_a);
            if (elong == null)
            {
                Oen.Message(self, msg_a);
                return null;
            }

            // Akh chooses between the two code formats. The grid's edit path always sets it to
            // true.
            string code = !self.Md.Akh ? string.Format(Air.Cy, echar.Code, elong.Code) : string.Format(Camdi.Q, echar.Code, elong.Code);
            string simDesc = string.Format(Iujbp.H1, sim, sim_a);
            return new Gvm
            {
                Guid = Guid.NewGuid(),
                Type = Gvt.Ux,
                Code = code,
                CharDesc = charDesc,
                LongDesc = longDesc,
                SimDesc = simDesc,
                Echar = echar,
                Elong = elong
            };
        }
    }

    /// <summary>
    /// Builds the character part of an Rmrg entry, either from one class (oo) or from checked
    /// classes plus custom characters (nn).
    /// </summary>
    internal class Ceu
    {
        internal static void Init(Rmrg self)
        {
            self.oo.CheckedChanged += (s, e) =>
            {
                if (!self.oo.Checked) return;
                self.ff.Visible = true;
                self.x.Visible = false;
                self.gg.Checked = true;
                SetCode(self);
            };

            self.nn.CheckedChanged += (s, e) =>
            {
                if (!self.nn.Checked) return;
                self.ff.Visible = false;
                self.x.Visible = true;
                // This clears the custom-characters inputs whenever nn is chosen. Each change
                // that happens fires SetCode.
                foreach (Control c in self.x.Controls)
                {
                    if (c is CheckBox chk)
                    {
                        if (chk.Checked) chk.Checked = false;
                    }

                    if (c is TextBox txt)
                    {
                        if (!string.IsNullOrEmpty(txt.Text)) txt.Text = "";
                    }
                }
                SetCode(self);
            };

            // This is set after the mode handlers are attached so that, if the value changes, the
            // panels and the default gg are set up by the handler.
            self.oo.Checked = true;

            List<CheckBox> chkList = new List<CheckBox> { self.ee, self.cc, self.y, self.tt, self.dd };
            List<RadioButton> rdoList = new List<RadioButton> { self.gg, self.hh, self.kk, self.ii, self.ll, self.jj, self.mm };

            foreach (CheckBox chk in chkList)
                chk.CheckedChanged += (s, e) => { SetCode(self); };

            foreach (RadioButton rdo in rdoList)
                rdo.CheckedChanged += (s, e) => { SetCode(self); };

            self.aa.TextChanged += (s, e) => { SetCode(self); };

            // Stored values are restored only after all handlers are attached, so restoring them
            // refreshes the preview.
            if (self.Md.Model != null)
            {
                Edit(self, self.Md.Model.Echar);
            }

            if (self.oo.Checked)
            {
                self.oo.Select();
                self.oo.Focus();
            }
            else
            {
                self.nn.Select();
                self.nn.Focus();
            }
        }

        internal static void Edit(Rmrg self, Echar m)
        {
            // The later Checked and Text assignments fire SetCode, which replaces this with the
            // recomputed code.
            self.f.Text = m.Code;

            // Select 1 always pairs with a Pn1 and Select 2 with a Pn2, as built in
            // GetCharValuePn1 and GetCharValuePn2. The casts depend on that pairing.
            if (m.Select == 1)
            {
                self.oo.Checked = true;
                var pn = (Pn1)m.Pn;

                foreach (var c in self.ff.Controls)
                {
                    // Radio buttons are matched by control Name, the same key that Cnv.Name uses.
                    if (c is RadioButton rdo && rdo.Name.IsEquals(pn.Name))
                    {
                        rdo.Checked = true;
                        break;
                    }
                }
            }
            else if (m.Select == 2)
            {
                self.nn.Checked = true;
                var pn = (Pn2)m.Pn;
                var names = pn.Cns.Select(p => p.Name).ToList();

                self.ee.Checked = names.Contains(self.ee.Name);
                self.cc.Checked = names.Contains(self.cc.Name);
                self.y.Checked = names.Contains(self.y.Name);
                self.tt.Checked = names.Contains(self.tt.Name);
                self.aa.Text = pn.Cs;
                self.dd.Checked = pn.Cr;
            }
        }

        private static void SetCode(Rmrg self)
        {
            Echar e = GetCharValue(self, out string msg, out string desc, out string sim);
            // An invalid selection clears the code preview.
            self.f.Text = e?.Code;
            // When the value is invalid, desc is null, and string.Format renders it as empty.
            self.pp.Text = string.Format(Czs.Nb, Nz.Di, desc);
        }

        internal static Echar GetCharValue(Rmrg self, out string msg, out string desc, out string sim)
        {
            if (self.oo.Checked)
                return GetCharValuePn1(self, out msg, out desc, out sim);
            if (self.nn.Checked)
                return GetCharValuePn2(self, out msg, out desc, out sim);

            msg = desc = sim = null;
            return null;
        }

        private static Echar GetCharValuePn1(Rmrg self, out string msg, out string desc, out string sim)
        {
            Cnv cnv = null;

            foreach (var c in self.ff.Controls)
            {
                if (c is RadioButton rdo && rdo.Checked)
                {
                    var t = self.Cnvs.Find(p => p.Name == rdo.Name);
                    if (t != null)
                    {
                        cnv = t;
                        break;
                    }
                }
            }

            if (cnv == null)
            {
                msg = Nz.Xy;
                desc = sim = null;
                return null;
            }

            msg = null;
            desc = string.Format(Czs.Nb, Nz.Tk, cnv.Text);
            sim = cnv.Text.Replace(Nz.Nt, "");

            return new Echar
            {
                Select = 1,
                Pn = new Pn1 { Name = cnv.Name },
                Code = cnv.Code
            };
        }

        private static Echar GetCharValuePn2(Rmrg self, out string msg, out string desc, out string sim)
        {
            List<string> names = new List<string>();

            if (self.ee.Checked) names.Add(self.ee.Name);
            if (self.cc.Checked) names.Add(self.cc.Name);
            if (self.y.Checked) names.Add(self.y.Name);
            if (self.tt.Checked) names.Add(self.tt.Name);

            // Join yields in Cnvs order, not checkbox order, and drops any checked name that has
            // no entry in Cnvs.
            var pn_a = self.Cnvs.Join(names, p => p.Name, p => p, (p, q) => p).ToList();
            string cs = self.aa.Text;
            bool cr = self.dd.Checked;

            // An empty selection with no custom text is an error. Custom text alone is enough.
            if (pn_a.Count == 0 && string.IsNullOrEmpty(cs))
            {
                msg = Nz.Bp;
                desc = sim = null;
                return null;
            }

            msg = null;
            string a = string.Join(Opax.O, pn_a.Select(p => p.Text));
            if (!string.IsNullOrEmpty(cs))
            {
                // With no class picked, the custom text is the whole description. Otherwise it is
                // appended after Nz.Fj.
                if (pn_a.Count == 0) a = cs;
                else a += Nz.Fj + cs;
            }

            desc = cr ? string.Format(Nz.Qd, a) : string.Format(Nz.Tr, a);
            sim = cr ? string.Format(Nz.Sp, a) : a;
            string b = string.Join("", pn_a.Select(p => p.Code));
            if (!string.IsNullOrEmpty(cs))
            {
                // Only the custom text goes through Cmm.Re. The class codes are joined as stored.
                string c = Cmm.Re(cs, Crx.Gc, false);
                b += string.Join("", new string[] { c });
            }

            // Cr (the dd box) picks the Nz.Hj wrapper over Nz.Vj.
            b = cr ? string.Format(Nz.Hj, b) : string.Format(Nz.Vj, b);

            return new Echar
            {
                Select = 2,
                Pn = new Pn2
                {
                    Cns = pn_a,
                    Cs = cs,
                    Cr = cr,
                },
                Code = b
            };
        }
    }

    /// <summary>
    /// Keeps the Grx grid in step with Gvms and builds the final pattern from it.
    /// </summary>
    internal class Gue
    {
        internal static void Init(Grx self)
        {
            self.b.CellContentClick += (s, e) =>
            {
                // Header clicks arrive with RowIndex -1.
                if (e.RowIndex >= 0)
                {
                    if (self.b.Columns[e.ColumnIndex].Name == Qom.Bu)
                    {
                        var m = (Gvm)self.b.Rows[e.RowIndex].Tag;

                        Tep d = new Tep
                        {
                            Model = m,
                            Action = (c) => { UpdateRow(self, c); },
                            Type = m.Type,
                            Akh = true
                        };

                        // Estr and Eusd parts open in Srg. Ux parts choose their dialog by which
                        // sub-model is set.
                        if (m.Type == Gvt.Estr || m.Type == Gvt.Eusd)
                        {
                            Oen.Of(self, new Srg(d));
                            return;
                        }

                        if (m.Type == Gvt.Ux)
                        {
                            if (m.Echar != null && m.Elong != null)
                            {
                                Oen.Of(self, new Rmrg(d));
                                return;
                            }

                            if (m.Estr != null)
                            {
                                Oen.Of(self, new Srg(d));
                                return;
                            }

                            if (m.Eusd != null)
                            {
                                Oen.Of(self, new Urg(d));
                                return;
                            }
                        }
                    }
                    else if (self.b.Columns[e.ColumnIndex].Name == Drr.T6)
                    {
                        // The selected row's model is read before the removal so the same row can
                        // be selected again after the rebind.
                        var m = self.b.Rows.Cast<DataGridViewRow>().Where(row => row.Selected).Select(row => (Gvm)row.Tag).FirstOrDefault();
                        var a = (Gvm)self.b.Rows[e.RowIndex].Tag;

                        // Rows are matched by Guid, not by reference, so every entry with that
                        // Guid is removed.
                        self.Gvms.RemoveAll(p => p.Guid == a.Guid);
                        BindData(self, m);
                    }
                }
            };
        }

        internal static List<Gvm> GetList(Grx self)
        {
            // OrderBy is stable, so parts of the same Type keep the order they were added in. The
            // grid and the joined pattern follow Type order, not overall add order.
            return self.Gvms.OrderBy(p => p.Type).ToList();
        }

        private static void BindData(Grx self, Gvm selected)
        {
            self.b.Rows.Clear();

            var list = GetList(self);
            foreach (var m in list)
            {
                var rowIndex = self.b.Rows.Add(m.Code, m.CharDesc, m.LongDesc);
                self.b.Rows[rowIndex].Tag = m;
            }

            foreach (DataGridViewRow row in self.b.Rows)
            {
                var m = (Gvm)row.Tag;
                if (m.Guid == selected?.Guid)
                {
                    row.Selected = true;
                    break;
                }
            }

            self.a.Text = GetReg(self);

            // Each of these two buttons is disabled while a part of its type is in the list.
            self.f.Enabled = !list.Exists(p => p.Type == Gvt.Estr);
            self.g.Enabled = !list.Exists(p => p.Type == Gvt.Eusd);
        }

        internal static string GetReg(Grx self, List<Gvm> list = null)
        {
            if (list == null) list = GetList(self);
            string reg = string.Join("", list.Select(p => p.Code));

            // No anchors are added to an empty pattern or when nothing is selected in m.
            if (!string.IsNullOrEmpty(reg) && self.m.SelectedValue != null)
            {
                string start = string.Empty, end = string.Empty;

                var m = list.FirstOrDefault();
                // The start anchor is left off only when the first part is an Estr whose Mc flag
                // is set.
                if (m == null || m.Type != Gvt.Estr || !m.Estr.Mc) start = Nz.Jx;

                m = list.LastOrDefault();
                if (m == null || m.Type != Gvt.Eusd || !m.Estr.Mc) end = Nz.Bg;

                // Only 1, 2 and 3 add anchors: 1 adds the start, 2 the end, 3 both. For parts "a"
                // and "b" with 3, the result is Nz.Jx + "ab" + Nz.Bg. Any other value leaves the
                // pattern bare.
                switch (self.m.SelectedValue.ToString().ToInt())
                {
                    case 1: reg = start + reg; break;
                    case 2: reg = reg + end; break;
                    case 3: reg = start + reg + end; break;
                }
            }

            return reg;
        }

        internal static void AddRow(Grx self, Gvm m)
        {
            self.Gvms.Add(m);
            BindData(self, m);
        }

        internal static void UpdateRow(Grx self, Gvm m)
        {
            BindData(self, m);
        }
    }

    /// <summary>
    /// Builds the repetition part of an Rmrg entry. Rd is 1 to 6 for the options m, n, k, p, r and
    /// t.
    /// </summary>
    internal class Lue
    {
        internal static void Init(Rmrg self)
        {
            self.m.CheckedChanged += (s, e) => { SetCode(self); };
            self.n.CheckedChanged += (s, e) => { SetCode(self); };
            self.k.CheckedChanged += (s, e) => { SetCode(self); };

            self.p.CheckedChanged += (s, e) =>
            {
                if (self.p.Checked) self.w.Focus();
                SetCode(self);
            };

            self.r.CheckedChanged += (s, e) =>
            {
                if (self.r.Checked) self.j.Focus();
                SetCode(self);
            };

            self.t.CheckedChanged += (s, e) =>
            {
                // Focus jumps to the minimum box only when it is still blank.
                if (self.t.Checked && self.i.Text.IsWhiteSpace()) self.i.Focus();
                SetCode(self);
            };

            self.l.CheckedChanged += (s, e) => { SetCode(self); };

            self.w.TextChanged += (s, e) => { SetCode(self); };
            self.j.TextChanged += (s, e) => { SetCode(self); };
            self.i.TextChanged += (s, e) => { SetCode(self); };
            self.q.TextChanged += (s, e) => { SetCode(self); };

            // These are subscribed after the SetCode handlers above. Typing first recomputes with
            // the old option, then selects this one, and that change recomputes again.
            self.w.TextChanged += (s, e) => { self.p.Checked = true; };
            self.j.TextChanged += (s, e) => { self.r.Checked = true; };
            self.i.TextChanged += (s, e) => { self.t.Checked = true; };
            self.q.TextChanged += (s, e) => { self.t.Checked = true; };

            self.w.Click += (s, e) =>
            {
                self.p.Checked = true;
                if (!string.IsNullOrEmpty(self.w.Text)) self.w.SelectAll();
            };

            self.j.Click += (s, e) =>
            {
                self.r.Checked = true;
                if (!string.IsNullOrEmpty(self.j.Text)) self.j.SelectAll();
            };

            self.i.Click += (s, e) =>
            {
                self.t.Checked = true;
                // The whole text is selected only when both i and q hold text.
                if (!string.IsNullOrEmpty(self.i.Text) &&
                    !string.IsNullOrEmpty(self.q.Text)) self.i.SelectAll();
            };

            self.q.Click += (s, e) =>
            {
                self.t.Checked = true;
                if (!string.IsNullOrEmpty(self.q.Text)) self.q.SelectAll();
            };

            self.m.Checked = true;
            if (self.Md.Model != null)
            {
                Edit(self, self.Md.Model.Elong);
            }
        }

        internal static void Edit(Rmrg self, Elong m)
        {
            switch (m.Rd)
            {
                case 1: self.m.Checked = true; break;
                case 2: self.n.Checked = true; break;
                case 3: self.k.Checked = true; break;
                case 4: self.p.Checked = true; self.w.Text = m.N.ToString(); break;
                case 5: self.r.Checked = true; self.j.Text = m.N.ToString(); break;
                case 6:
                    {
                        self.t.Checked = true;
                        self.i.Text = m.N.ToString();
                        self.q.Text = m.M.ToString();
                    }
                    break;
            }

            self.l.Checked = m.Less;
            // This runs after the Checked and Text changes above, whose handlers recompute e. The
            // stored code is shown until the next change.
            self.e.Text = m.Code;
        }

        private static void SetCode(Rmrg self)
        {
            Elong e = GetLongValue(self, out string msg, out string desc, out string sim);
            self.h.Text = string.Format(Weu.Y, Nz.Di, desc);

            if (e == null)
            {
                self.e.Text = "";
                return;
            }

            self.e.Text = e.Code;
        }

        internal static Elong GetLongValue(Rmrg self, out string msg, out string desc, out string sim)
        {
            // Every early return leaves the outs null unless msg is set.
            msg = desc = sim = null;

            string text, text_a;
            int select = 0;
            int n = 0, r = 0;

            if (self.m.Checked)
            {
                text = Nz.Ns;
                text_a = Nz.Ba;
                sim = Nz.Um;
                select = 1;
            }
            else if (self.n.Checked)
            {
                text = Nz.So;
                text_a = Nz.Xi;
                sim = Nz.Qc;
                select = 2;
            }
            else if (self.k.Checked)
            {
                text = Nz.Ro;
                text_a = Nz.Gc;
                sim = Nz.Cc;
                select = 3;
            }
            else if (self.p.Checked)
            {
                string t = self.w.Text.Trim();
                if (t.IsWhiteSpace())
                {
                    // This also runs from SetCode on every edit, so focus moves to the offending
                    // box during the live preview as well.
                    self.w.Focus();
                    msg = Nz.Kl;
                    return null;
                }

                int num;
                // TryParse fails on text outside the int range too, so 99999999999 gets the same
                // Nz.Kl message as non-numeric text. Zero is allowed.
                if (!int.TryParse(t, out num) || num < 0)
                {
                    self.w.Focus();
                    msg = Nz.Kl;
                    return null;
                }

                text = string.Format(Obmx.Qs, num);
                text_a = string.Format(Nz.Vp, num);
                sim = string.Format(Dnz.Ke, num);
                select = 4;
                // N holds the count or minimum, and M holds the maximum only for option 6.
                // Otherwise M stays 0.
                n = num;
            }
            else if (self.r.Checked)
            {
                string t = self.j.Text.Trim();
                if (t.IsWhiteSpace())
                {
                    self.j.Focus();
                    msg = Nz.Kl;
                    return null;
                }

                int num;
                if (!int.TryParse(t, out num) || num < 0)
                {
                    self.j.Focus();
                    msg = Nz.Kl;
                    return null;
                }

                text = string.Format(Teo.P1, num);
                text_a = string.Format(Nz.Xd, num);
                sim = string.Format(Orrk.Ub, num);
                select = 5;
                n = num;
            }
            else if (self.t.Checked)
            {
                string t = self.i.Text.Trim();
                if (t.IsWhiteSpace())
                {
                    self.i.Focus();
                    msg = Nz.Kl;
                    return null;
                }

                int num;
                if (!int.TryParse(t, out num) || num < 0)
                {
                    self.i.Focus();
                    msg = Nz.Kl;
                    return null;
                }

                t = self.q.Text.Trim();
                if (t.IsWhiteSpace())
                {
                    // While the minimum is being typed, focus stays there.
                    if (!self.i.Focused) self.q.Focus();
                    msg = Nz.Kl;
                    return null;
                }

                int num_a;
                if (!int.TryParse(t, out num_a) || num_a < 0)
                {
                    if (!self.i.Focused) self.q.Focus();
                    msg = Nz.Kl;
                    return null;
                }

                // An equal minimum and maximum, such as 3 and 3, is accepted. Only a minimum above
                // the maximum is rejected, and focus goes to q unless the minimum is being typed.
                if (num > num_a)
                {
                    if (!self.i.Focused) self.q.Focus();
                    msg = Nz.Rc;
                    return null;
                }

                text = string.Format(Nz.No, num, num_a);
                text_a = string.Format(Nz.Wu, num, num_a);
                sim = string.Format(Nz.Fk, num, num_a);
                select = 6;
                n = num;
                r = num_a;
            }
            else
            {
                msg = Nz.Rp;
                return null;
            }

            bool less = self.l.Checked;
            // This is null when l is unchecked, and string.Format then renders nothing for it.
            string code = less ? Nz.Dd : null;
            string code_a = less ? string.Format(Nz.Xw, text) : text;
            desc = string.Format(Jgyj.N, text_a, code);
            sim = string.Format(Jgyj.N, sim, less ? Nz.Np : "");

            return new Elong
            {
                Rd = select,
                N = n,
                M = r,
                Less = less,
                Code = code_a
            };
        }
    }
}
