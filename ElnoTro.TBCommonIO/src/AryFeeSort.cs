/*
 * Orders EntityFee objects by ascending FeeLayer for IComparer-based sorts; a null on either side
 * counts as equal.
 */
using System;
using System.Collections;
using ElnoTro.TBBase;

namespace ElnoTro.TBCommonIO
{
	/// <summary>
	/// AryFeeSort 费用序列层号排序帮助类
	/// </summary>
	public class AryFeeSort:IComparer
	{
		public int Compare(object x,object y)
		{
			if (x == null || y == null)
			{
				return 0;
			}

			EntityFee feeX = x as EntityFee;
			EntityFee feeY = y as EntityFee;
		
			return feeX.FeeLayer.CompareTo(feeY.FeeLayer);
		}


	}
}
