using ValmeRel;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Windows.Forms;
using Tool.Common;
using Tool.Models;


namespace Main {
    internal class Pvuaw {
        /// <summary>
        /// Fields registered through A. S ignores any field not in this set, so its history is
        /// never written.
        /// </summary>
        private static HashSet<JobKind> Hs { get; set; }
        /// <summary>
        /// 为文本框添加历史记录
        /// </summary>
        internal static void A(Ptb tbx, GroupBox gbx, JobKind de) {
            //1.记录需要显示的枚举值
            if (Hs == null)
                Hs = new HashSet<JobKind>();
            Hs.Add(de);
            // The delete icon in a row removes that entry from the stored file through R.
            var lbx = Sqts.A(tbx, item => R(de, item));
            foreach (var c in G(de))
                lbx.Items.Add(c);
            gbx.Controls.Add(lbx);
            lbx.BringToFront();
            //1.添加点击事件
            tbx.MouseClick += (s, e) => {
                Sqts.B(tbx, lbx);
                // Shown only when the field has history.
                lbx.Visible = lbx.Items.Count > 0;
            };
            tbx.KeyDown += (s1, e1) => {
                if (e1.KeyCode == Keys.Escape) {
                    lbx.Visible = false;
                    return;
                }
            };
            gbx.Click += (s, e) => {
                lbx.Visible = false;
            };
        }

        /// <summary>
        /// One file per field, named by the field's enum number.
        /// </summary>
        private static string P(JobKind de) {
            return string.Format(Pfto.Lc, RunSettings.D5, (int)de);
        }
        private static List<string> G(JobKind de) {
            // A missing, unreadable or blank file gives an empty list.
            if (!FileHelper.TxtRead(P(de), out string result, true) || result.IsWhiteSpace()) 
                return new List<string>();
            return result.FromJson<List<string>>() ?? new List<string>();
        }
        private static void R(JobKind de, string u) {
            var hrs = G(de);
            // Reloads the file first, so the removal applies to the stored list, not the displayed
            // one.
            hrs.Remove(u);
            Sv(de, hrs);
        }
        internal static void S(JobKind de, string u) {
            if (Hs == null || !Hs.Contains(de))
                return;
            var hrs = G(de);
            // Duplicates are skipped and the existing entry keeps its place. New values go to the
            // top.
            if (hrs.IsContainEqual(u)) return;
            hrs.Insert(0, u);
            Sv(de, hrs);
        }
        private static void Sv(JobKind de, List<string> list) {
            var path = P(de);
            // An empty list deletes the file instead of storing an empty one.
            if (!list.HasRow()) {
                FileHelper.DeleteFile(path, false);
                return;
            }
            var str = list.ToJson();
            FileHelper.TxtWrite(path, str, true);
        }
    }
}
