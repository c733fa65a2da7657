using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Main
{
    internal class WindowStyleHelper
    {
        /// <summary>
        /// 获取窗口样式
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "GetWindowLong", CharSet = CharSet.Auto)]
        private static extern int GetWindowLong(HandleRef hWnd, int nIndex);

        /// <summary>
        /// 设置窗口样式
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "SetWindowLong", CharSet = CharSet.Auto)]
        private static extern System.IntPtr SetWindowLong(HandleRef hWnd, int nIndex, int dwNewLong);

        /// <summary>
        /// WS_SYSMENU
        /// </summary>
        public const int WS_SYSMENU = 524288;

        /// <summary>
        /// WS_MINIMIZEBOX
        /// </summary>
        public const int WS_MINIMIZEBOX = 131072;

        /// <summary>
        /// 设置任务菜单
        /// </summary>
        public static void SetTaskMenu(Form form)
        {
            // Reading the current style and OR-ing in the two bits keeps every existing style bit,
            // so repeated calls change nothing further. Reading form.Handle creates the window
            // handle if it does not exist yet.
            try
            {
                var windowId = GetWindowLong(new HandleRef(form, form.Handle), -16);
                SetWindowLong(new HandleRef(form, form.Handle), -16, windowId | WS_SYSMENU | WS_MINIMIZEBOX);
            }
            catch (System.EntryPointNotFoundException)
            {
                // Mono has no SetWindowLong; its forms keep their style.
            }
        }
    }
}
