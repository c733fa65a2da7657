using System;
using Tool.Common;
using ValmeRel.ManageBases;

namespace Main
{
    /// <summary>
    /// Store of the one settings record of type T, in the settings file Tw.Fg under RunSettings.D5.
    /// </summary>
    internal class SettingsStore<T> : LiteDbBase<T> where T : class, new()
    {
        internal SettingsStore() : base(string.Format(Tw.Fg, RunSettings.D5))
        {
        }

        /// <summary>The stored record, or null when none is stored.</summary>
        internal T Get()
        {
            T m = null;
            Excute(c => m = c.FindById(1));
            return m;
        }

        /// <summary>Writes the record over the stored one; false when the write fails.</summary>
        internal bool Save(T m)
        {
            try
            {
                Excute(c => c.Upsert(1, m));
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
