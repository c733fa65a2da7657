using System;

namespace ValmeRel.Maths
{
    /// <summary>
    /// 数学计算
    /// </summary>
    public class MathHelper
    {
        /// <summary>
        /// 按指定小数位向上取整
        /// </summary>
        public static decimal ToRoundUp(decimal value, int decimals)
        {
            var f = (decimal)Math.Pow(10, decimals);
            return Math.Ceiling(value * f) / f;
        }
    }
}
