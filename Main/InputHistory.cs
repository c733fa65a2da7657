using ValmeRel;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Windows.Forms;
using Tool.Common;
using Tool.Models;


namespace Main {
    internal class InputHistory {
        /// <summary>
        /// Fields registered through Attach. Add ignores any field not in this set, so its history is
        /// never written.
        /// </summary>
        private static HashSet<JobKind> Fields { get; set; }
        /// <summary>
        /// 为文本框添加历史记录
        /// </summary>
        internal static void Attach(HistoryTextBox tbx, GroupBox gbx, JobKind de) {
            //1.记录需要显示的枚举值
            if (Fields == null)
                Fields = new HashSet<JobKind>();
            Fields.Add(de);
            // The delete icon in a row removes that entry from the stored file through Remove.
            var lbx = HistoryListBox.Create(tbx, item => Remove(de, item));
            foreach (var c in Load(de))
                lbx.Items.Add(c);
            gbx.Controls.Add(lbx);
            lbx.BringToFront();
            //1.添加点击事件
            tbx.MouseClick += (s, e) => {
                HistoryListBox.Place(tbx, lbx);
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
        private static string FilePath(JobKind de) {
            return string.Format(FieldHistoryPath.Format, RunSettings.D5, (int)de);
        }
        private static List<string> Load(JobKind de) {
            // A missing, unreadable or blank file gives an empty list.
            if (!FileHelper.TxtRead(FilePath(de), out string result, true) || result.IsWhiteSpace()) 
                return new List<string>();
            return result.FromJson<List<string>>() ?? new List<string>();
        }
        private static void Remove(JobKind de, string u) {
            var hrs = Load(de);
            // Reloads the file first, so the removal applies to the stored list, not the displayed
            // one.
            hrs.Remove(u);
            Save(de, hrs);
        }
        internal static void Add(JobKind de, string u) {
            if (Fields == null || !Fields.Contains(de))
                return;
            var hrs = Load(de);
            // Duplicates are skipped and the existing entry keeps its place. New values go to the
            // top.
            if (hrs.IsContainEqual(u)) return;
            hrs.Insert(0, u);
            Save(de, hrs);
        }
        private static void Save(JobKind de, List<string> list) {
            var path = FilePath(de);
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
