using System;
using System.Windows.Forms;

namespace ValmeRel
{
    /// <summary>
    /// Each helper returns quietly when the target is null, so callers can skip their own null
    /// checks.
    /// </summary>
    public static  class ObjectExtensions
    {
        /// <summary>
        /// 控件显示 |||| 扩展方法
        /// </summary>
        /// <param name="c"> 控件 </param>
        /// <param name="b"> bool类型参数 </param>
        public static void SetVisible(this Form c, bool b)
        {
            // Form is a Control, so this overload exists only for static-type resolution; it
            // behaves like the Control one.
            if (c == null) return;
            c.Visible = b;
        }

        /// <summary>
        /// 控件显示 |||| 扩展方法
        /// </summary>
        /// <param name="c"> 控件 </param>
        /// <param name="b"> bool类型参数 </param>
        public static void SetVisible(this ToolStripItem c, bool b)
        {
            // ToolStripItem is not a Control, so menu and toolbar items need their own overload.
            if (c == null) return;
            c.Visible = b;
        }
        /// <summary>
        /// 控件显示 |||| 扩展方法
        /// </summary>
        /// <param name="c"> 控件 </param>
        /// <param name="b"> bool类型参数 </param>
        public static void SetVisible(this Control c, bool b)
        {
            if (c == null) return;
            c.Visible = b;
        }

        /// <summary>
        /// 控件Readonly属性 |||| 扩展方法
        /// </summary>
        /// <param name="c"> 控件 </param>
        /// <param name="b"> bool类型参数 </param>
        public static void SetReadOnly(this TextBox c, bool b)
        {
            if (c == null) return;
            c.ReadOnly = b;
        }

        /// <summary>
        /// 控件启用 |||| 扩展方法
        /// </summary>
        /// <param name="c"> 控件 </param>
        /// <param name="b"> bool类型参数 </param>
        public static void SetEnabled(this Control c, bool b)
        {
            if (c == null) return;
            c.Enabled = b;
        }

        /// <summary>
        /// 控件组批量启用 |||| 扩展方法
        /// </summary>
        /// <param name="cs"> 控件 </param>
        /// <param name="b"> bool类型参数 </param>
        public static void SetEnabled(this Control[] cs, bool b)
        {
            if (cs == null) return;
            // Foreach is an extension not shown here; a null element in the array would fail
            // inside the lambda.
            cs.Foreach(p => { p.Enabled = b; });
        }

        /// <summary>
        /// Each call adds another handler and none is ever removed, so calling twice runs the
        /// action twice per click.
        /// </summary>
        public static void AddClickHandler(this Control c, Action act)
        {
            if (c == null) return;
            c.Click += (s, e) => { act?.Invoke(); };
        }
    }
}
