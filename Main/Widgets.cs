using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

// The grid OwnerDrawnGrid and its row adapters' base (StringArrayRowAdapter, PropertyRowAdapter), the item events (Iche, Ichr) and the user32
// calls of LineSpacing: only the members their own code calls. No screen hosts them.
namespace Main
{
    /// <summary>Owner-drawn grid whose rows a RowAdapter adapter paints.</summary>
    internal class OwnerDrawnGrid : Control
    {
        public GridCellBorder CellBorderStyle { get; set; }
        public List<GridColumn> Columns { get; } = new List<GridColumn>();
    }

    /// <summary>A column of OwnerDrawnGrid.</summary>
    internal class GridColumn
    {
        public bool Visible { get; set; } = true;
        public Point Location { get; set; }
        public int Width { get; set; }
        public Color ForeColor { get; set; } = Color.Black;
        public HorizontalAlignment TextAlign { get; set; }
        public string BindingData { get; set; }
        public Font Font { get; set; } = Control.DefaultFont;
    }

    /// <summary>State of one painted row.</summary>
    internal class RowHolder
    {
        public object UserData { get; set; }
        public Rectangle bounds;
        public bool isMouseMove;
        public bool isMouseClick;
    }

    /// <summary>Row adapter: paints item <c>position</c> of <c>items</c> into a row of <c>owner</c>.</summary>
    internal abstract class RowAdapter<T>
    {
        protected object owner;
        protected List<T> items = new List<T>();

        public abstract void GetView(int position, RowHolder holder, Graphics g);
        public abstract int GetRowHeight(int position);
    }

    /// <summary>Arguments of the grid's item events (Iche, Ichr).</summary>
    internal class ItemEventArgs : EventArgs
    {
        public object Item { get; set; }
    }

    internal static partial class User32
    {
        [DllImport("user32.dll")]
        internal static extern IntPtr SendMessage(HandleRef hWnd, int msg, int wParam, ref ParaFormat lParam);
    }

    /// <summary>PARAFORMAT: the fields that LineSpacing sets.</summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct ParaFormat
    {
        public int cbSize;
        public uint dwMask;
        public short wNumbering;
        public short wReserved;
        public int dxStartIndent;
        public int dxRightIndent;
        public int dxOffset;
        public short wAlignment;
        public short cTabCount;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public int[] rgxTabs;
        public int dySpaceBefore;
        public int dySpaceAfter;
        public int dyLineSpacing;
        public short sStyle;
        public byte bLineSpacingRule;
        public byte bOutlineLevel;
        public short wShadingWeight;
        public short wShadingStyle;
        public short wNumberingStart;
        public short wNumberingStyle;
        public short wNumberingTab;
        public short wBorderSpace;
        public short wBorderWidth;
        public short wBorders;
    }
}
