/*
 * Runs an action over and over, forever, with a wait between runs, and keeps the loop alive when
 * the action throws. Each overload awaits an optional first delay, then loops: invoke the action
 * inside try/catch, hand any exception to LogHelper.Fatal, then await the interval. The first
 * overload takes separate start and interval delays. The others use a bool to choose between
 * running at once or after one interval. The generic overloads also pass fixed arguments to the
 * action. The returned task does not complete normally, so callers usually start it without
 * awaiting it.
 */
using System;
using System.Threading.Tasks;

namespace ValmeRel
{
    /// <summary>
    /// 循环处理辅助类
    /// </summary>
    /// <summary>
    /// 不定时循环处理辅助类
    /// </summary>
    public class WhileHelper
    {
        /// <summary>
        ///     启动延时任务
        /// <example>
        ///     WhileHelper.StartAsync(1000,60000, () => LogHelper.FindMail(Business.SystemParameterInfo.Get().SMPP_EMAIL1.Value1, Business.SystemParameterInfo.Get().SMPP_EMAIL1.Value2));
        /// </example>
        /// </summary>
        public static async Task StartAsync(int startDelayMilliseconds, int whileDelayMilliseconds, Action action)
        {
            // A start delay of zero or less skips the first wait, so the first run happens on the
            // caller's thread before StartAsync hands back its task.
            if (startDelayMilliseconds > 0)
                await Task.Delay(startDelayMilliseconds);

            // There is no exit condition. The loop only ends if Task.Delay throws, which faults
            // the returned task.
            while (true)
            {
                // Catching here lets one failed run be logged without stopping later runs.
                try
                {
                    // With a null action nothing is invoked, but the loop still waits on every
                    // pass.
                    action?.Invoke();
                }
                catch (Exception ex)
                {
                    //添加异常日志
                    LogHelper.Fatal(ex.Message, ex);
                }
                // The wait starts after the action finishes, so runs are spaced by run time plus
                // delay. For example, a delay of 60000 and a 5-second action start a run about
                // every 65 seconds. A delay of -1 waits forever; a delay below -1 throws here,
                // outside the try.
                await Task.Delay(whileDelayMilliseconds);
            }
        }

        /// <summary>
        ///   启动延时任务
        /// <example>
        ///     WhileHelper.StartAsync(false, 60000, () => LogHelper.FindMail(Business.SystemParameterInfo.Get().SMPP_EMAIL1.Value1, Business.SystemParameterInfo.Get().SMPP_EMAIL1.Value2));
        /// </example>
        /// </summary>
        public static async Task StartAsync(bool executeImmediately, int millisecondsTimeout, Action action)
        {
            // When executeImmediately is false, one full interval passes before the first run.
            // With 60000, the first call comes after about 60 seconds.
            if (!executeImmediately)
                await Task.Delay(millisecondsTimeout);

            while (true)
            {
                try
                {
                    action?.Invoke();
                }
                catch (Exception ex)
                {
                    //添加异常日志
                    LogHelper.Fatal(ex.Message, ex);
                }
                // The same interval serves as the first wait and as the gap between runs.
                await Task.Delay(millisecondsTimeout);
            }
        }
        /// <summary>
        /// The arguments are captured once, so every run receives the same values or references.
        /// Any change between runs must come from inside the objects passed.
        /// </summary>
        public static async Task StartAsync<T>(bool executeImmediately, int millisecondsTimeout, Action<T> action, T t1)
        {
            if (!executeImmediately)
                await Task.Delay(millisecondsTimeout);

            while (true)
            {
                try
                {
                    action?.Invoke(t1);
                }
                catch (Exception ex)
                {
                    //添加异常日志
                    LogHelper.Fatal(ex.Message, ex);
                }
                await Task.Delay(millisecondsTimeout);
            }
        }

        public static async Task StartAsync<T1, T2>(bool executeImmediately, int millisecondsTimeout, Action<T1, T2> action, T1 t1, T2 t2)
        {
            if (!executeImmediately)
                await Task.Delay(millisecondsTimeout);

            while (true)
            {
                try
                {
                    action?.Invoke(t1, t2);
                }
                catch (Exception ex)
                {
                    //添加异常日志
                    LogHelper.Fatal(ex.Message, ex);
                }
                await Task.Delay(millisecondsTimeout);
            }
        }

        public static async Task StartAsync<T1, T2, T3>(bool executeImmediately, int millisecondsTimeout, Action<T1, T2, T3> action, T1 t1, T2 t2, T3 t3)
        {
            if (!executeImmediately)
                await Task.Delay(millisecondsTimeout);

            while (true)
            {
                try
                {
                    action?.Invoke(t1, t2, t3);
                }
                catch (Exception ex)
                {
                    //添加异常日志
                    LogHelper.Fatal(ex.Message, ex);
                }
                await Task.Delay(millisecondsTimeout);
            }
        }

        public static async Task StartAsync<T1, T2, T3, T4>(bool executeImmediately, int millisecondsTimeout, Action<T1, T2, T3, T4> action, T1 t1, T2 t2, T3 t3, T4 t4)
        {
            if (!executeImmediately)
                await Task.Delay(millisecondsTimeout);

            while (true)
            {
                try
                {
                    action?.Invoke(t1, t2, t3, t4);
                }
                catch (Exception ex)
                {
                    //添加异常日志
                    LogHelper.Fatal(ex.Message, ex);
                }
                await Task.Delay(millisecondsTimeout);
            }
        }

        public static async Task StartAsync<T1, T2, T3, T4, T5>(bool executeImmediately, int millisecondsTimeout, Action<T1, T2, T3, T4, T5> action, T1 t1, T2 t2, T3 t3, T4 t4, T5 t5)
        {
            if (!executeImmediately)
                await Task.Delay(millisecondsTimeout);

            while (true)
            {
                try
                {
                    action?.Invoke(t1, t2, t3, t4, t5);
                }
                catch (Exception ex)
                {
                    //添加异常日志
                    LogHelper.Fatal(ex.Message, ex);
                }
                await Task.Delay(millisecondsTimeout);
            }
        }

        public static async Task StartAsync<T1, T2, T3, T4, T5, T6>(bool executeImmediately, int millisecondsTimeout, Action<T1, T2, T3, T4, T5, T6> action, T1 t1, T2 t2, T3 t3, T4 t4, T5 t5, T6 t6)
        {
            if (!executeImmediately)
                await Task.Delay(millisecondsTimeout);

            while (true)
            {
                try
                {
                    action?.Invoke(t1, t2, t3, t4, t5, t6);
                }
                catch (Exception ex)
                {
                    //添加异常日志
                    LogHelper.Fatal(ex.Message, ex);
                }
                await Task.Delay(millisecondsTimeout);
            }
        }
    }
}
