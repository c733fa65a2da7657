using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using ValmeRel;


namespace Main {
    //用户输入单词搜索
    internal class Jav {
        /// <summary>
        /// Stays null until the first search; from then on searches open at once after a short
        /// notice instead of waiting for the longer first one.
        /// </summary>
        private static bool? F { get; set; }
        internal static bool A(Tnlh a) {
            Nghml pt = new Nghml() {
                Img = Recs.sh,
                PlaceHolder = Pamv.V3,
                Anchor = AnchorStyles.Top | AnchorStyles.Right,
                Location = new System.Drawing.Point(888, 8),
                Margin = new Padding(0),
                MaxLength = 9,
                Size = new System.Drawing.Size(120, 23),
                Width = 120,
                ForeColor = System.Drawing.Color.FromArgb(0x33, 0x33, 0x33),
            };
            a.mm.Controls.Add(pt);
            pt.BringToFront();
            var lb = new ListBox() {
                Visible = false,
                Top = pt.Bottom + 30,
                Left = pt.Left + 3,
                Width = pt.Width
            };
            //添加事件
            pt.KeyDown += (s, e) => {
                if (e.KeyData != Keys.Enter)
                    return;
                //如果列表选中
                if (lb.Visible && lb.SelectedItem != null)
                    pt.Text = lb.SelectedItem.ToString();
                var result = pt.Text.Trim();
                if (result.IsWhiteSpace()) {
                    Oen.Message(a, Qkoqr.Q, 1000, new Topx {
                        Close = () => pt.Focus()
                    });
                    return;
                }
                // Text holding any character from Bvh.Hr is refused with a message, and the box
                // keeps its text.
                HashSet<char> hs = Bvh.Hr.ToHashSetNew();
                if (result.ToCharArray().ToList().Exists(p => hs.Contains(p))) {
                    Oen.Message(a, Wxge.M, 1000, new Topx {
                        Close = () => pt.Focus()
                    });
                    return;
                }
                // Emptying the box also hides the suggestion list, because the TextChanged handler
                // hides it on empty text.
                pt.Text = null;
                T(a, result);
            };
            Ogixr.A(a, pt, lb, p => T(a, p));
            return true;
        }
        /// <summary>
        /// The first call shows a 3-second notice and opens the page only when that notice closes.
        /// Later calls show a 1-second notice and open the page immediately.
        /// </summary>
        private static void T(Tnlh a, string tx) {
            string ur = string.Format(Thv.Q, tx);
            if (F != null) {
                Oen.Success(a, Bmnrt.Z4, 1000);
                ProcessHelper.Open(ur, false);
                return;
            }
            F = true;
            Oen.Success(a, Vmwm.Sa, 3000, new Topx {
                Close = () => ProcessHelper.Open(ur, false)
            });
        }
    }
}
