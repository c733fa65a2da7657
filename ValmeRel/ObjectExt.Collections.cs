using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ValmeRel.TaskExt;

namespace ValmeRel
{
    public static partial class ObjectExt
    {
        /// <summary>
        /// 非null且至少有一个元素
        /// </summary>
        public static bool HasRow<T>(this IEnumerable<T> list) => list != null && list.Any();

        public static bool IsContains<T>(this IEnumerable<T> list, T item) => list != null && list.Contains(item);

        /// <summary>
        /// 忽略大小写包含
        /// </summary>
        public static bool IsContainEqual(this IEnumerable<string> list, string value) => list != null && list.Any(p => p.IsEquals(value));

        public static string ToStr<T>(this IEnumerable<T> list, string separator) => list == null ? string.Empty : string.Join(separator, list);

        public static void Foreach<T>(this IEnumerable<T> items, Action<T> act)
        {
            if (items == null)
            {
                return;
            }
            foreach (var item in items)
            {
                act(item);
            }
        }

        /// <summary>
        /// 转字典：useEx为true时重复键保留第一个，否则后出现的覆盖前面的
        /// </summary>
        public static Dictionary<TKey, TValue> ToDict<TSrc, TKey, TValue>(this IEnumerable<TSrc> src, Func<TSrc, TKey> key, Func<TSrc, TValue> value, bool useEx = false, IEqualityComparer<TKey> comparer = null)
        {
            var dict = new Dictionary<TKey, TValue>(comparer ?? EqualityComparer<TKey>.Default);
            if (src == null)
            {
                return dict;
            }
            foreach (var item in src)
            {
                var k = key(item);
                if (useEx && dict.ContainsKey(k))
                {
                    continue;
                }
                dict[k] = value(item);
            }
            return dict;
        }

        /// <summary>
        /// 转字典（字符串键）：ignoreCase为true时忽略重复键，保留第一个，否则后出现的覆盖前面的
        /// </summary>
        public static Dictionary<string, TValue> ToDict<TSrc, TValue>(this IEnumerable<TSrc> src, Func<TSrc, string> key, Func<TSrc, TValue> value, bool ignoreCase, IEqualityComparer<string> equalityComparer)
        {
            return src.ToDict<TSrc, string, TValue>(key, value, ignoreCase, equalityComparer);
        }

        /// <summary>
        /// 默认比较器的HashSet
        /// </summary>
        public static HashSet<T> ToHashSetNew<T>(this IEnumerable<T> src) => src == null ? new HashSet<T>() : new HashSet<T>(src);

        public static List<T> ToListTop<T>(this IEnumerable<List<T>> src) => src == null ? new List<T>() : src.Where(p => p != null).SelectMany(p => p).ToList();

        /// <summary>
        /// first中键不在second中的项
        /// </summary>
        public static IEnumerable<T> Except<T, T2, TKey>(this IEnumerable<T> first, IEnumerable<T2> second, Func<T, TKey> firstKey, Func<T2, TKey> secondKey)
        {
            var keys = new HashSet<TKey>((second ?? Enumerable.Empty<T2>()).Select(secondKey));
            return (first ?? Enumerable.Empty<T>()).Where(p => !keys.Contains(firstKey(p)));
        }

        public static void ForBatch<T>(this List<T> list, int size, Action<List<T>> act)
        {
            list.ForBatch(size, (items, start, end) => act(items));
        }

        /// <summary>
        /// 分批处理，start、end为该批的起止序号（从1开始）
        /// </summary>
        public static void ForBatch<T>(this List<T> list, int size, Action<List<T>, int, int> act)
        {
            if (list == null || size < 1)
            {
                return;
            }
            for (var i = 0; i < list.Count; i += size)
            {
                var items = list.GetRange(i, Math.Min(size, list.Count - i));
                act(items, i + 1, i + items.Count);
            }
        }

        /// <summary>
        /// 分批并行处理
        /// </summary>
        public static Task RunTaskParallelProcessingAsync<T>(this List<T> list, int threadCount, int batchSize, Func<T, Task> method, Func<List<T>, Task> methods = null, TaskParallelProcessingMessages<T> msg = null, CancellationTokenSource cts = null)
        {
            return TaskParallelProcessing.RunTaskParallelProcessingAsync(list, threadCount, batchSize, method, methods, msg, cts);
        }

        /// <summary>
        /// 等待任务完成，期间每隔intervalMs调用一次onTick（参数为第几次）
        /// </summary>
        public static async Task TaskStatusAsync(this Task task, int intervalMs, Action<int> onTick)
        {
            if (task == null)
            {
                return;
            }
            for (var i = 1; ; i++)
            {
                if (await Task.WhenAny(task, Task.Delay(intervalMs)) == task)
                {
                    break;
                }
                onTick?.Invoke(i);
            }
            await task;
        }

        public static Task TaskStatusAsync(this Task task, int intervalMs, Action onTick)
        {
            return task.TaskStatusAsync(intervalMs, i => onTick?.Invoke());
        }
    }
}
