using LiteDB;
using ValmeRel;

namespace Main
{
    /// <summary>
    /// Store of one settings record of type T (the settings file Tw.Fg under E.D5).
    /// </summary>
    internal class Cda<T> where T : class, new()
    {
        private static string P => string.Format(Tw.Fg, Tool.Common.E.D5).CreateDirByFilePath();

        /// <summary>The stored record, or null when none is stored.</summary>
        internal T Get()
        {
            using var db = new LiteDatabase(P);
            return db.GetCollection<T>(typeof(T).Name).FindById(1);
        }

        /// <summary>Writes the record over the stored one; false when the write fails.</summary>
        internal bool Upone(T m)
        {
            try
            {
                using var db = new LiteDatabase(P);
                db.GetCollection<T>(typeof(T).Name).Upsert(1, m);
                return true;
            }
            catch (System.Exception)
            {
                return false;
            }
        }
    }
}
