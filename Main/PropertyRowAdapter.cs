using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Main
{
    /// <summary>
    /// Row adapter for items of type T: each visible column shows the property whose name is the
    /// column's BindingData.
    /// </summary>
    internal class PropertyRowAdapter<T> : RowAdapter<T>
    {
        /// <summary>
        /// 鼠标移动背景颜色设置
        /// </summary>
        public Color MouseMoveBackColor { get; set; } = Color.FromArgb(214, 219, 233);

        /// <summary>
        /// 选择的背景颜色
        /// </summary>
        public Color SelectedBackColor { get; set; } = Color.FromArgb(104, 104, 104);

        internal PropertyRowAdapter() { }

        public override void GetView(int position, RowHolder holder, Graphics g)
        {
            OwnerDrawnGrid gvw = (OwnerDrawnGrid)owner;
            T item = items[position];
            holder.UserData = item;
            this.DrawBackColor(g, holder);
            // A copy: GenericDefault is one shared object, which the alignments set here would change.
            using StringFormat format = new StringFormat(StringFormat.GenericDefault);
            format.Alignment = StringAlignment.Center;
            format.LineAlignment = StringAlignment.Center;
            using Pen lpen = new Pen(Color.FromArgb(70, 70, 70), 1);
            switch(gvw.CellBorderStyle)
            {
                case GridCellBorder.None:
                    break;
                case GridCellBorder.FixedSingle:
                    lpen.DashStyle = DashStyle.Solid;
                    break;
                case GridCellBorder.Dot:
                    lpen.DashStyle = DashStyle.Dot;
                    break;
            }
            int index = 0;
            foreach (GridColumn col in gvw.Columns)
            {
                if (!col.Visible) continue;
                Rectangle rect = new Rectangle(col.Location.X, holder.bounds.Y, col.Width, holder.bounds.Height);
                using SolidBrush brush = new SolidBrush(col.ForeColor);
                switch (col.TextAlign)
                {
                    case HorizontalAlignment.Left:
                        format.Alignment = StringAlignment.Near;
                        break;
                    case HorizontalAlignment.Right:
                        format.Alignment = StringAlignment.Far;
                        break;
                    case HorizontalAlignment.Center:
                        format.Alignment = StringAlignment.Center;
                        break;
                }
                // The column is chosen only by BindingData, never by position.
                string text = this.GetValue(item, col.BindingData);
                g.DrawString(text, col.Font, brush, rect, format);
                if (gvw.CellBorderStyle != GridCellBorder.None)
                {
                    g.DrawLine(lpen, rect.X + col.Width, rect.Y, rect.X + col.Width, rect.Y + holder.bounds.Height);
                }
                index += 1;
            }
            // The bottom rule is drawn even when CellBorderStyle is None.
            g.DrawLine(lpen, 0, holder.bounds.Y + holder.bounds.Height, holder.bounds.Width, holder.bounds.Y + holder.bounds.Height);
        }

        /// <summary>
        /// 获取值
        /// </summary>
        private string GetValue(T item, string key)
        {
            // Any failure becomes an empty cell: a null item, a missing property (GetProperty
            // gives null) or a throwing getter are all caught.
            try
            {
                var type = item.GetType();
                // Value-type items always show empty text.
                if (type.IsClass)
                {
                    var value = type.GetProperty(key).GetValue(item, null);
                    // A null property value also shows as empty text.
                    return value != null ? value.ToString() : "";
                }
            }
            catch (Exception) { }
            return "";
        }

        /// <summary>
        /// 背景色
        /// </summary>
        private void DrawBackColor(Graphics g, RowHolder holder)
        {
            // Rows neither hovered nor clicked get no fill; the hover colour wins over the
            // selected colour.
            if (!holder.isMouseMove && !holder.isMouseClick)
            {
                return;
            }
            using (var solid = new SolidBrush(SelectedBackColor))
            {
                // The fill is inset one pixel at the top and left only, e.g. (0,100,200,50)
                // becomes (1,101,199,49).
                var srect = holder.bounds;
                srect.Width -= 1;
                srect.Height -= 1;
                srect.X += 1;
                srect.Y += 1;
                if (holder.isMouseMove)
                {
                    solid.Color = MouseMoveBackColor;
                }
                g.FillRectangle(solid, srect);
            }
        }

        /// <summary>
        /// 行时高度
        /// </summary>
        public override int GetRowHeight(int position)
        {
            return 50;
        }
    }
}
