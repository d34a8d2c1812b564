/*
 * Stores one rate item as a serializable record: a BudgetID text key, the integers Rep4No,
 * EmFeeRateId and ItemId, and two pairs of doubles, StartBase/EndBase and StartValue/EndValue.
 * Every property is backed by its own field, and the setters assign only when the value changes,
 * so a read returns exactly what was last written. Nothing links the pairs, checks that a start is
 * below its end, or requires ItemId to be unique.
 */
using System;

namespace ElnoTro.TBBase
{
    /// <summary>
    /// 仪表安装设备配置费费率项值类
    /// </summary>
    [Serializable]
    public class EmFeeRateItem
    {
        #region -- '设置属性值方法 --
        
        /// <summary>
        /// BudgetID is the only reference-type field, so it reads as null until set, while the
        /// numeric fields read as zero.
        /// </summary>
        private string _BudgetID;

        public string BudgetID
        {
            set
            {
                if (this._BudgetID != value)
                {
                    this._BudgetID = value;
                }
            }
            get { return this._BudgetID; }
        }
   
        private int _Rep4No;

        public int Rep4No
        {
            set
            {
                if (this._Rep4No != value)
                {
                    this._Rep4No = value;
                }
            }
            get { return this._Rep4No; }
        }

        private int _EmFeeRateId;

        public int EmFeeRateId
        {
            set
            {
                if (this._EmFeeRateId != value)
                {
                    this._EmFeeRateId = value;
                }
            }
            get { return this._EmFeeRateId; }
        }

        private Int32 _ItemId;

        public int ItemId
        {
            set
            {
                if (this._ItemId != value)
                {
                    this._ItemId = value;
                }
            }
            get { return this._ItemId; }
        }

        /// <summary>
        /// StartBase and EndBase are stored independently. Code that treats them as a band must
        /// itself handle EndBase below StartBase or equal bounds.
        /// </summary>
        private Double _StartBase;

        public Double StartBase
        {
            set
            {
                if (this._StartBase != value)
                {
                    this._StartBase = value;
                }
            }
            get { return this._StartBase; }
        }

        private Double _EndBase;

        public Double EndBase
        {
            set
            {
                if (this._EndBase != value)
                {
                    this._EndBase = value;
                }
            }
            get { return this._EndBase; }
        }

        private Double _StartValue;

        public Double StartValue
        {
            set
            {
                if (this._StartValue != value)
                {
                    this._StartValue = value;
                }
            }
            get { return this._StartValue; }
        }

        private Double _EndValue;

        public Double EndValue
        {
            set
            {
                if (this._EndValue != value)
                {
                    this._EndValue = value;
                }
            }
            get { return this._EndValue; }
        }

        #endregion
    }
}
