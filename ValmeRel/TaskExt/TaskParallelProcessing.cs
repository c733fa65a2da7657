/*
 * Runs an async method over every item of a list, with at most threadCount calls in flight, using
 * a SemaphoreSlim. The first overload queues one task per item up front and lets each task wait on
 * the shared semaphore. The second cuts the list into batches, limits task creation in the calling
 * loop, and after each batch starts the optional methods callback on that batch while the next
 * batch runs. AwaitMethods holds back each methods call until the previous one ends. Progress goes
 * out through the Start, Processed, MethodsWait and End callbacks.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace ValmeRel.TaskExt
{
    /// <summary>
    /// 并行处理
    /// 优化，不继续向队列添加数据
    /// 加多一个集合复合处理
    /// </summary>
    internal class TaskParallelProcessing
    {
        /// <summary>
        /// 并行处理
        /// </summary>
        /// <param name="list">并行数据集</param>
        /// <param name="threadCount">单次并行最大执行数</param>
        /// <param name="method">执行方法</param>
        /// <param name="msg">执行状态</param>
        /// <param name="cts">支持取消</param>
        /// <returns></returns>
        internal static async Task RunTaskParallelProcessingAsync<T>(List<T> list, int threadCount, Func<T, Task> method, TaskParallelProcessingMessage<T> msg = null, CancellationTokenSource cts = null)
        {
            // Returns before Start when HasRow is false, so neither Start nor End fires.
            if (!list.HasRow())
            {
                return;
            }

            if (threadCount < 1)
            {
                throw new Exception("threadCount不能小于1");
            }

            if (method == null)
            {
                throw new Exception("method不能为null");
            }

            // A local source only supplies a token, and nothing here cancels it.
            if (cts == null)
            {
                cts = new CancellationTokenSource();
            }

            msg?.Start?.Invoke();

            var processed = msg?.Processed;

            // Both counters are only ever incremented, so run counts items that have begun, not
            // those still running.
            var run = 0;//正在执行的数量
            var finished = 0;//已经完成的数量(可能成功，可能失败，可能取消)

            using (var semaphore = new SemaphoreSlim(threadCount, threadCount))
            {
                List<Task> tasks = new List<Task>();

                foreach (var item in list)
                {
                    //先使用外部变量接中，因为会出现了索引关系问题
                    var sp = semaphore;
                    // Every item gets its task at once; the semaphore, not the loop, keeps the
                    // number of items running method at threadCount. The token passed to Task.Run
                    // and WaitAsync ends a task early once cancellation is requested.
                    var tk = Task.Run(async () =>
                    {
                        //等待信号量
                        await sp.WaitAsync(cts.Token);
                        //如果取消则释放
                        if (cts.IsCancellationRequested)
                        {
                            // If cancellation arrives just after the slot is taken, the slot is
                            // given back, and the item skips method, the counters and Processed.
                            sp.Release();
                            return;
                        }

                        // Processed runs in the finally block, so it also reports items whose
                        // method threw.
                        try
                        {
                            //正在执行的数量
                            Interlocked.Increment(ref run);

                            //处理
                            await method(item);

                        }
                        finally
                        {
                            //已经完成的数量
                            Interlocked.Increment(ref finished);
                            //进度处理
                            processed?.Invoke(item, finished, run);

                            //释放信号量
                            sp.Release();
                        }
                    }, cts.Token);

                    tasks.Add(tk);
                }
                // Throws if any task was cancelled or faulted, and End is then not invoked.
                await Task.WhenAll(tasks.ToArray());
            }

            msg?.End?.Invoke();
        }

        /// <summary>
        /// 并行处理
        /// </summary>
        /// <param name="list">并行数据集</param>
        /// <param name="threadCount">单次并行最大执行数</param>
        /// <param name="batchSize">批量大小</param>
        /// <param name="method">执行方法</param>
        /// <param name="methods">集合统一处理方法</param>
        /// <param name="msg">执行状态</param>
        /// <param name="cts">支持取消</param>
        /// <returns></returns>
        internal static async Task RunTaskParallelProcessingAsync<T>(
            List<T> list,
            int threadCount,
            int batchSize,
            Func<T, Task> method,
            Func<List<T>, Task> methods = null,
            TaskParallelProcessingMessages<T> msg = null,
            CancellationTokenSource cts = null)
        {
            if (!list.HasRow())
            {
                return;
            }

            if (threadCount < 1)
            {
                throw new Exception("threadCount不能小于1");
            }

            if (batchSize < 1)
            {
                throw new Exception("batchSize不能小于1");
            }

            if (method == null)
            {
                throw new Exception("method不能为null");
            }

            if (cts == null)
            {
                cts = new CancellationTokenSource();
            }

            msg?.Start?.Invoke();

            var processed = msg?.Processed;
            var methodsWait = msg?.MethodsWait;
            Task methodsTask = null;
            for (int i = 0; i < list.Count; i += batchSize)
            {
                //分批处理
                var rows = list.GetRange(i, Math.Min(batchSize, list.Count - i));
                // The counters start at the batch offset, so progress carries on across batches:
                // with batchSize 100, the first item to finish in the second batch reports
                // finished as 101.
                var run = i;//正在执行的数量
                var finished = i;//已经完成的数量(可能成功，可能失败，可能取消)

                // Each batch gets a new semaphore, and the loop waits for a slot before creating
                // each task, so at most threadCount tasks of this batch are unfinished at once.
                using (var semaphore = new SemaphoreSlim(threadCount))
                {
                    List<Task> tasks = new List<Task>();

                    foreach (var item in rows)
                    {
                        //等待信号量
                        try
                        {
                            await semaphore.WaitAsync(cts.Token);
                        }
                        catch (OperationCanceledException)
                        {
                            // The items already running still release the semaphore, so they end
                            // before the using disposes it.
                            await Task.WhenAny(Task.WhenAll(tasks.ToArray()));
                            // WhenAny never rethrows a fault of the task it wraps, so the
                            // cancellation is what reaches the caller, and End is skipped.
                            throw;
                        }


                        //先使用外部变量接中，因为会出现了索引关系问题
                        var t = Task.Run(async () =>
                        {
                            // Unlike in the first overload, Processed runs after the finally
                            // block, so an item whose method threw is counted but not reported,
                            // and its fault comes out of WhenAll.
                            try
                            {
                                //正在执行的数量
                                Interlocked.Increment(ref run);

                                //处理
                                await method(item);
                            }
                            finally
                            {
                                //释放信号量
                                semaphore.Release();
                                //已经完成的数量
                                Interlocked.Increment(ref finished);
                            }

                            //进度处理
                            processed?.Invoke(item, finished, run);
                        }, cts.Token);

                        tasks.Add(t);
                    }
                    await Task.WhenAll(tasks.ToArray());
                } 


                //统一处理
                if (methods != null)
                {
                    // The previous batch's methods task must finish before this batch's task
                    // starts, and the new task keeps running during the next batch. With three
                    // batches, methods(b1) overlaps the items of b2, and methods(b3) is awaited
                    // after the loop.
                    await AwaitMethods(methodsTask, methodsWait);

                    //开新的线程跑 不用await，继续抓下一个批处理，跑完再解释
                    methodsTask = methods(rows);
                }
            }

            //结束
            await AwaitMethods(methodsTask, methodsWait);

            msg?.End?.Invoke();
        }

        /// <summary>
        /// 检测执行方法
        /// </summary>
        /// <param name="tk"></param>
        /// <param name="methodsWait"></param>
        /// <returns></returns>
        private static async Task AwaitMethods(Task tk, Action<string> methodsWait)
        {
            // tk is null on the first batch and whenever methods is null.
            if (tk == null)
            {
                return;
            }

            // Polls once a second and reports i % 10 dots on each miss. After 3 seconds
            // methodsWait gets "...", and on the tenth second an empty string. A fault of tk is
            // thrown on to the caller.
            for (int i = 1; i < int.MaxValue; i++)
            {
                var t = await Task.WhenAny(tk, Task.Delay(1000));
                if (t == tk)
                {
                    await tk;
                    break;
                }
                methodsWait?.Invoke(new string('.', i % 10));
            }
        }
    }


    /// <summary>
    /// 状态消息
    /// </summary>
    public class TaskParallelProcessingMessage<T>
    {
        /// <summary>
        /// 开始
        /// </summary>
        public Action Start { get; set; }


        /// <summary>
        /// 已经处理 T为参数，Int为已处理的数量,Int为正在处理的数量
        /// </summary>
        public Action<T, int, int> Processed { get; set; }

        /// <summary>
        /// 结束
        /// </summary>
        public Action End { get; set; }
    }


    /// <summary>
    /// Adds MethodsWait, which only the batched overload reads, to report a methods task that is
    /// still running.
    /// </summary>
    public class TaskParallelProcessingMessages<T> : TaskParallelProcessingMessage<T>
    {
        /// <summary>
        /// 方法等待回调
        /// </summary>
        public Action<string> MethodsWait { get; set; }
    }

}
