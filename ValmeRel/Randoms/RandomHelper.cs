using System;

namespace ValmeRel.Randoms
{
    /// <summary>
    /// 随机数
    /// </summary>
    public class RandomHelper
    {
        private static readonly Random Rd = new Random();

        /// <summary>
        /// [min, max) 之间的随机整数
        /// </summary>
        public static int New(int min, int max)
        {
            lock (Rd)
            {
                return Rd.Next(min, max);
            }
        }
    }
}
