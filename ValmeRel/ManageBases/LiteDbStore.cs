using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using LiteDB;

namespace ValmeRel.ManageBases
{
    /// <summary>
    /// LiteDB 数据文件：每次操作打开一次，同一文件的操作依次进行
    /// </summary>
    public abstract class LiteDbStore
    {
        private static readonly ConcurrentDictionary<string, object> Locks = new ConcurrentDictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// 实体的 _id 属性作为文档主键（int 自增）；空字符串按原样保存
        /// </summary>
        protected static readonly BsonMapper Mapper = new IdMapper { EmptyStringToNull = false };

        protected LiteDbStore(string file)
        {
            DbFile = file;
        }

        /// <summary>
        /// 数据文件路径（每次操作时读取，子类可按当前状态重写）
        /// </summary>
        protected virtual string DbFile { get; }

        protected TR Db<TR>(Func<LiteDatabase, TR> act)
        {
            var path = Path.GetFullPath(DbFile.CreateDirByFilePath());
            lock (Locks.GetOrAdd(path, p => new object()))
            {
                using (var db = new LiteDatabase(new ConnectionString { Filename = path, Connection = ConnectionType.Direct }, Mapper))
                {
                    return act(db);
                }
            }
        }

        private class IdMapper : BsonMapper
        {
            protected override MemberInfo GetIdMember(IEnumerable<MemberInfo> members)
            {
                var list = members.ToList();
                return list.FirstOrDefault(p => p.Name == "_id") ?? base.GetIdMember(list);
            }
        }
    }

    /// <summary>
    /// 单集合存储（集合名为实体类型名）
    /// </summary>
    public abstract class LiteDbBase<T> : LiteDbStore
    {
        protected LiteDbBase(string file) : base(file)
        {
        }

        private TR Col<TR>(Func<ILiteCollection<T>, TR> act) => Db(db => act(db.GetCollection<T>(typeof(T).Name)));

        public List<T> GetList() => Col(c => c.FindAll().ToList());

        public List<T> GetList(System.Linq.Expressions.Expression<Func<T, bool>> predicate) => Col(c => c.Find(predicate).ToList());

        /// <summary>
        /// 新增，失败（如主键或唯一索引重复）返回false
        /// </summary>
        public bool Add(T m)
        {
            try
            {
                return Col(c => c.Insert(m) != null);
            }
            catch (LiteException)
            {
                return false;
            }
        }

        public int Add(List<T> list) => Col(c => c.InsertBulk(list));

        /// <summary>
        /// 新增或更新，写入即返回true（LiteDB 的 Upsert 只在新增时为true）
        /// </summary>
        public bool Upsert(T m) => Col(c => { c.Upsert(m); return true; });

        public bool Update(T m) => Col(c => c.Update(m));

        public bool SetIndex<TK>(System.Linq.Expressions.Expression<Func<T, TK>> key) => Col(c => c.EnsureIndex(key));

        /// <summary>
        /// 在打开的集合上执行
        /// </summary>
        public void Excute(Action<ILiteCollection<T>> act) => Col(c =>
        {
            act(c);
            return true;
        });
    }

    /// <summary>
    /// 多集合存储（每个实体类型一个集合）
    /// </summary>
    public abstract class LiteDbsBase : LiteDbStore
    {
        protected LiteDbsBase(string file) : base(file)
        {
        }

        private TR Col<T, TR>(Func<ILiteCollection<T>, TR> act) => Db(db => act(db.GetCollection<T>(typeof(T).Name)));

        public List<T> GetList<T>() => Col<T, List<T>>(c => c.FindAll().ToList());

        public int InsertBulk<T>(List<T> list) => list.HasRow() ? Col<T, int>(c => c.InsertBulk(list)) : 0;

        public int Update<T>(List<T> list) => list.HasRow() ? Col<T, int>(c => c.Update(list)) : 0;

        public int Updates<T>(List<T> list) => Update(list);

        public int Upserts<T>(List<T> list) => list.HasRow() ? Col<T, int>(c => c.Upsert(list)) : 0;

        public int Delete<T>(List<int> ids) => ids.HasRow() ? Col<T, int>(c => ids.Count(id => c.Delete(id))) : 0;
    }
}
