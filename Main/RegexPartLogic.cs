/*
 * Turns the choices on a character-part dialog into RegexPart entries, and keeps a grid of such
 * parts in step with a list from which the full pattern is built. ClassPartLogic.Init hands the
 * form to CharacterPartLogic and RepetitionPartLogic. Each of those recomputes its own code
 * preview through its SetCode on every control change. On OK, GetValue asks both builders for a
 * part, shows the first error message, and Save either passes a new RegexPart to self.Md.Action or
 * copies the result into the model being edited. PartGridLogic opens the matching dialog from a
 * grid row, removes rows, and joins the Code of the Type-sorted parts, adding anchors chosen in
 * anchorComboBox.
 */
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
    /// Runs the CharacterPartForm dialog and combines its character part (CharacterPartLogic) and repetition part (RepetitionPartLogic) into
    /// one RegexPart.
    /// </summary>
    internal class ClassPartLogic
    {
        /// <summary>
        /// The OK click does not close the form by itself. Save closes it only when both parts are
        /// valid, so invalid input leaves the dialog open with a message.
        /// </summary>
        internal static void Init(CharacterPartForm self)
        {
            UiHelpers.SetTitle(self, new PartDialogTitle { Btn = self.okButton, Md = self.Md });
            CharacterPartLogic.Init(self);
            RepetitionPartLogic.Init(self);

            self.okButton.Click += (s, e) =>
            {
                Save(self);
            };
        }

        /// <summary>
        /// When GetValue returns null its message has already been shown, so Save just returns.
        /// With no Md.Model a fresh part goes to Md.Action. Otherwise the existing instance is
        /// updated in place.
        /// </summary>
        internal static void Save(CharacterPartForm self)
        {
            RegexPart m = GetValue(self);
            if (m == null) return;

            RegexPart model = self.Md.Model;
            if (model == null)
            {
                self.Md.Action(m);
                self.Close();
                return;
            }

            // Copying fields instead of passing m keeps the same object that sits in the grid
            // owner's Parts list, with its Guid and Type unchanged. PartGridLogic relies on that
            // Guid to reselect the row, and its UpdateRow only rebinds. Fields other than these
            // six, such as RulePart or Pattern, keep their old values.
            model.Code = m.Code;
            model.CharDesc = m.CharDesc;
            model.LongDesc = m.LongDesc;
            model.CharPart = m.CharPart;
            model.RepeatPart = m.RepeatPart;
            model.SimDesc = m.SimDesc;

            self.Md.Action(model);
            self.Close();
        }

        /// <summary>
        /// The character part is checked first, so when both halves are invalid only the character
        /// message appears. A new Guid is made on every call, but in the edit path Save drops it
        /// along with the rest of this object.
        /// </summary>
        internal static RegexPart GetValue(CharacterPartForm self)
        {
            CharPart echar = CharacterPartLogic.GetCharValue(self, out string msg, out string charDesc, out string sim);
            if (echar == null)
            {
                Dialogs.Message(self, msg);
                return null;
            }

            RepeatPart elong = RepetitionPartLogic.GetLongValue(self, out string longMsg, out string longDesc, out string longSim);
            if (elong == null)
            {
                Dialogs.Message(self, longMsg);
                return null;
            }

            // ForGrid chooses between the two code formats. The grid's edit path always sets it to
            // true.
            string code = !self.Md.ForGrid ? string.Format(Air.Cy, echar.Code, elong.Code) : string.Format(Camdi.Q, echar.Code, elong.Code);
            // The short description combines the two short texts, in the same
            // character-then-repetition order as the code.
            string simDesc = string.Format(Iujbp.H1, sim, longSim);
            // A Ux part with both CharPart and RepeatPart set is exactly the case that
            // PartGridLogic routes back to CharacterPartForm when the row is edited.
            return new RegexPart
            {
                Guid = Guid.NewGuid(),
                Type = RegexPartKind.Ux,
                Code = code,
                CharDesc = charDesc,
                LongDesc = longDesc,
                SimDesc = simDesc,
                CharPart = echar,
                RepeatPart = elong
            };
        }
    }

    /// <summary>
    /// Builds the character part of an CharacterPartForm entry, either from one class (singleClassRadio) or from checked
    /// classes plus custom characters (multiClassRadio).
    /// </summary>
    internal class CharacterPartLogic
    {
        /// <summary>
        /// Every mode switch, checkbox, radio and text change ends in SetCode, so charCodeTextBox
        /// and charDescLabel always reflect the current inputs. Errors are only reported when
        /// GetValue runs on OK.
        /// </summary>
        internal static void Init(CharacterPartForm self)
        {
            // CheckedChanged fires for both the radio being unchecked and the one being checked.
            // The guard lets only the newly checked mode act.
            self.singleClassRadio.CheckedChanged += (s, e) =>
            {
                if (!self.singleClassRadio.Checked) return;
                self.singleClassPanel.Visible = true;
                self.multiClassPanel.Visible = false;
                // Entering single mode always resets the choice to anyCharRadio. If anyCharRadio
                // was already checked, no CheckedChanged fires, which is why SetCode is also
                // called directly on the next line.
                self.anyCharRadio.Checked = true;
                SetCode(self);
            };

            self.multiClassRadio.CheckedChanged += (s, e) =>
            {
                if (!self.multiClassRadio.Checked) return;
                self.singleClassPanel.Visible = false;
                self.multiClassPanel.Visible = true;
                // This clears the custom-characters inputs whenever multiClassRadio is chosen. Each change
                // that happens fires SetCode.
                foreach (Control c in self.multiClassPanel.Controls)
                {
                    if (c is CheckBox chk)
                    {
                        // Each checkbox or text box is only changed when it holds something, so no
                        // change event fires for a control that is already empty.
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
            // panels and the default anyCharRadio are set up by the handler.
            self.singleClassRadio.Checked = true;

            // negateCheckBox is in this list so that toggling negation also refreshes the preview.
            List<CheckBox> chkList = new List<CheckBox> { self.lowerCaseCheckBox, self.upperCaseCheckBox, self.digitsCheckBox, self.hanCheckBox, self.negateCheckBox };
            List<RadioButton> rdoList = new List<RadioButton> { self.anyCharRadio, self.digitRadio, self.wordCharRadio, self.whitespaceRadio, self.nonDigitRadio, self.nonWordCharRadio, self.nonWhitespaceRadio };

            foreach (CheckBox chk in chkList)
                chk.CheckedChanged += (s, e) => { SetCode(self); };

            foreach (RadioButton rdo in rdoList)
                rdo.CheckedChanged += (s, e) => { SetCode(self); };

            self.customCharsTextBox.TextChanged += (s, e) => { SetCode(self); };

            // Edit runs after all handlers are attached, so each control it sets fires SetCode.
            // The stored Code that Edit writes first survives only if none of its later
            // assignments change a control.
            if (self.Md.Model != null)
            {
                Edit(self, self.Md.Model.CharPart);
            }

            // Focus goes to whichever mode ended up checked, which after Edit may be the
            // multi-class mode.
            if (self.singleClassRadio.Checked)
            {
                self.singleClassRadio.Select();
                self.singleClassRadio.Focus();
            }
            else
            {
                self.multiClassRadio.Select();
                self.multiClassRadio.Focus();
            }
        }

        /// <summary>
        /// m must not be null. Checking multiClassRadio runs its handler, which first clears every
        /// box and the custom text, and only then are the stored values applied. A Select other
        /// than 1 or 2 leaves the controls as Init set them.
        /// </summary>
        internal static void Edit(CharacterPartForm self, CharPart m)
        {
            self.charCodeTextBox.Text = m.Code;

            // Select 1 always pairs with a SingleClassChoice and Select 2 with a MultiClassChoice, as built in
            // GetCharValuePn1 and GetCharValuePn2. The casts depend on that pairing.
            if (m.Select == 1)
            {
                self.singleClassRadio.Checked = true;
                var pn = (SingleClassChoice)m.Pn;

                foreach (var c in self.singleClassPanel.Controls)
                {
                    // Radio buttons are matched by control Name, the same key that PresetCharClass.Name uses.
                    if (c is RadioButton rdo && rdo.Name.IsEquals(pn.Name))
                    {
                        rdo.Checked = true;
                        break;
                    }
                }
            }
            else if (m.Select == 2)
            {
                self.multiClassRadio.Checked = true;
                var pn = (MultiClassChoice)m.Pn;
                // Stored class names are compared with the checkbox control Names, so a renamed
                // control would no longer be restored.
                var names = pn.Classes.Select(p => p.Name).ToList();

                self.lowerCaseCheckBox.Checked = names.Contains(self.lowerCaseCheckBox.Name);
                self.upperCaseCheckBox.Checked = names.Contains(self.upperCaseCheckBox.Name);
                self.digitsCheckBox.Checked = names.Contains(self.digitsCheckBox.Name);
                self.hanCheckBox.Checked = names.Contains(self.hanCheckBox.Name);
                self.customCharsTextBox.Text = pn.CustomChars;
                self.negateCheckBox.Checked = pn.Negate;
            }
        }

        /// <summary>
        /// On invalid input e is null, so the code box is emptied, and desc is null, which
        /// string.Format renders as an empty string in the label. msg is ignored here.
        /// </summary>
        private static void SetCode(CharacterPartForm self)
        {
            CharPart e = GetCharValue(self, out string msg, out string desc, out string sim);
            self.charCodeTextBox.Text = e?.Code;
            self.charDescLabel.Text = string.Format(Czs.Nb, Nz.DescriptionLabel, desc);
        }

        /// <summary>
        /// Single mode is tested before multi mode. With neither radio checked, all three outputs
        /// and the result are null.
        /// </summary>
        internal static CharPart GetCharValue(CharacterPartForm self, out string msg, out string desc, out string sim)
        {
            if (self.singleClassRadio.Checked)
                return GetCharValuePn1(self, out msg, out desc, out sim);
            if (self.multiClassRadio.Checked)
                return GetCharValuePn2(self, out msg, out desc, out sim);

            msg = desc = sim = null;
            return null;
        }

        /// <summary>
        /// The first checked radio in singleClassPanel that has a PresetClasses entry with the same
        /// Name wins. A checked radio with no such entry is skipped, and if none match the
        /// select-class message is returned.
        /// </summary>
        private static CharPart GetCharValuePn1(CharacterPartForm self, out string msg, out string desc, out string sim)
        {
            PresetCharClass cnv = null;

            foreach (var c in self.singleClassPanel.Controls)
            {
                if (c is RadioButton rdo && rdo.Checked)
                {
                    var t = self.PresetClasses.Find(p => p.Name == rdo.Name);
                    if (t != null)
                    {
                        cnv = t;
                        break;
                    }
                }
            }

            if (cnv == null)
            {
                msg = Nz.SelectCharClassMsg;
                desc = sim = null;
                return null;
            }

            msg = null;
            desc = string.Format(Czs.Nb, Nz.MatchPrefix, cnv.Text);
            // The short text is the preset's Text with every occurrence of Nz.AnyText removed.
            sim = cnv.Text.Replace(Nz.AnyText, "");

            return new CharPart
            {
                Select = 1,
                Pn = new SingleClassChoice { Name = cnv.Name },
                Code = cnv.Code
            };
        }

        /// <summary>
        /// Example: lowerCaseCheckBox and digitsCheckBox checked and custom text "_" collect two
        /// names. If those presets have codes "a-z" and "0-9", b becomes "a-z0-9" followed by what
        /// RegexEscape.Escape returns for "_", and then b is wrapped by the class or negated-class
        /// format.
        /// </summary>
        private static CharPart GetCharValuePn2(CharacterPartForm self, out string msg, out string desc, out string sim)
        {
            List<string> names = new List<string>();

            if (self.lowerCaseCheckBox.Checked) names.Add(self.lowerCaseCheckBox.Name);
            if (self.upperCaseCheckBox.Checked) names.Add(self.upperCaseCheckBox.Name);
            if (self.digitsCheckBox.Checked) names.Add(self.digitsCheckBox.Name);
            if (self.hanCheckBox.Checked) names.Add(self.hanCheckBox.Name);

            // Join yields in PresetClasses order, not checkbox order, and drops any checked name that has
            // no entry in PresetClasses.
            var pn_a = self.PresetClasses.Join(names, p => p.Name, p => p, (p, q) => p).ToList();
            string cs = self.customCharsTextBox.Text;
            bool negate = self.negateCheckBox.Checked;

            // Either one recognised class or some custom text is enough. The negate checkbox alone
            // does not make a valid part.
            if (pn_a.Count == 0 && string.IsNullOrEmpty(cs))
            {
                msg = Nz.CheckCharClassOrTypeMsg;
                desc = sim = null;
                return null;
            }

            msg = null;
            // The description lists the preset Text values separated by CharClassJoin.Value. It is
            // empty when only custom text is given.
            string a = string.Join(CharClassJoin.Value, pn_a.Select(p => p.Text));
            if (!string.IsNullOrEmpty(cs))
            {
                // With no class picked, the custom text is the whole description. Otherwise it is
                // appended after Nz.AndText.
                if (pn_a.Count == 0) a = cs;
                else a += Nz.AndText + cs;
            }

            desc = negate ? string.Format(Nz.AnyExceptFormat, a) : string.Format(Nz.OneOfFormat, a);
            sim = negate ? string.Format(Nz.NotFormat, a) : a;
            // The class codes are concatenated with no separator, in the same PresetClasses order
            // as the description.
            string b = string.Join("", pn_a.Select(p => p.Code));
            if (!string.IsNullOrEmpty(cs))
            {
                // Only the custom text goes through RegexEscape.Escape. The class codes are joined as stored.
                string c = RegexEscape.Escape(cs, EscapePlace.Gc, false);
                b += string.Join("", new string[] { c });
            }

            // Cr (the dd box) picks the Nz.NegatedClassFormat wrapper over Nz.CharClassFormat.
            b = negate ? string.Format(Nz.NegatedClassFormat, b) : string.Format(Nz.CharClassFormat, b);

            return new CharPart
            {
                Select = 2,
                Pn = new MultiClassChoice
                {
                    Classes = pn_a,
                    CustomChars = cs,
                    Negate = negate,
                },
                Code = b
            };
        }
    }

    /// <summary>
    /// Keeps the RegexModule grid in step with Parts and builds the final pattern from it.
    /// </summary>
    internal class PartGridLogic
    {
        /// <summary>
        /// Clicks on the header row (RowIndex -1) and on columns other than edit and delete are
        /// ignored. The edit dialog gets ForGrid = true and an Action that only rebinds the grid,
        /// because the dialog updates the tagged part in place.
        /// </summary>
        internal static void Init(RegexModule self)
        {
            self.partsGridView.CellContentClick += (s, e) =>
            {
                if (e.RowIndex >= 0)
                {
                    if (self.partsGridView.Columns[e.ColumnIndex].Name == EditColumn.Name)
                    {
                        // Each row's Tag holds the RegexPart that BindData put there, which is the
                        // same object as the one in Parts.
                        var m = (RegexPart)self.partsGridView.Rows[e.RowIndex].Tag;

                        PartDialogModel d = new PartDialogModel
                        {
                            Model = m,
                            Action = (c) => { UpdateRow(self, c); },
                            Type = m.Type,
                            ForGrid = true
                        };

                        // RulePart and Eusd parts open in RulePartForm. Ux parts choose their dialog by which
                        // sub-model is set.
                        if (m.Type == RegexPartKind.Estr || m.Type == RegexPartKind.Eusd)
                        {
                            Dialogs.OpenWindow(self, new RulePartForm(d));
                            return;
                        }

                        if (m.Type == RegexPartKind.Ux)
                        {
                            // The checks run in this order, so a Ux part with both CharPart and
                            // RepeatPart opens CharacterPartForm even if RulePart or Pattern is
                            // also set. A Ux part with none of these opens nothing.
                            if (m.CharPart != null && m.RepeatPart != null)
                            {
                                Dialogs.OpenWindow(self, new CharacterPartForm(d));
                                return;
                            }

                            if (m.RulePart != null)
                            {
                                Dialogs.OpenWindow(self, new RulePartForm(d));
                                return;
                            }

                            if (m.Pattern != null)
                            {
                                Dialogs.OpenWindow(self, new CustomPatternDialog(d));
                                return;
                            }
                        }
                    }
                    else if (self.partsGridView.Columns[e.ColumnIndex].Name == DeleteColumn.Name)
                    {
                        // m is the currently selected row's part, kept so the selection can be
                        // restored after rebinding. a is the row whose delete cell was clicked. If
                        // they are the same part, BindData finds no row with that Guid and selects
                        // nothing.
                        var m = self.partsGridView.Rows.Cast<DataGridViewRow>().Where(row => row.Selected).Select(row => (RegexPart)row.Tag).FirstOrDefault();
                        var a = (RegexPart)self.partsGridView.Rows[e.RowIndex].Tag;

                        // Every part sharing the clicked part's Guid is removed.
                        self.Parts.RemoveAll(p => p.Guid == a.Guid);
                        BindData(self, m);
                    }
                }
            };
        }

        /// <summary>
        /// OrderBy is a stable sort, so parts with equal Type keep their order from Parts. The
        /// result is a new list, so reordering it does not reorder Parts.
        /// </summary>
        internal static List<RegexPart> GetList(RegexModule self)
        {
            return self.Parts.OrderBy(p => p.Type).ToList();
        }

        /// <summary>
        /// The grid is rebuilt from scratch on every change. The selection, the pattern box and
        /// both rule buttons are all recomputed from the same sorted list.
        /// </summary>
        private static void BindData(RegexModule self, RegexPart selected)
        {
            self.partsGridView.Rows.Clear();

            var list = GetList(self);
            foreach (var m in list)
            {
                var rowIndex = self.partsGridView.Rows.Add(m.Code, m.CharDesc, m.LongDesc);
                self.partsGridView.Rows[rowIndex].Tag = m;
            }

            foreach (DataGridViewRow row in self.partsGridView.Rows)
            {
                var m = (RegexPart)row.Tag;
                // A null selected makes the right side a null Guid?, so the comparison is false
                // and no row is selected.
                if (m.Guid == selected?.Guid)
                {
                    row.Selected = true;
                    break;
                }
            }

            self.patternTextBox.Text = GetReg(self);

            // Each rule button is disabled while any part of its kind is in the list.
            self.startRuleButton.Enabled = !list.Exists(p => p.Type == RegexPartKind.Estr);
            self.endRuleButton.Enabled = !list.Exists(p => p.Type == RegexPartKind.Eusd);
        }

        /// <summary>
        /// Callers may pass their own list. Otherwise the Type-sorted Parts are used. An empty
        /// joined pattern or a null SelectedValue returns the pattern with no anchors.
        /// </summary>
        internal static string GetReg(RegexModule self, List<RegexPart> list = null)
        {
            if (list == null) list = GetList(self);
            string reg = string.Join("", list.Select(p => p.Code));

            if (!string.IsNullOrEmpty(reg) && self.anchorComboBox.SelectedValue != null)
            {
                string start = string.Empty, end = string.Empty;

                var m = list.FirstOrDefault();
                // The start anchor is left off only when the first part is an RulePart whose Mc flag
                // is set.
                if (m == null || m.Type != RegexPartKind.Estr || !m.RulePart.Mc) start = Nz.StartAnchor;

                m = list.LastOrDefault();
                // m.RulePart is dereferenced for Estr and Eusd parts, so parts of those kinds need
                // a RulePart.
                if (m == null || m.Type != RegexPartKind.Eusd || !m.RulePart.Mc) end = Nz.EndAnchor;

                // Only 1, 2 and 3 add anchors: 1 adds the start, 2 the end, 3 both. For parts "a"
                // and "b" with 3, the result is Nz.StartAnchor + "ab" + Nz.EndAnchor. Any other value leaves the
                // pattern bare.
                switch (self.anchorComboBox.SelectedValue.ToString().ToInt())
                {
                    case 1: reg = start + reg; break;
                    case 2: reg = reg + end; break;
                    case 3: reg = start + reg + end; break;
                }
            }

            return reg;
        }

        /// <summary>
        /// The new part is appended and becomes the selected row after rebinding.
        /// </summary>
        internal static void AddRow(RegexModule self, RegexPart m)
        {
            self.Parts.Add(m);
            BindData(self, m);
        }

        /// <summary>
        /// Parts is not touched here, because the edit dialog has already changed the instance it
        /// holds. Passing m keeps that row selected.
        /// </summary>
        internal static void UpdateRow(RegexModule self, RegexPart m)
        {
            BindData(self, m);
        }
    }

    /// <summary>
    /// Builds the repetition part of an CharacterPartForm entry. Rd is 1 to 6 for the options m, n, k, p, r and
    /// t.
    /// </summary>
    internal class RepetitionPartLogic
    {
        /// <summary>
        /// Delegates run in subscription order. When text is typed, the SetCode handler runs first,
        /// then the radio-checking handler below, which fires SetCode again if the radio was not
        /// already checked.
        /// </summary>
        internal static void Init(CharacterPartForm self)
        {
            self.onceRadio.CheckedChanged += (s, e) => { SetCode(self); };
            self.optionalRadio.CheckedChanged += (s, e) => { SetCode(self); };
            self.oneOrMoreRadio.CheckedChanged += (s, e) => { SetCode(self); };

            self.exactlyRadio.CheckedChanged += (s, e) =>
            {
                // Focus moves to the count box only when this radio becomes checked, not when it
                // is unchecked.
                if (self.exactlyRadio.Checked) self.exactlyTextBox.Focus();
                SetCode(self);
            };

            self.atLeastRadio.CheckedChanged += (s, e) =>
            {
                if (self.atLeastRadio.Checked) self.atLeastTextBox.Focus();
                SetCode(self);
            };

            self.rangeRadio.CheckedChanged += (s, e) =>
            {
                // The range's first box gets focus only when it is still blank, so an existing
                // range is not disturbed.
                if (self.rangeRadio.Checked && self.rangeFromTextBox.Text.IsWhiteSpace()) self.rangeFromTextBox.Focus();
                SetCode(self);
            };

            self.lazyCheckBox.CheckedChanged += (s, e) => { SetCode(self); };

            self.exactlyTextBox.TextChanged += (s, e) => { SetCode(self); };
            self.atLeastTextBox.TextChanged += (s, e) => { SetCode(self); };
            self.rangeFromTextBox.TextChanged += (s, e) => { SetCode(self); };
            self.rangeToTextBox.TextChanged += (s, e) => { SetCode(self); };

            // Typing into any count box switches the mode to the radio that box belongs to.
            self.exactlyTextBox.TextChanged += (s, e) => { self.exactlyRadio.Checked = true; };
            self.atLeastTextBox.TextChanged += (s, e) => { self.atLeastRadio.Checked = true; };
            self.rangeFromTextBox.TextChanged += (s, e) => { self.rangeRadio.Checked = true; };
            self.rangeToTextBox.TextChanged += (s, e) => { self.rangeRadio.Checked = true; };

            // Clicking a box picks its mode and selects any existing text, so typing replaces it.
            self.exactlyTextBox.Click += (s, e) =>
            {
                self.exactlyRadio.Checked = true;
                if (!string.IsNullOrEmpty(self.exactlyTextBox.Text)) self.exactlyTextBox.SelectAll();
            };

            self.atLeastTextBox.Click += (s, e) =>
            {
                self.atLeastRadio.Checked = true;
                if (!string.IsNullOrEmpty(self.atLeastTextBox.Text)) self.atLeastTextBox.SelectAll();
            };

            self.rangeFromTextBox.Click += (s, e) =>
            {
                self.rangeRadio.Checked = true;
                // The range's first box has its text selected only when both range boxes already
                // hold text.
                if (!string.IsNullOrEmpty(self.rangeFromTextBox.Text) &&
                    !string.IsNullOrEmpty(self.rangeToTextBox.Text)) self.rangeFromTextBox.SelectAll();
            };

            self.rangeToTextBox.Click += (s, e) =>
            {
                self.rangeRadio.Checked = true;
                if (!string.IsNullOrEmpty(self.rangeToTextBox.Text)) self.rangeToTextBox.SelectAll();
            };

            // The default onceRadio is set after the handlers are attached, so the preview is
            // filled. Edit then overrides it for an existing part.
            self.onceRadio.Checked = true;
            if (self.Md.Model != null)
            {
                Edit(self, self.Md.Model.RepeatPart);
            }
        }

        /// <summary>
        /// A value outside 1 to 6 leaves the onceRadio default. For a range, the first box is
        /// filled before the second, so the SetCode in between sees a blank maximum and briefly
        /// clears the preview.
        /// </summary>
        internal static void Edit(CharacterPartForm self, RepeatPart m)
        {
            switch (m.Rd)
            {
                case 1: self.onceRadio.Checked = true; break;
                case 2: self.optionalRadio.Checked = true; break;
                case 3: self.oneOrMoreRadio.Checked = true; break;
                case 4: self.exactlyRadio.Checked = true; self.exactlyTextBox.Text = m.N.ToString(); break;
                case 5: self.atLeastRadio.Checked = true; self.atLeastTextBox.Text = m.N.ToString(); break;
                case 6:
                    {
                        self.rangeRadio.Checked = true;
                        self.rangeFromTextBox.Text = m.N.ToString();
                        self.rangeToTextBox.Text = m.M.ToString();
                    }
                    break;
            }

            // The lazy checkbox is restored after the mode, and the stored Code is written last,
            // over whatever the handlers computed.
            self.lazyCheckBox.Checked = m.Lazy;
            self.repeatCodeTextBox.Text = m.Code;
        }

        /// <summary>
        /// The description label is rewritten even when the input is invalid. In that case desc is
        /// null and the code box is emptied.
        /// </summary>
        private static void SetCode(CharacterPartForm self)
        {
            RepeatPart e = GetLongValue(self, out string msg, out string desc, out string sim);
            self.repeatDescLabel.Text = string.Format(Weu.Y, Nz.DescriptionLabel, desc);

            if (e == null)
            {
                self.repeatCodeTextBox.Text = "";
                return;
            }

            self.repeatCodeTextBox.Text = e.Code;
        }

        /// <summary>
        /// The modes are tested in the order once, optional, one-or-more, exactly, at least, range.
        /// Validation failures focus the offending box as a side effect, so calling this from
        /// SetCode while the user types can move focus. Example: range 2 to 5 with lazy checked
        /// gives select 6, n 2, r 5, and Code equal to Nz.LazyCodeFormat applied to Nz.RangeCode
        /// formatted with 2 and 5.
        /// </summary>
        internal static RepeatPart GetLongValue(CharacterPartForm self, out string msg, out string desc, out string sim)
        {
            // Every early return therefore leaves desc and sim null, and msg set only where an
            // error is reported.
            msg = desc = sim = null;

            string text, baseDesc;
            int select = 0;
            int n = 0, r = 0;

            if (self.onceRadio.Checked)
            {
                text = Nz.OnceCode;
                baseDesc = Nz.OnceText;
                sim = Nz.OnceShort;
                select = 1;
            }
            else if (self.optionalRadio.Checked)
            {
                text = Nz.OptionalCode;
                baseDesc = Nz.OptionalText;
                sim = Nz.OptionalShort;
                select = 2;
            }
            else if (self.oneOrMoreRadio.Checked)
            {
                text = Nz.OneOrMoreCode;
                baseDesc = Nz.OneOrMoreText;
                sim = Nz.OneOrMoreShort;
                select = 3;
            }
            else if (self.exactlyRadio.Checked)
            {
                // Leading and trailing spaces are trimmed, so " 3 " parses as 3.
                string t = self.exactlyTextBox.Text.Trim();
                if (t.IsWhiteSpace())
                {
                    self.exactlyTextBox.Focus();
                    msg = Nz.EnterNonNegativeMsg;
                    return null;
                }

                int num;
                // TryParse fails on text outside the int range too, so 99999999999 gets the same
                // Nz.EnterNonNegativeMsg message as non-numeric text. Zero is allowed.
                if (!int.TryParse(t, out num) || num < 0)
                {
                    self.exactlyTextBox.Focus();
                    msg = Nz.EnterNonNegativeMsg;
                    return null;
                }

                text = string.Format(ExactCountCode.Format, num);
                baseDesc = string.Format(Nz.ExactCountText, num);
                sim = string.Format(ExactCountShort.Format, num);
                select = 4;
                n = num;
            }
            else if (self.atLeastRadio.Checked)
            {
                // Validated the same way as the exact count: blank, non-numeric, out-of-range and
                // negative text all give the same message.
                string t = self.atLeastTextBox.Text.Trim();
                if (t.IsWhiteSpace())
                {
                    self.atLeastTextBox.Focus();
                    msg = Nz.EnterNonNegativeMsg;
                    return null;
                }

                int num;
                if (!int.TryParse(t, out num) || num < 0)
                {
                    self.atLeastTextBox.Focus();
                    msg = Nz.EnterNonNegativeMsg;
                    return null;
                }

                text = string.Format(MinCountCode.Format, num);
                baseDesc = string.Format(Nz.MinCountText, num);
                sim = string.Format(MinCountShort.Format, num);
                select = 5;
                n = num;
            }
            else if (self.rangeRadio.Checked)
            {
                // The minimum is validated before the maximum, so a bad minimum is reported even
                // when the maximum is also bad.
                string t = self.rangeFromTextBox.Text.Trim();
                if (t.IsWhiteSpace())
                {
                    self.rangeFromTextBox.Focus();
                    msg = Nz.EnterNonNegativeMsg;
                    return null;
                }

                int num;
                if (!int.TryParse(t, out num) || num < 0)
                {
                    self.rangeFromTextBox.Focus();
                    msg = Nz.EnterNonNegativeMsg;
                    return null;
                }

                t = self.rangeToTextBox.Text.Trim();
                if (t.IsWhiteSpace())
                {
                    // While the minimum is being typed, focus stays there.
                    if (!self.rangeFromTextBox.Focused) self.rangeToTextBox.Focus();
                    msg = Nz.EnterNonNegativeMsg;
                    return null;
                }

                int numMax;
                // The maximum gets the same non-negative integer check as the minimum.
                if (!int.TryParse(t, out numMax) || numMax < 0)
                {
                    if (!self.rangeFromTextBox.Focused) self.rangeToTextBox.Focus();
                    msg = Nz.EnterNonNegativeMsg;
                    return null;
                }

                // An equal minimum and maximum, such as 3 and 3, is accepted. Only a minimum above
                // the maximum is rejected, and focus goes to q unless the minimum is being typed.
                if (num > numMax)
                {
                    if (!self.rangeFromTextBox.Focused) self.rangeToTextBox.Focus();
                    msg = Nz.MinAboveMaxMsg;
                    return null;
                }

                text = string.Format(Nz.RangeCode, num, numMax);
                baseDesc = string.Format(Nz.RangeText, num, numMax);
                sim = string.Format(Nz.RangeShort, num, numMax);
                select = 6;
                n = num;
                r = numMax;
            }
            else
            {
                msg = Nz.SelectRepeatMsg;
                return null;
            }

            // With lazy unchecked, code is null and formats as empty, so the description ends with
            // nothing after baseDesc.
            bool less = self.lazyCheckBox.Checked;
            string code = less ? Nz.FewestText : null;
            string finalCode = less ? string.Format(Nz.LazyCodeFormat, text) : text;
            desc = string.Format(Jgyj.N, baseDesc, code);
            sim = string.Format(Jgyj.N, sim, less ? Nz.LazyShort : "");

            // select goes into Rd, which Edit switches on. N holds the count or minimum and stays
            // 0 for the first three modes, and M holds the maximum only for a range.
            return new RepeatPart
            {
                Rd = select,
                N = n,
                M = r,
                Lazy = less,
                Code = finalCode
            };
        }
    }
}
