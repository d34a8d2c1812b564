/*
 * Adds a public EmNo field, null until set, to EntityFeeRate.
 */
using System;

namespace ElnoTro.TBBase
{
	/// <summary>
	/// 器材费费率实体
	/// </summary>
	[Serializable]
	public class EntityEmFeeRate : EntityFeeRate
	{
		public EntityEmNo EmNo;
	}
}
