using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ValmeRel;

namespace Main {
    // 创建ListBox控件，设置为主窗口的子控件，并覆盖在TextBox控件上
    internal class HistoryListBox {
        /// <summary>
        /// Builds the owner-drawn history list. rm gets an item's text when that row's delete icon
        /// is clicked, before the item leaves the list.
        /// </summary>
        internal static ListBox Create(HistoryTextBox tbx, Action<string> rm) {
            //1.创建ListBox
            ListBox lbx = new ListBox();
            lbx.Visible = false; // 初始情况下隐藏ListBox控件
            // 创建只有在需要时显示的ListBox控件
            lbx.DrawMode = DrawMode.OwnerDrawFixed; // 设置为自定义绘制模式
            // 28 px leaves room for the 16 px icon drawn 7 px below the row top (7 + 16 = 23).
            lbx.ItemHeight = 28; // 设置行高
            Bitmap deleteIcon = Images.DeleteIcon;
            // -1 means no row is hovered.
            int hoveredIndex = -1; // 当前悬浮的项索引
            bool isHoveringButton = false; // 是否悬浮在删除按钮上
            lbx.DrawItem += (s, e) => {
                if (e.Index >= 0) {
                    var tx = lbx.Items[e.Index].ToString() ?? string.Empty;
                    e.DrawBackground(); // 绘制项的背景

                    //默认背景颜色
                    if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
                        e.Graphics.FillRectangle(Brushes.LightBlue, e.Bounds);
                    else if (e.Index == hoveredIndex)
                        e.Graphics.FillRectangle(Brushes.LightCyan, e.Bounds);
                    else if (tbx.Text.IsEquals(tx))
                        e.Graphics.FillRectangle(Brushes.LightBlue, e.Bounds);
                    else
                        e.Graphics.FillRectangle(SystemBrushes.Window, e.Bounds);

                    // 自定义绘制项文本
                    e.Graphics.DrawString(tx, tbx.Font, Brushes.Black, e.Bounds.Left, e.Bounds.Top);
                    // 自定义绘制删除按钮
                    Rectangle deleteButtonBounds = new Rectangle(e.Bounds.Right - 25, e.Bounds.Top + 7, 16, 16);
                    e.Graphics.DrawImage(deleteIcon, deleteButtonBounds);
                    e.DrawFocusRectangle(); // 绘制焦点框
                }
            };
            // 自定义绘制悬浮效果
            lbx.MouseMove += (s, e) => {
                int indx = lbx.IndexFromPoint(e.Location);
                if (indx < 0)
                    return;
                //若当前悬浮索引不等于上一个悬浮的索引
                if (indx != hoveredIndex) {
                    // 清除上一个悬浮项的背景颜色
                    if (hoveredIndex != -1 && lbx.Items.Count > hoveredIndex) {
                        Rectangle prevItemBounds = lbx.GetItemRectangle(hoveredIndex);
                        lbx.Invalidate(prevItemBounds); // 重绘上一个悬浮项
                    }
                    hoveredIndex = indx; // 更新当前悬浮索引
                    if (hoveredIndex != -1) {
                        Rectangle currentItemBounds = lbx.GetItemRectangle(hoveredIndex);
                        lbx.Invalidate(currentItemBounds); // 触发选定项的重绘
                    }
                }
                if (hoveredIndex != -1) {
                    //1.获取悬浮的删除按钮坐标
                    Rectangle itemBounds = lbx.GetItemRectangle(hoveredIndex);
                    Rectangle deleteButtonBounds = new Rectangle(itemBounds.Right - 25, itemBounds.Top + 7, 16, 16);
                    if (deleteButtonBounds.Contains(e.Location)) {
                        // The cursor is changed only when the hover state flips, not on every
                        // move.
                        if (!isHoveringButton) {
                            isHoveringButton = true;
                            lbx.Cursor = Cursors.Hand;
                        }
                    }
                    else if (isHoveringButton) {
                        isHoveringButton = false;
                        lbx.Cursor = Cursors.Default;
                    }
                }
                else if (isHoveringButton) {
                    isHoveringButton = false;
                    lbx.Cursor = Cursors.Default;
                }
            };
            lbx.MouseLeave += (s, e) => {
                // 恢复为默认的背景颜色
                if (hoveredIndex != -1 && lbx.Items.Count > hoveredIndex) {
                    Rectangle itemBounds = lbx.GetItemRectangle(hoveredIndex);
                    lbx.Invalidate(itemBounds); // 重绘鼠标悬浮以外的项
                    hoveredIndex = -1; // 重置悬浮索引为默认值                    
                }
                lbx.Cursor = Cursors.Default;
                isHoveringButton = false;
            };
            // 删除按钮点击事件处理代码
            lbx.MouseClick += (s, e) => {
                int indx = lbx.IndexFromPoint(e.Location);
                if (indx != -1) {
                    var itemBounds = lbx.GetItemRectangle(indx);
                    Rectangle deleteButtonBounds = new Rectangle(itemBounds.Right - 25, itemBounds.Top + 7, 16, 16);
                    if (deleteButtonBounds.Contains(e.Location)) {
                        //1.执行回调删除
                        var tx = lbx.Items[indx]?.ToString();
                        rm(tx);
                        // Removed after rm has run, so the callback still receives this row's
                        // text.
                        lbx.Items.RemoveAt(indx); // 删除项[可选]
                        if (lbx.Items.Count == 0)
                            lbx.Visible = false;
                    }
                }
            };
            lbx.SelectedIndexChanged += (s, e) => {
                if (lbx.SelectedIndex != -1) {
                    tbx.Text = lbx.SelectedItem.ToString();
                    tbx.SelectionStart = tbx.Text.Length;
                    lbx.Visible = false;
                }
            };
            return lbx;
        }
        internal static void Place(HistoryTextBox tbx, ListBox lbx) {
            // 设置ListBox控件的位置和大小
            lbx.Location = new Point(tbx.Location.X, tbx.Location.Y + 35);
            // When WindowStyle.IsFull() is true the list is 70% of the box width, for example 300 px gives 210
            // px.
            int w = Tool.Common.WindowStyle.IsFull() ? tbx.Width * 7 / 10 : tbx.Width;
            lbx.Size = new Size(w, 250); // 设置高度为250像素，也可以根据需求进行动态调整
        }
    }
}
