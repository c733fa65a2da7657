#region using

using System;
using System.Windows.Forms;
using ValmeRel;
using Tool.Common;

#endregion

namespace Main;

/// <summary>
///     弹出网页编辑窗口
/// </summary>
internal class PageEditorOpener
{
    internal static void Open(UserControl a1, TextBoxBase a2, TextBox b2, TextBox b4, Action act = null)
    {
        // If the WebView2 runtime is missing, the installer form WebView2MissingForm is offered. ok is read right
        // after Confirm returns, so only a callback that has already run by then stops the editor.
        if (!WebView2Helper.IsInstalledRuntime())
        {
            var ok = false;
            Dialogs.Confirm(a1, So.MissingRuntimeAsk, () =>
            {
                ok = true;
                Dialogs.OpenWindow(a1, new WebView2MissingForm(), null);
            }, () => { });
            if (ok)
            {
                return;
            }
        }

        // Either text box may be null: it then sends null and is not written back.
        PageEditorArgs args = new PageEditorArgs
        {
            Url = JobUrls.EditorUrl(a2),
            Current = new CookieAndAgent
            {
                Cookie = b2?.Text,
                UserAgent = b4?.Text
            },
            OnDone = result =>
            {
                // act runs before the text boxes are updated.
                act?.Invoke();
                if (b2 != null)
                {
                    b2.Text = result.Cookie;
                }

                if (b4 != null)
                {
                    b4.Text = result.UserAgent;
                }
            }
        };
        PageEditorForm form = new PageEditorForm(args);
        Dialogs.OpenWindow(a1, form, f =>
        {
            // The editor fills the working area of the screen that holds a1 and is centred there.
            var rect = Screen.GetWorkingArea(a1);
            form.Width = rect.Width;
            form.Height = rect.Height;
            f.StartPosition = FormStartPosition.CenterScreen;
        });
    }
}
