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
internal class Saae
{
    internal static void A(UserControl a1, TextBoxBase a2, TextBox b2, TextBox b4, Action act = null)
    {
        // If the WebView2 runtime is missing, the installer form Pls is offered. ok is read right
        // after Confirm returns, so only a callback that has already run by then stops the editor.
        if (!WebView2Helper.IsInstalledRuntime())
        {
            var ok = false;
            Oen.Confirm(a1, So.Ul, () =>
            {
                ok = true;
                Oen.Of(a1, new Pls(), null);
            }, () => { });
            if (ok)
            {
                return;
            }
        }

        // Either text box may be null: it then sends null and is not written back.
        Xweg h1 = new Xweg
        {
            B = Scqv.Gml(a2),
            C = new Uvg
            {
                A1 = b2?.Text,
                A2 = b4?.Text
            },
            D = result =>
            {
                // act runs before the text boxes are updated.
                act?.Invoke();
                if (b2 != null)
                {
                    b2.Text = result.A1;
                }

                if (b4 != null)
                {
                    b4.Text = result.A2;
                }
            }
        };
        Tld form = new Tld(h1);
        Oen.Of(a1, form, f =>
        {
            // The editor fills the working area of the screen that holds a1 and is centred there.
            var rect = Screen.GetWorkingArea(a1);
            form.Width = rect.Width;
            form.Height = rect.Height;
            f.StartPosition = FormStartPosition.CenterScreen;
        });
    }
}
