using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Tool.Common;

namespace Main
{
    /// <summary>
    /// The controls of a job screen that Stu.Rd wires; every one is optional.
    /// </summary>
    internal class Sts
    {
        internal UserControl A1 { get; set; }
        internal TextBoxBase A2 { get; set; }
        internal TextBox A3 { get; set; }
        internal TextBox A4 { get; set; }
        internal TextBox A5 { get; set; }
        internal TextBox A6 { get; set; }
        internal TextBox A7 { get; set; }
        internal ComboBox A8 { get; set; }
        internal ComboBox A9 { get; set; }
        internal ComboBox B1 { get; set; }
        internal TextBox B2 { get; set; }
        internal ComboBox B3 { get; set; }
        internal TextBox B4 { get; set; }
        internal ComboBox B5 { get; set; }
        internal ComboBox B6 { get; set; }
        internal TextBox B7 { get; set; }
        internal ComboBox B8 { get; set; }
        internal TextBox B9 { get; set; }
        internal TextBox C1 { get; set; }
        internal TextBox C2 { get; set; }
        internal TextBox C3 { get; set; }
        internal TextBox C4 { get; set; }
        internal TextBox C5 { get; set; }
        internal CheckBox C6 { get; set; }
        internal Button C7 { get; set; }
        internal Button C8 { get; set; }
        internal Button C9 { get; set; }
        internal Button D1 { get; set; }
        internal Button D2 { get; set; }
        internal Func<object> D3 { get; set; }
        internal Label D4 { get; set; }
        internal Button D5 { get; set; }
        internal ProgressBar D6 { get; set; }
        internal ProgressBar D7 { get; set; }
        internal Label D7T { get; set; }
        internal Label D8 { get; set; }
        internal Stsd E { get; set; }
        internal CheckBox F2 { get; set; }
        internal CheckBox F3 { get; set; }
        internal CheckBox F4 { get; set; }
        internal CheckBox F5 { get; set; }
        internal CheckBox F6 { get; set; }
        internal CheckBox F7 { get; set; }
        internal CheckBox F8 { get; set; }
        internal CheckBox F9 { get; set; }

        /// <summary>
        /// The text behind D4's actions; Stu.Rd asks for it only in the registered edition.
        /// </summary>
        internal bool Gmd(out string s)
        {
            s = D4?.Tag as string;
            return !string.IsNullOrWhiteSpace(s);
        }

        /// <summary>
        /// Shows D4's action menu at p.
        /// </summary>
        internal void Sms(string s, Point p)
        {
            var cm = new ContextMenu();
            cm.MenuItems.Add(s, (a, b) => ShellHelper.Ps(s));
            cm.Show(D4, p);
        }
    }

    /// <summary>
    /// The per-kind defaults of Sts.E (QrWatermark, QrLaser), set when a file is chosen.
    /// </summary>
    internal class Stsd
    {
        internal string A1 { get; set; }
        internal string A2 { get; set; }
        internal List<string> B1 { get; set; }
        internal List<string> B2 { get; set; }
        internal List<string> B3 { get; set; }
    }
}
