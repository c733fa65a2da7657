/*
 * Base class for a list kept in HttpRuntime.Cache under one key. A subclass supplies GetData; the
 * base loads it on a miss and stores it through CacheHelper with an absolute expiry. The entry can
 * also be removed or reloaded on demand.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Threading.Tasks;

namespace QuavoLix.Cache
{
    public abstract class CacheList<T>
    {
        /// <summary>
        /// 数据查询方式
        /// </summary>
        public abstract List<T> GetData();

        private string CacheKey { get; }

        private TimeSpan TimeSpan { get; }

        protected CacheList(string cacheKey, TimeSpan? timeSpan = null)
        {
            this.CacheKey = cacheKey;
            TimeSpan = timeSpan ?? TimeSpan.FromHours(6);
        }

        public List<T> GetCache()
        {
            // A miss, or an entry of another type under the key, calls GetData; a null result is
            // returned but not stored, so the next call queries again.
            if (CacheHelper.GetCache(CacheKey, out List<T> list))
            {
                return list;
            }
            list = GetData();
            SetCache(list);
            return list;
        }

        public bool SetCache(List<T> list)
        {
            if (list == null)
            {
                return false;
            }
            return CacheHelper.SetCache(CacheKey, list, TimeSpan);
        }

        public void RemoveCache()
        {
            CacheHelper.RemoveCache(CacheKey);
        }

        /// <summary>
        /// 清除数据缓存 并重新缓存数据
        /// </summary>
        /// <returns></returns>
        public bool RefreshCache()
        {
            // Overwrites the entry without removing it first; if GetData returns null, the old
            // entry stays in place and false is returned.
            var list = GetData();
            return SetCache(list);
        }

        /// <summary>
        /// 清除数据缓存 并重新缓存数据
        /// </summary>
        /// <returns></returns>
        public async Task<bool> RefreshCacheAsync()
        {
            return await Task.Run<bool>(RefreshCache);
        }
    }
}
