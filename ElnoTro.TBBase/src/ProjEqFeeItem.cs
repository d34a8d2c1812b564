/*
 * Holds one serializable equipment fee detail row. It carries identifiers (BudgetID, Rep3No,
 * EqFeeItemNo, Serial, EqFeeSumNo), a fee id and name, a unit, a quantity, a coefficient, a unit
 * price, a total quantity, notes and three reserve strings. Every property stores its value as
 * given except EqPriceT, which is computed on each read from EqNoT, EqPrice and Modulus.
 */
using System;

namespace ElnoTro.TBBase
{
    /// <summary>
    /// 工程设备费明细表
    /// </summary>
    [Serializable]
    public class ProjEqFeeItem
    {
        /// <summary>
        /// Strings other than the reserve fields start null; numeric fields start at 0.
        /// </summary>
        private string _BudgetID;
        private int _Rep3No;
        private int _EqFeeItemNo;
        private int _Serial;
        private int _EmId;
        private string _EmName;
        private string _MetricUnit;
        private double _EqNo;
        /// <summary>
        /// _Modulus starts at 0, and EqPriceT multiplies by it. A new row therefore reports a total
        /// of 0 until Modulus is set, for instance to 1.
        /// </summary>
        private double _Modulus;
        private double _EqPrice;
        /// <summary>
        /// _EqNoT is independent of _EqNo; nothing here multiplies _EqNo into it, so callers set
        /// the total quantity themselves.
        /// </summary>
        private double _EqNoT;
        private double _EqPriceT;
        private string _Notes;
        private int _EqFeeSumNo;
        private string _Reserve1 = "";
        private string _Reserve2 = "";
        private string _Reserve3 = "";

        /// <summary>
        /// Reserve1
        /// </summary>
        public string Reserve1
        {
            get { return _Reserve1; }
            set
            {
                if (_Reserve1 != value)
                    _Reserve1 = value;
            }
        }

        /// <summary>
        /// Reserve2
        /// </summary>
        public string Reserve2
        {
            get { return _Reserve2; }
            set
            {
                if (_Reserve2 != value)
                    _Reserve2 = value;
            }
        }

        /// <summary>
        /// Reserve3
        /// </summary>
        public string Reserve3
        {
            get { return _Reserve3; }
            set
            {
                if (_Reserve3 != value)
                    _Reserve3 = value;
            }
        }

        /// <summary>
        /// 预算ID
        /// </summary>
        public  string BudgetID {
            get { return _BudgetID;  }
            set {
                if (_BudgetID != value)
                    _BudgetID = value;
            }
        }

        /// <summary>
        /// 采购计划序号
        /// </summary>
        public  int Rep3No {
            get { return _Rep3No;  }
            set {
                if (_Rep3No != value)
                    _Rep3No = value;
            }
        }

        /// <summary>
        /// 编号
        /// </summary>
        public  int EqFeeItemNo {
            get { return _EqFeeItemNo;  }
            set {
                if (_EqFeeItemNo != value)
                    _EqFeeItemNo = value;
            }
        }

        /// <summary>
        /// 附表2来源序号
        /// </summary>
        public  int Serial {
            get { return _Serial;  }
            set {
                // Serial is stored as given; nothing keeps it unique among rows.
                if (_Serial != value)
                    _Serial = value;
            }
        }

        /// <summary>
        /// 费用ID
        /// </summary>
        public  int EmId {
            get { return _EmId;  }
            set {
                if (_EmId != value)
                    _EmId = value;
            }
        }

        /// <summary>
        /// 费用名称
        /// </summary>
        public string EmName
        {
            get { return _EmName; }
            set
            {
                if (_EmName != value)
                    _EmName = value;
            }
        }

        /// <summary>
        /// 单位
        /// </summary>
        public string MetricUnit
        {
            get { return _MetricUnit; }
            set
            {
                if (_MetricUnit != value)
                    _MetricUnit = value;
            }
        }

        /// <summary>
        /// 取费数值
        /// </summary>
        public  double EqNo {
            get { return _EqNo;  }
            set {
                // The double comparison is exact, so the guard skips only values equal to the
                // current one, and it treats 0.0 and -0.0 as equal.
                if (_EqNo != value)
                    _EqNo = value;
            }
        }

        /// <summary>
        /// 调整系数
        /// </summary>
        public  double Modulus {
            get { return _Modulus;  }
            set {
                if (_Modulus != value)
                    _Modulus = value;
            }
        }

        /// <summary>
        /// 单价
        /// </summary>
        public  double EqPrice {
            get { return _EqPrice;  }
            set {
                if (_EqPrice != value)
                    _EqPrice = value;
            }
        }

        /// <summary>
        /// 合计数量
        /// </summary>
        public  double EqNoT {
            // EqNoT feeds EqPriceT directly, so a change here changes the reported total on the
            // next read with no further call.
            get { return _EqNoT;  }
            set {
                if (_EqNoT != value)
                    _EqNoT = value;
            }
        }

        /// <summary>
        /// 合计数值
        /// </summary>
        public  double EqPriceT {
            // The total is derived, not stored: EqNoT × EqPrice × Modulus, computed on each read.
            // Example: EqNoT 4, EqPrice 150 and Modulus 1.5 give 900. EqNo is not part of the
            // product.
            get { return EqNoT * EqPrice * Modulus;  }
            set {
                if (_EqPriceT != value)
                    _EqPriceT = value;
            }
        }

        /// <summary>
        /// 备注
        /// </summary>
        public string Notes
        {
            get { return _Notes; }
            set
            {
                if (_Notes != value)
                    _Notes = value;
            }
        }

        /// <summary>
        /// 2.0附表2设备本体费用汇总表
        /// </summary>
        public int EqFeeSumNo
        {
            get { return _EqFeeSumNo; }
            set
            {
                // EqFeeSumNo is a plain number; nothing here checks that a summary row with that
                // number exists.
                if (_EqFeeSumNo != value)
                    _EqFeeSumNo = value;
            }
        }

    }
}
