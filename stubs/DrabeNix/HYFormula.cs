// Stand-in for DrabeNix.HYFormula: the maker's library's rounding helpers (Calculate.Round/UpRound/DownRound).
using System;

namespace DrabeNix.HYFormula
{
    /// <summary>
    /// Calculate 按小数位数取舍：digits 为保留的小数位数，负数取整到十、百、千、万位。
    /// 经 decimal 计算，免得 2.675 之类的二进制误差把取舍带偏。
    /// </summary>
    public static class Calculate
    {
        /// <summary>四舍五入</summary>
        public static double Round(double value, int digits)
        {
            decimal scale = (decimal)Math.Pow(10, digits);
            return (double)(Math.Round((decimal)value * scale, MidpointRounding.AwayFromZero) / scale);
        }

        /// <summary>向较大方向进位</summary>
        public static double UpRound(double value, int digits)
        {
            decimal scale = (decimal)Math.Pow(10, digits);
            return (double)(Math.Ceiling((decimal)value * scale) / scale);
        }

        /// <summary>向较小方向进位</summary>
        public static double DownRound(double value, int digits)
        {
            decimal scale = (decimal)Math.Pow(10, digits);
            return (double)(Math.Floor((decimal)value * scale) / scale);
        }
    }
}
