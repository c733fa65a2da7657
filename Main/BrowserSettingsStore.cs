namespace Main
{
    using System;
    using Tool.Models;
    using Tool.Handler;
    using System.Linq;
    using System.Threading;
    using System.Windows.Forms;
    using ValmeRel;
    using Tool.Common;

    internal class BrowserSettingsStore
    {
        /// <summary>
        /// Runs only when pv.F is set. The stored settings are written back before K is built, and
        /// K.A starts from pm.Settings.C2.
        /// </summary>
        internal static void Init(BrowserContext pm, BrowserView pv, BrowserOpenArgs pr)
        {
            if (!pv.F)
            {
                return;
            }
            pm.Settings = LoadOrCreate(pm, pr);
            BrowserSettingsStore.Save(pm);
            pm.Recording = new RecordingSwitch()
            {
                A = pm.Settings.C2,
                ShowCount = (n) =>
                {
                    pm.RecordedCountLabel.Text = String.Format(RecordedCountText.Format, n);
                },
                ShowUrl = (s) =>
                {
                    pm.MessageLabel.Text = s;
                }
            };
            // When Recording.A is false the session is cancelled and Cancellation keeps whatever it held before.
            if (!pm.Recording.A)
            {
                BrowserExt.Cancel(pm);
                return;
            }
            pm.Cancellation = new CancellationTokenSource();
        }

        /// <summary>
        /// 配置初始化
        /// </summary>
        private static Fpph LoadOrCreate(BrowserContext pm, BrowserOpenArgs pr)
        {
            BrowserSettingsDb db = new BrowserSettingsDb(Gv.Dr);
            // The newest row by _id wins; only when none exists is one created through BrowserSettingsSetup.CreateDefault.
            Fpph p = db.GetList().OrderByDescending((m) => m._id).FirstOrDefault();
            if (p != null)
            {
                return p;
            }
            p = BrowserSettingsSetup.CreateDefault(pm, pr);
            if (db.Add(p))
            {
                return p;
            }
            p._id = -1; // 设置主键注入不了
            return p;
        }

        internal static bool Save(BrowserContext pm)
        {
            return new BrowserSettingsDb(Gv.Dr).Upsert(pm.Settings);
        }
    }

    internal class TextFileTypes
    {
        /// <summary>
        /// 文本类型集合
        /// </summary>
        private static System.Collections.Generic.HashSet<Int32> Cached
        {
            get;
            set;
        }

        private static System.Collections.Generic.HashSet<Int32> Types
        {
            get
            {
                if (Cached != null)
                {
                    return Cached;
                }
                Cached = new System.Collections.Generic.HashSet<Int32>()
                {
                    1,
                    3,
                    2,
                    7,
                    8,
                    9,
                    11
                };
                return Cached;
            }
        }

        /// <summary>
        /// Types fills the set on first read and reuses it afterwards.
        /// </summary>
        internal static bool IsText(Int32 fileType)
        {
            return TextFileTypes.Types.Contains(fileType);
        }
    }
}
