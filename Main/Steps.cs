using System;
using System.Threading.Tasks;
using Tool.Common;
using Tool.Models;

// Start-up steps called by StartupInit, Bhlrx, BackgroundLoop, Ubat, Yetx, StartupNotices, BackgroundUpdates, MenuWindowEvents, ND and StatusLink. A step with nothing
// more to do than be called has an empty body or returns the value that lets its caller go on; the values
// behind the licence branch of Yetx are false.
namespace Main
{
    // StartupInit.Run
    internal static class Srpg { internal static object Cd { get; set; } }
    internal static class Ccb { internal static object A { get; set; } = new object(); }
    // StoredSettings.Load: the stored settings become the live ones, as the settings window reads them.
    internal static class StoredSettings { internal static void Load() => RunState.C = PresetSettings.Create().Load() ?? RunState.C; }

    // Bhlrx.A
    internal static class Ykyu { internal static void Dk() { } }

    // BackgroundLoop.Start: the loop's work
    internal static class Hdeq { internal static bool Rk() => false; }
    internal static class Fpib { internal static void Sf() { } }

    // Ubat.A
    internal static class Lpfz { internal static void Xl() { } }

    // Yetx.A
    internal static class Alh { internal static void A() { } }
    internal static class Auc { internal static bool R => false; }
    internal static class Yqgn { internal static bool R() => false; }
    internal static class Frsd { internal static void W(MainForm form) { } }
    internal static class Fvn { internal static int A25 => 0; }
    internal static class Iqw { internal static int T { get; set; } }
    internal static class Lhlz { internal static bool N { get; set; } }
    internal static class Qpl { internal static Task Er { get; set; } }
    internal static class Fqe { internal static string[] A => new string[0]; }
    internal static class Ynca { internal static char[] M => new char[0]; }

    // StartupNotices.Run
    internal static class Bbzs { internal static void F() { } }
    internal static class Nmpx { internal static void G9(MainForm form) { } }
    internal static class Exut { internal static void R(MainForm form) { } }
    internal static class Ftp { internal static bool B() => false; }
    internal static class Kxud { internal static void N1() { } }

    // BackgroundUpdates.Start
    internal static class Nga { internal static void M3() { } }
    internal static class Sroel { internal static void Lb() { } }
    internal static class Emr { internal static void Y(MainForm form) { } }

    // MenuWindowEvents.Register (MenuWindowsSetup.Declare fills MenuWindows.Entries: see MenuWindows.cs)
    internal static class Epis { internal static void Kf(MainForm form) { } }
    internal static class Bmhj { internal static bool Sq(MainForm form) => true; }

    // LateStartSteps.Run (LateStartSteps.cs)
    internal static class Clyt { internal static void G(MainForm form) { } }
    internal static class Sztk { internal static void Q(MainForm form) { } }
    internal static class Paj { internal static void Ua(MainForm form) { } }
    internal static class Znzc { internal static void Wm(MainForm form) { } }
    internal static class Tqz { internal static void Ui(MainForm form) { } }
    internal static class Qwzs { internal static void Qg(MainForm form) { } }
    internal static class Zmsl { internal static object Y { get; set; } }

    // StatusLink.Init: the status link rr
    internal static class Kylxg { internal static bool W0 => false; }
    internal static class Jqki { internal static void W() { } }

    // StatusLink.Init, Yetx.A: the key handed to Obe.Wt
    internal static class Axc { internal static object A12 => null; }
}

namespace Tool.Common
{
    internal static class Xbbe { internal static void T() { } }

    internal static partial class Obe { internal static void Wt(object key, object arg) { } }
}
