using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Tool.Models;

namespace Main
{
    /// <summary>
    /// Windows opened from menu items; Qjo.Vet hooks each entry (Kmdth.En fills the list first).
    /// </summary>
    internal static class Leyx
    {
        internal static List<Lye> A { get; set; } = new List<Lye>();
    }

    /// <summary>
    /// One window entry: A is the menu item's name, A1 finds the item by that name, A2 makes the
    /// window and A3 runs once it is open.
    /// </summary>
    internal class Lye
    {
        public string A { get; set; }
        public Func<string, object> A1 { get; set; }
        public Func<object> A2 { get; set; }
        public Action<Bfm> A3 { get; set; }
    }

    /// <summary>
    /// Declares the windows of the menu (settings, licence) before Qjo.Vet hooks them.
    /// </summary>
    internal static class Kmdth
    {
        internal static void En(Tnlh form)
        {
            Func<string, object> find = name => Kve.Fd(form.a.Items, name);
            Leyx.A = new List<Lye>
            {
                new Lye { A = nameof(Tnlh.wset), A1 = find, A2 = () => new Zdg<AppConfig>(Ydgf.A()) },
                new Lye { A = nameof(Tnlh.wreg), A1 = find, A2 = () => new Yqn() },
                new Lye { A = nameof(Tnlh.wweb), A1 = find, A2 = () => new Uoi(new Atpvo { U = "about:blank", B = new Uri("about:blank") }) },
            };
        }
    }
}
