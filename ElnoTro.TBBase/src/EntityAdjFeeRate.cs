using System;

namespace ElnoTro.TBBase
{
	/// <summary>
	/// 调整后费率对象类
	/// </summary>
	[Serializable]
	public class EntityAdjFeeRate : EntityFeeRate
    {
        /// <summary>
        /// 工时单价对象
        /// </summary>
        public EntityProjManDayNo ProjManDayNo;                 //工时单价对象

        public EntityAdjFeeRate()
		{
		}
    }
}
