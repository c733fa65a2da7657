using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using LiteDB;

namespace Tool.Common
{
    /// <summary>
    /// A LiteDB file holding one collection per row type. One database is kept open per file, so
    /// the engine's background writes and its reads share it.
    /// </summary>
    internal abstract class LiteDs
    {
        private static readonly ConcurrentDictionary<string, LiteDatabase> Dbs = new ConcurrentDictionary<string, LiteDatabase>(StringComparer.OrdinalIgnoreCase);

        protected LiteDs(string file)
        {
            File = Path.GetFullPath(file);
        }

        internal string File { get; }

        internal LiteDatabase Db => Dbs.GetOrAdd(File, f =>
        {
            Directory.CreateDirectory(Path.GetDirectoryName(f));
            return new LiteDatabase(new ConnectionString { Filename = f, Upgrade = true });
        });

        /// <summary>Closes every database of the folder (and below), so its files can be removed.</summary>
        internal static void Close(string dir)
        {
            var d = Path.GetFullPath(dir);
            foreach (var k in Dbs.Keys.Where(p => p.StartsWith(d, StringComparison.OrdinalIgnoreCase)).ToList())
            {
                if (Dbs.TryRemove(k, out LiteDatabase db))
                {
                    db.Dispose();
                }
            }
        }

        protected ILiteCollection<T> Col<T>() => Db.GetCollection<T>(typeof(T).Name);

        internal List<T> GetList<T>() => Col<T>().FindAll().ToList();

        internal void InsertBulk<T>(List<T> list)
        {
            if (list != null && list.Count > 0)
            {
                Col<T>().InsertBulk(list);
            }
        }

        internal void Update<T>(List<T> list) => Updates(list);

        internal void Updates<T>(List<T> list)
        {
            if (list != null && list.Count > 0)
            {
                Col<T>().Update(list);
            }
        }

        internal void Upserts<T>(List<T> list)
        {
            if (list != null && list.Count > 0)
            {
                Col<T>().Upsert(list);
            }
        }

        internal void Delete<T>(List<int> ids)
        {
            var c = Col<T>();
            foreach (var id in ids ?? new List<int>())
            {
                c.Delete(id);
            }
        }
    }
}
