using System;

namespace ElnoTro.TBCommonIO
{
	/// <summary>
	/// Calculate 按小数位数取舍：digits 为保留的小数位数，负数取整到十、百、千、万位。
	/// </summary>
	public static class Calculate
	{
		/// <summary>四舍五入</summary>
		public static double Round(double value, int digits)
		{
			return Apply(value, digits, d => Math.Round(d, MidpointRounding.AwayFromZero));
		}

		/// <summary>向较大方向进位</summary>
		public static double UpRound(double value, int digits)
		{
			return Apply(value, digits, Math.Ceiling);
		}

		/// <summary>向较小方向进位</summary>
		public static double DownRound(double value, int digits)
		{
			return Apply(value, digits, Math.Floor);
		}

		// 经 decimal 计算，免得 2.675 之类的二进制误差把取舍带偏
		private static double Apply(double value, int digits, Func<decimal, decimal> round)
		{
			decimal scale = (decimal)Math.Pow(10, digits);
			return (double)(round((decimal)value * scale) / scale);
		}
	}
}
