using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ValmeRel;
using Tool.Common;

namespace Main
{
    /// <summary>
    /// Helpers of the job screens that JobFormSetup.Wire calls as extensions.
    /// </summary>
    internal static class JobScreenExtensions
    {
        /// <summary>
        /// The locked first number field (edition without the feature): a click says why.
        /// </summary>
        internal static void Sfd(this UserControl uc, TextBox tb)
        {
            tb.Click += (s, e) => Dialogs.Message(uc, Wa.Tg, 1000);
        }

        /// <summary>
        /// The locked second number field, as Sfd.
        /// </summary>
        internal static void Sfp(this UserControl uc, TextBox tb)
        {
            uc.Sfd(tb);
        }

        /// <summary>
        /// Called on every edit of the output folder box.
        /// </summary>
        internal static void OnOutputFolderChanged(this UserControl uc, string path)
        {
        }

        /// <summary>
        /// The non-blank lines of a text file, trimmed.
        /// </summary>
        internal static List<string> ReadNonBlankLines(this string path)
        {
            return File.ReadAllLines(path).Select(p => p.Trim()).Where(p => p.Length > 0).ToList();
        }

        /// <summary>
        /// Parses "key: value" lines. Lines without a key before ':' are listed in errors, and
        /// then the result is false.
        /// </summary>
        internal static bool TryParseKeyValues(this string s, out List<KeyValue> kl, out string errors)
        {
            kl = new List<KeyValue>();
            var bad = new List<string>();
            foreach (var line in s.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
            {
                var i = line.IndexOf(':');
                if (i <= 0)
                {
                    bad.Add(line);
                    continue;
                }

                kl.Add(new KeyValue { Key = line.Substring(0, i).Trim(), Value = line.Substring(i + 1).Trim() });
            }

            errors = string.Join(Environment.NewLine, bad);
            return bad.Count == 0;
        }
    }
}
