using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using LiteDB;

namespace Tool.Common
{
    /// <summary>A LiteDB file in a folder holding the rows of one type.</summary>
    internal abstract class LiteDa<T> : LiteDs
    {
        protected LiteDa(string dir, string name) : base(Path.Combine(dir ?? "", name))
        {
        }

        internal List<T> GetList() => GetList<T>();

        internal List<T> GetList(Expression<Func<T, bool>> where) => Col<T>().Find(where).ToList();

        internal bool Add(T item)
        {
            Col<T>().Insert(item);
            return true;
        }

        internal void Add(List<T> list) => InsertBulk(list);

        internal bool Upsert(T item)
        {
            Col<T>().Upsert(item);
            return true;
        }

        internal bool Update(T item) => Col<T>().Update(item);

        internal bool SetIndex<K>(Expression<Func<T, K>> key) => Col<T>().EnsureIndex(key);

        internal void Excute(Action<ILiteCollection<T>> action) => action(Col<T>());
    }
}
