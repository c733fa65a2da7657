using System;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;
using Tool.Common;
using ValmeRel;

namespace Main
{
    /// <summary>
    /// The page editor: opens the job's address in a browser that starts with the job's user agent, shows the cookie
    /// and user agent the page ends with, and hands them back through Xweg.D on OK.
    /// </summary>
    internal partial class Tld : Form
    {
        internal Tld(Xweg x)
        {
            InitializeComponent();
            a.Text = x.C?.A1;
            b.Text = x.C?.A2;
            c.Click += delegate
            {
                x.D?.Invoke(new Uvg { A1 = a.Text, A2 = b.Text });
                Close();
            };
            Load += async delegate
            {
                await v.EnsureCoreWebView2Async(await CoreWebView2Environment.CreateAsync(null, Gv.Dr, null));
                Zslvr.B(v, b.Text);
                v.NavigationCompleted += async delegate
                {
                    var cks = await v.CoreWebView2.CookieManager.GetCookiesAsync(v.Source.ToString());
                    if (cks.HasRow())
                        a.Text = string.Join(Nuws.S, cks.OrderBy(p => p.Expires).Select(p => string.Format(Qmnt.C, p.Name, p.Value)));
                    b.Text = v.CoreWebView2.Settings.UserAgent;
                };
                var u = x.B.ToUri();
                if (u != null)
                    v.Source = u;
            };
        }
    }
}
