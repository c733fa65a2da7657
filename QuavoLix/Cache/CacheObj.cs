/*
 * Provides the same load-on-miss caching as CacheList, for a single reference-type object.
 * Subclasses supply GetData, and the base stores the result under one key with an absolute expiry
 * of six hours unless another span is given.
 */
using System;
using System.Threading.Tasks;

namespace QuavoLix.Cache
{
    public abstract class CacheObj<T> where T : class
    {
        /// <summary>
        /// 数据查询方式
        /// </summary>
        public abstract T GetData();

        private string CacheKey { get; }

        private TimeSpan TimeSpan { get; }

        protected CacheObj(string cacheKey, TimeSpan? timeSpan = null)
        {
            this.CacheKey = cacheKey;
            TimeSpan = timeSpan ?? TimeSpan.FromHours(6);
        }

        public T GetCache()
        {
            // This path takes no lock, so concurrent misses may each call GetData, and a null
            // result is returned without being stored.
            if (CacheHelper.GetCache(CacheKey, out T list))
            {
                return list;
            }
            list = GetData();
            SetCache(list);
            return list;
        }

        public bool SetCache(T obj)
        {
            if (obj == null)
            {
                return false;
            }
            return CacheHelper.SetCache(CacheKey, obj, TimeSpan);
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
            // Replaces the entry in place; a null from GetData leaves the previous entry and
            // returns false.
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
