/*
 * Describes one adjusted rate as a serializable record with no behavior of its own. BudgetID and
 * Rep3No tie it to a main rate, and RateId identifies this adjusted rate; Rep3AdjRateItem rows
 * repeat these three keys along with their own ItemId. RateType selects which of Ratevalue or
 * Formula is meaningful, and FeeRateBase holds the banding mode code. StartSlope and LastSlope are
 * stored alongside them as plain doubles. Every setter assigns only when the value differs.
 */
using System;

namespace ElnoTro.TBBase
{
    /// <summary>
    /// 逻辑关系:主费率 - 调整后费率 - 调整后费率明细
    /// 库表名称:PROJ_ADJUST_FEERATES(项目调整后费率主表)
    /// 类的解释:(主表对应类)
    /// </summary>
    [Serializable]
    public class Rep3AdjRate
    {
        #region -- '定义变量 --

        private String _BudgetID;

        /// <summary>
        /// 项目标识
        /// </summary>
        public string BudgetID
        {
            get { return _BudgetID; }
            set
            {
                if (_BudgetID != value)
                {
                    _BudgetID = value;
                }
            }
        }

        /// <summary>
        /// Rep3No repeats the main rate's key by value only. No object reference links this record
        /// to the main rate, so the code that loads or saves them must keep the two in step.
        /// </summary>
        private Int32 _Rep3No;

        /// <summary>
        /// 对应于主费率主键
        /// </summary>
        public int Rep3No
        {
            get { return _Rep3No; }
            set
            {
                if (_Rep3No != value)
                {
                    _Rep3No = value;
                }
            }
        }

        private Int32 _RateId;

        /// <summary>
        /// 预增加1个调整后费率的主键
        /// </summary>
        public int RateId
        {
            get { return _RateId; }
            set
            {
                if (_RateId != value)
                {
                    _RateId = value;
                }
            }
        }

        private String _RateName;

        public string RateName
        {
            get { return _RateName; }
            set
            {
                if (_RateName != value)
                {
                    _RateName = value;
                }
            }
        }

        /// <summary>
        /// Any integer is accepted here, not just 1 or 2. The class does not clear Ratevalue or
        /// Formula when RateType changes, so both may hold data at once.
        /// </summary>
        private Int32 _RateType;

        /// <summary>
        /// 对应费率主表，1:费率，2:计算公式
        /// </summary>
        public int RateType
        {
            get { return _RateType; }
            set
            {
                if (_RateType != value)
                {
                    _RateType = value;
                }
            }
        }

        /// <summary>
        /// Ratevalue defaults to 0, which cannot be told apart from an explicit zero rate.
        /// </summary>
        private Double _Ratevalue;

        /// <summary>
        /// 如果RateType=1，表示费率值
        /// </summary>
        public double Ratevalue
        {
            get { return _Ratevalue; }
            set
            {
                if (_Ratevalue != value)
                {
                    _Ratevalue = value;
                }
            }
        }

        /// <summary>
        /// Formula and Notes2 start as null, so code that reads them when RateType is 2 has to
        /// handle a record where they were never filled.
        /// </summary>
        private String _Formula;

        /// <summary>
        /// 如果RateType=2,表示计算公式
        /// </summary>
        public string Formula
        {
            get { return _Formula; }
            set
            {
                if (_Formula != value)
                {
                    _Formula = value;
                }
            }
        }

        private String _Notes2;

        /// <summary>
        /// 计算基数表达式
        /// </summary>
        public string Notes2
        {
            get { return _Notes2; }
            set
            {
                if (_Notes2 != value)
                {
                    _Notes2 = value;
                }
            }
        }

        /// <summary>
        /// Any string is accepted here; a value other than "A" or "B", including null, is simply
        /// stored.
        /// </summary>
        private String _FeeRateBase;

        /// <summary>
        /// 费率分档方式 A:累进制 B:分档制
        /// </summary>
        public string FeeRateBase
        {
            get { return _FeeRateBase; }
            set
            {
                if (_FeeRateBase != value)
                {
                    _FeeRateBase = value;
                }
            }
        }

        /// <summary>
        /// The two slopes are independent doubles with no sign or range check, and both default to
        /// 0.
        /// </summary>
        private double _LastSlope;

        /// <summary>
        /// 尾递减
        /// </summary>
        public double LastSlope
        {
            get { return _LastSlope; }
            set
            {
                if (_LastSlope != value)
                {
                    _LastSlope = value;
                }
            }
        }

        private double _StartSlope;

        /// <summary>
        /// 首递增
        /// </summary>
        public double StartSlope
        {
            get { return _StartSlope; }
            set
            {
                if (_StartSlope != value)
                {
                    _StartSlope = value;
                }
            }
        }

        private String _Notes;

        public string Notes
        {
            get { return _Notes; }
            set
            {
                if (_Notes != value)
                {
                    _Notes = value;
                }
            }
        }

        #endregion
    }
}
