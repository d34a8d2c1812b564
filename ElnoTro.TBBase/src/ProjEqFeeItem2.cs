/*
 * Stores one equipment fee item as a serializable record. It holds key fields, an equipment id,
 * name and unit, counts, a price, a modulus, notes, a sum number and three spare strings. Every
 * setter assigns without comparison, and every getter but one returns its field. EqPriceT is
 * instead derived on each read from EqNoT, EqPrice and Modulus, so it follows those three fields.
 */
using System;

namespace ElnoTro.TBBase
{
	/// <summary>
	/// 功能：设备配置费主表
	/// </summary>	
	[Serializable]
	public class ProjEqFeeItem2
    {
        #region -- '价格要素表属性及方法 --

        private string _BudgetID;

        public string BudgetID
        {
            set { this._BudgetID = value; }
            get { return this._BudgetID; }
        }

        private int _Rep3No;

        public int Rep3No
        {
            set { this._Rep3No = value; }
            get { return this._Rep3No; }
        }

        private int _EqFeeItemNo;

        public int EqFeeItemNo
        {
            set { this._EqFeeItemNo = value; }
            get { return this._EqFeeItemNo; }
        }

        private int _Serial;

        public int Serial
        {
            set { this._Serial = value; }
            get { return this._Serial; }
        }

        private int _EmId;

        public int EmId
        {
            set { this._EmId = value; }
            get { return this._EmId; }
        }
        private string _EmName;

        public string EmName
        {
            set { this._EmName = value; }
            get { return this._EmName; }
        }

        private string _MetricUnit;

        public string MetricUnit
        {
            set { this._MetricUnit = value; }
            get { return this._MetricUnit; }
        }

        /// <summary>
        /// EqNo is stored but does not enter EqPriceT; only EqNoT does.
        /// </summary>
        private Double _EqNo;

        public Double EqNo
        {
            set { this._EqNo = value; }
            get { return this._EqNo; }
        }

        /// <summary>
        /// Modulus defaults to 0, so EqPriceT reads as 0 until Modulus is set, even with a count
        /// and a price in place.
        /// </summary>
        private Double _Modulus;

        public Double Modulus
        {
            set { this._Modulus = value; }
            get { return this._Modulus; }
        }

        private double _EqPrice;

        public double EqPrice
        {
            set { this._EqPrice = value; }
            get { return this._EqPrice; }
        }

        private double _EqNoT;

        public double EqNoT
        {
            set { this._EqNoT = value; }
            get { return this._EqNoT; }
        }

        private Double _EqPriceT;

        public Double EqPriceT
        {
            set { this._EqPriceT = value; }
            // Multiplies the three factors on each read; for example, EqNoT 2, EqPrice 150 and
            // Modulus 1.5 give 450. A zero in any factor gives 0.
            get { return EqNoT * EqPrice * Modulus; }
        }

        private string _Notes;

        public string Notes
        {
            set { this._Notes = value; }
            get { return this._Notes; }
        }

        private Int32 _EqFeeSumNo;

        public Int32 EqFeeSumNo
        {
            set { this._EqFeeSumNo = value; }
            get { return this._EqFeeSumNo; }
        }

        /// <summary>
        /// The three Reserve strings start as "", while the other text fields start as null.
        /// </summary>
        private string _Reserve1 = "";
        /// <summary>
        /// 暂时放置材管费小计项的明细编号
        /// </summary>
        public string Reserve1
        {
            get { return _Reserve1; }
            set
            { _Reserve1 = value; }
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
