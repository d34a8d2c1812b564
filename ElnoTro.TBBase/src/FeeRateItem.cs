/*
 * Stores one fee rate item as a serializable record: BudgetID, FeeRateId, ItemId and CatalogId
 * keys, a StartBase/EndBase pair, a StartValue/EndValue pair and three spare text fields. Each
 * property only reads or writes its own field. No bound is checked, and no field depends on
 * another.
 */
using System;

namespace ElnoTro.TBBase
{
    [Serializable]
    public class FeeRateItem
    {


        #region -- '设置属性值方法 --

        /// <summary>
        /// The guarded setters from BudgetID through EndValue only skip assigning an equal value.
        /// BudgetID and CatalogId start as null.
        /// </summary>
        private String _BudgetID;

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

        /// <summary>
        /// FeeRateId and ItemId are plain integers that default to 0, and nothing here enforces
        /// uniqueness within a budget.
        /// </summary>
        private Int32 _FeeRateId;

        public int FeeRateId
        {
            set
            {
                if (this._FeeRateId != value)
                {
                    this._FeeRateId = value;
                }
            }
            get { return this._FeeRateId; }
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

        private String _CatalogId;

        public string CatalogId
        {
            set
            {
                if (this._CatalogId != value)
                {
                    this._CatalogId = value;
                }
            }
            get { return this._CatalogId; }
        }

        /// <summary>
        /// The class accepts any doubles here, including EndBase below StartBase or NaN. Code that
        /// uses the bands has to cope with those cases.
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

        /// <summary>
        /// Unlike the other text fields, the three Reserve fields start as "" and their setters
        /// assign unconditionally. Reading one that was never set gives an empty string rather than
        /// null, but setting null still stores null.
        /// </summary>
        private string _Reserve1 = "";
        /// <summary>
        /// 暂时重载用来储存表达式
        /// </summary>
        public string Reserve1
        {
            get { return _Reserve1; }
            set 
            {  _Reserve1 = value; }
        }
        private string _Reserve2 = "";
        /// <summary>
        /// 暂时重载用来储存表达式
        /// </summary>
        public string Reserve2
        {
            get { return _Reserve2; }
            set
            { _Reserve2 = value; }
        }
        private string _Reserve3 = "";
        /// <summary>
        /// 暂时重载用来储存表达式
        /// </summary>
        public string Reserve3
        {
            get { return _Reserve3; }
            set
            { _Reserve3 = value; }
        }
        #endregion

    }
}
