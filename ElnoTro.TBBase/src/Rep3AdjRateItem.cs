/*
 * Stores one detail row of an adjusted rate: the BudgetID, Rep3No and RateId keys shared with
 * Rep3AdjRate, its own ItemId, and a StartBase/EndBase pair and a StartValue/EndValue pair. The
 * row is linked to its parent only by equal key values, so callers must keep those values in step.
 * Each setter assigns only when the value differs. No bound or order between the pairs is checked.
 */
using System;

namespace ElnoTro.TBBase
{
    /// <summary>
    /// 逻辑关系:主费率 - 调整后费率 - 调整后费率明细
    /// 库表名称:PROJ_ADJUST_FEERATE_ITEM(项目调整后费率费率指标)
    /// 类的解释:(明细表对应类)
    /// </summary>
    [Serializable]
    public class Rep3AdjRateItem
    {
        #region -- '委托属性值方法 --

        private String _BudgetID;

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

        private Int32 _Rep3No;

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

        /// <summary>
        /// ItemId defaults to 0, and nothing here prevents two rows from having the same four key
        /// values.
        /// </summary>
        private Int32 _ItemId;

        public int ItemId
        {
            get { return _ItemId; }
            set
            {
                if (_ItemId != value)
                {
                    _ItemId = value;
                }
            }
        }

        /// <summary>
        /// The four doubles default to 0, so a row whose bounds and values were never set reads as
        /// all zeros.
        /// </summary>
        private Double _StartBase;

        public double StartBase
        {
            get { return _StartBase; }
            set
            {
                if (_StartBase != value)
                {
                    _StartBase = value;
                }
            }
        }

        private Double _EndBase;

        public double EndBase
        {
            get { return _EndBase; }
            set
            {
                if (_EndBase != value)
                {
                    _EndBase = value;
                }
            }
        }

        private Double _StartValue;

        public double StartValue
        {
            get { return _StartValue; }
            set
            {
                if (_StartValue != value)
                {
                    _StartValue = value;
                }
            }
        }

        private Double _EndValue;

        public double EndValue
        {
            get { return _EndValue; }
            set
            {
                if (_EndValue != value)
                {
                    _EndValue = value;
                }
            }
        }

        #endregion
    }
}
