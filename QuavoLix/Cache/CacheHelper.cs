/*
 * Wraps the ASP.NET HttpRuntime.Cache with typed reads, writes that refuse null values, removal,
 * key listing and a load-through helper. Writes either have no expiry or an absolute expiry; the
 * TimeSpan overload derives that expiry from the current time. TryGetFromCache combines GetCache,
 * a caller-supplied loader and SetCache under one process-wide lock, so a thread that waited on
 * the lock can reuse a value the first thread stored.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Caching;

namespace QuavoLix.Cache
{
    /// <summary>
    /// 缓存
    /// </summary>
    public class CacheHelper
    {
        /// <summary>
        /// A single lock shared by every key in TryGetFromCache, so a slow loader for one key also
        /// delays loads for all other keys.
        /// </summary>
        private static readonly object LoadLock = new Object();

        /// <summary>
        /// 获取缓存
        /// </summary>
        /// <typeparam name="T">类型</typeparam>
        /// <param name="cacheKey">缓存的key</param>
        /// <param name="m">结果值</param>
        /// <returns>缓存存在并获取成功返回true，缓存不存在或获取失败返回false</returns>
        public static bool GetCache<T>(string cacheKey, out T m)
        {
            var objCache = HttpRuntime.Cache[cacheKey];
            if (objCache == null)
            {
                m = default(T);
                return false;
            }

            // A value of another type under the key counts as a miss instead of an invalid cast;
            // for example, a cached List<int> read as string gives false and null.
            if (objCache is T)
            {
                m = (T)objCache;
                return true;
            }

            m = default(T);
            return false;
        }

        /// <summary>
        /// 保存缓存
        /// </summary>
        /// <typeparam name="T">类型</typeparam>
        /// <param name="cacheKey">缓存的key</param>
        /// <param name="objObject">存储值</param>
        /// <returns>保存成功返回true，保存失败返回false</returns>
        public static bool SetCache<T>(string cacheKey, T objObject)
        {
            if (objObject == null)
            {
                return false;
            }

            // Insert overwrites any existing entry for the key, and this overload sets no expiry,
            // so the entry stays until it is removed or the runtime evicts it.
            HttpRuntime.Cache.Insert(cacheKey, objObject);
            return true;
        }

        /// <summary>
        ///  保存缓存
        /// </summary>
        /// <typeparam name="T">类型</typeparam>
        /// <param name="cacheKey">缓存的key</param>
        /// <param name="objObject">存储值</param>
        /// <param name="timeout">过期的时间范围</param>
        /// <returns>保存成功返回true，保存失败返回false</returns>
        public static bool SetCache<T>(string cacheKey, T objObject, TimeSpan timeout)
        {
            if (objObject == null)
            {
                return false;
            }
            // Turns the relative timeout into an absolute local time, for example 10:00 plus 30
            // minutes gives 10:30; a zero or negative timeout makes the DateTime overload return
            // false without caching.
            return SetCache(cacheKey, objObject, DateTime.Now.Add(timeout));
        }

        /// <summary>
        ///  保存缓存
        /// </summary>
        /// <typeparam name="T">类型</typeparam>
        /// <param name="cacheKey">缓存的key</param>
        /// <param name="objObject">存储值</param>
        /// <param name="absoluteExpiration">过期的时间</param>
        /// <returns>保存成功返回true，保存失败返回false</returns>
        public static bool SetCache<T>(string cacheKey, T objObject, DateTime absoluteExpiration)
        {
            if (objObject == null || absoluteExpiration <= DateTime.Now)
            {
                return false;
            }
            // The expiry is converted to UTC before insertion. With no sliding expiration and
            // NotRemovable priority, the entry leaves only at that time or by explicit removal,
            // not when the server frees memory.
            HttpRuntime.Cache.Insert(cacheKey, objObject, null, absoluteExpiration.ToUniversalTime(), TimeSpan.Zero, CacheItemPriority.NotRemovable, null);
            return true;
        }

        /// <summary>
        /// 移除指定数据缓存
        /// </summary>
        /// <param name="cacheKey">缓存的key</param>
        public static void RemoveCache(string cacheKey) => HttpRuntime.Cache.Remove(cacheKey);

        /// <summary>
        /// 移除全部缓存
        /// </summary>
        public static void RemoveAllCache()
        {
            var cache = HttpRuntime.Cache;
            var cacheEnum = cache.GetEnumerator();
            while (cacheEnum.MoveNext())
            {
                if (cacheEnum.Key != null)
                {
                    // Clears every entry in the process-wide cache, including entries stored by
                    // code other than this helper.
                    cache.Remove(cacheEnum.Key.ToString());
                }
            }
        }

        /// <summary>
        ///  查询所有缓存的key
        /// </summary>
        /// <returns></returns>
        public static List<string> GetAllCacheKeys()
        {
            var cacheKeys = new List<string>();
            var cacheEnum = HttpRuntime.Cache.GetEnumerator();
            while (cacheEnum.MoveNext())
            {
                if (cacheEnum.Key != null)
                {
                    cacheKeys.Add(cacheEnum.Key.ToString());
                }
            }

            return cacheKeys;
        }

        public static T TryGetFromCache<T>(string key, TimeSpan ts, Func<T> method)
        {
            T t;
            if (GetCache(key, out t))
            {
                return t;
            }
            if (method == null)
            {
                return default(T);
            }

            lock (LoadLock)
            {
                // Checked again inside the lock, so a thread that waited while another loaded the
                // same key finds the stored value instead of calling method again.
                if (GetCache(key, out t))
                {
                    return t;
                }

                var val = method();

                // The SetCache result is ignored, so a null result or a non-positive ts is
                // returned uncached and the next call loads again.
                SetCache(key, val, ts);

                return val;
            }
        }
    }
}
