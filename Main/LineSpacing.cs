using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Main
{
    internal class LineSpacing
    {
        public const int WM_USER = 1024;

        public const int EM_GETPARAFORMAT = 1085;

        public const int EM_SETPARAFORMAT = 1095;

        public const long MAX_TAB_STOPS = 32L;

        public const uint PFM_LINESPACING = 256U;

        private static void SetOne(System.Windows.Forms.RichTextBox ctl, int dyLineSpacing)
        {
            ParaFormat pft = default;
            pft.cbSize = System.Runtime.InteropServices.Marshal.SizeOf<ParaFormat>(pft);
            pft.bLineSpacingRule = 4;
            pft.dyLineSpacing = dyLineSpacing;
            // Only the line-spacing fields are applied; other paragraph settings stay as they are.
            pft.dwMask = PFM_LINESPACING;
            User32.SendMessage(new System.Runtime.InteropServices.HandleRef(ctl, ctl.Handle), EM_SETPARAFORMAT, 4, ref pft);
        }

        /// <summary>
        /// Gives each box line spacing of lh * 15, e.g. lh = 20 sends 300; an empty list changes
        /// nothing.
        /// </summary>
        internal static void Set(int lh, params System.Windows.Forms.RichTextBox[] param)
        {
            foreach (System.Windows.Forms.RichTextBox ctl in param)
            {
                LineSpacing.SetOne(ctl, lh * 15);
            }
        }

    }
}
