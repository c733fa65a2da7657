using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    internal class LocalPathSetter
    {
        /// <summary>
        /// Every handler here treats LinkFrom equal to 20 as the flag passed to Spn. Only SetFilePath widens
        /// this to 20 and above.
        /// </summary>
        internal static void SetPagePath(D6 item, PathStepContext pm)
        {
            bool clls = item.LinkFrom == 20;
            Obe.Spn(item, Common.RunSettings.SavePages, ObjectKind.Ed, FileNaming.Nvh, null, clls, pm);

            // For the OracleAthena target, FilePath is replaced after Spn has run, so Spn still
            // sees the value it had before.
            if (Common.RunSettings.G9 == JobKind.OracleAthena)
            {
                item.FilePath = Dbu.Gp(item.FilePath);
            }
        }

        internal static void SetStylesheetPath(D9 item, PathStepContext pm)
        {
            bool clls = item.LinkFrom == 20;
            Obe.Spn(item, Common.RunSettings.SaveStylesheets, ObjectKind.Avtm, FileNaming.Nvh, item.AsValue, clls, pm);
        }

        internal static void SetScriptPath(D11 item, PathStepContext pm)
        {
            bool clls = item.LinkFrom == 20;
            Obe.Spn(item, Common.RunSettings.SaveScripts, ObjectKind.Avgr, FileNaming.Nvh, null, clls, pm);
        }

        internal static void SetPicturePath(D17 item, PathStepContext pm)
        {
            bool clls = item.LinkFrom == 20;
            Obe.Spn(item, Common.RunSettings.SavePictures, ObjectKind.Avql, FileNaming.Nvh, null, clls, pm);
        }

        internal static void SetBgImagePath(D13 item, PathStepContext pm)
        {
            bool clls = item.LinkFrom == 20;
            Obe.Spn(item, Common.RunSettings.SaveBackgrounds, ObjectKind.Avbh, FileNaming.Nvh, null, clls, pm);
        }

        internal static void SetFontPath(D19 item, PathStepContext pm)
        {
            bool clls = item.LinkFrom == 20;
            Obe.Spn(item, Common.RunSettings.SaveFonts, ObjectKind.Avbz, FileNaming.Nvh, null, clls, pm);
        }

        internal static void SetFlashPath(D15 item, PathStepContext pm)
        {
            bool clls = item.LinkFrom == 20;
            Obe.Spn(item, Common.RunSettings.SaveFlash, ObjectKind.Avci, FileNaming.Nvh, null, clls, pm);
        }

        internal static void SetFilePath(D20 item, PathStepContext pm)
        {
            bool clls = item.LinkFrom >= 20;
            // LinkFrom equal to 2 selects Cfu instead of Nvh.
            var nameSource = item.LinkFrom == 2 ? FileNaming.Cfu : FileNaming.Nvh;

            Obe.Spn(item, Common.RunSettings.SaveFiles, ObjectKind.Avdr, nameSource, null, clls, pm);
        }
    }
}
