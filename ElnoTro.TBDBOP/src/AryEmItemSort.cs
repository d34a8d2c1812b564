/*
 * Sorts EmItem objects by ascending DisplayNo for non-generic sorts; a null or non-EmItem argument
 * compares as equal to anything.
 */
using System.Collections;
using ElnoTro.TBBase;

namespace ElnoTro.TBDBOP
{
	/// <summary>
	/// 数组对表项排序
	/// </summary>
	public class AryEmItemSort : IComparer  
	{  
		#region IComparer 成员

		public int Compare(object x, object y)
		{
            EmItem x1 = x as EmItem;
            EmItem y1 = y as EmItem;
            if (x1 == null || y1 == null)
                return 0;
			if (x1.DisplayNo > y1.DisplayNo)
				return 1;
			if (x1.DisplayNo < y1.DisplayNo)
				return -1;

			return 0;
		}

		#endregion
	}
}
