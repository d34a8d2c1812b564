/*
 * Holds one serializable row of values: identifiers (BudgetID, Rep4No, InSerial, GroupId, EmId), a
 * Chinese and an English name, two flags, a display order, a quantity, several price and total
 * figures, notes and three reserve strings. Each property is a get/set pair over its own private
 * field. No member computes anything, so totals such as TotalPrice or CTotalPrice hold exactly
 * what a caller stored and are not kept in step with Amout, Price or AdjValue. The [Serializable]
 * attribute lets the runtime serialize the whole object, private fields included.
 */
using System;

namespace ElnoTro.TBBase
{
    /// <summary>
    /// 费用
    /// </summary>
    [Serializable]
    public class EmItem
    {
        /// <summary>
        /// Fields with no initializer start at the type default: null for strings, 0 for numbers
        /// and false for flags. Only the three Reserve fields start as empty strings, so on a new
        /// object EmName or Notes reads back null while Reserve1 reads back "".
        /// </summary>
        private string _BudgetID;
        private int _Rep4No;
        private int _InSerial;
        private int _GroupId;
        private int _EmId;
        private string _EmName;
        private string _EmNameE;
        private bool _IsSumValue;
        private bool _IsUseing;
        private int _DisplayNo;
        private string _Standard;
        private string _MetricUnit;
        /// <summary>
        /// Amout and all the price, total and adjustment fields are plain doubles with no range
        /// check. Zero, negatives, NaN and infinity are all stored as given.
        /// </summary>
        private double _Amout;
        private double _Price;
        private double _TotalPrice;
        /// <summary>
        /// The U-suffixed fields form a second set beside Price, TotalPrice and CTotalPrice. No
        /// code here ties any of these pairs to its partner, so setting one leaves the other as it
        /// was.
        /// </summary>
        private double _PriceU;
        private double _TotalPriceU;
        private double _AdjValue;
        private double _CTotalPrice;
        private double _CTotalPriceU;
        private string _Notes;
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
                // The inequality guard only skips a redundant write. String != compares contents,
                // so assigning an equal string keeps the current instance; otherwise the result is
                // the same as a plain assignment.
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
        ///  采购计划序号
        /// </summary>
        public  int Rep4No {
            get { return _Rep4No;  }
            set {
                if (_Rep4No != value)
                    _Rep4No = value;
            }
        }

        /// <summary>
        /// 编号
        /// </summary>
        public  int InSerial {
            get { return _InSerial;  }
            set {
                if (_InSerial != value)
                    _InSerial = value;
            }
        }

        /// <summary>
        /// 费用分类号
        /// </summary>
        public  int GroupId {
            get { return _GroupId;  }
            set {
                if (_GroupId != value)
                    _GroupId = value;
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
        /// 名称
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
        /// 英文名称
        /// </summary>
        public string EmNameE
        {
            get { return _EmNameE; }
            set
            {
                if (_EmNameE != value)
                    _EmNameE = value;
            }
        }

        /// <summary>
        /// 汇总处理标识
        /// </summary>
        public  bool IsSumValue {
            get { return _IsSumValue;  }
            set {
                // IsSumValue is only stored; nothing in this class acts on it when a value is set
                // or read.
                if (_IsSumValue != value)
                    _IsSumValue = value;
            }
        }

        /// <summary>
        /// 使用标识
        /// </summary>
        public  bool IsUseing {
            get { return _IsUseing;  }
            set {
                if (_IsUseing != value)
                    _IsUseing = value;
            }
        }

        /// <summary>
        /// 显示序号
        /// </summary>
        public  int DisplayNo {
            // DisplayNo is a plain int; nothing here keeps it unique or without gaps across rows.
            get { return _DisplayNo;  }
            set {
                if (_DisplayNo != value)
                    _DisplayNo = value;
            }
        }

        /// <summary>
        /// 规格
        /// </summary>
        public string Standard
        {
            get { return _Standard; }
            set
            {
                if (_Standard != value)
                    _Standard = value;
            }
        }

        /// <summary>
        /// 单位
        /// </summary>
        public  string MetricUnit {
            get { return _MetricUnit;  }
            set {
                if (_MetricUnit != value)
                    _MetricUnit = value;
            }
        }

        /// <summary>
        /// 数量
        /// </summary>
        public  double Amout {
            get { return _Amout;  }
            set {
                // For doubles the guard has two edge cases. 0.0 and -0.0 compare equal, so writing
                // -0.0 over 0.0 keeps 0.0. NaN never equals itself, so assigning NaN always
                // writes.
                if (_Amout != value)
                    _Amout = value;
            }
        }

        /// <summary>
        /// 单价
        /// </summary>
        public  double Price {
            get { return _Price;  }
            set {
                if (_Price != value)
                    _Price = value;
            }
        }

        /// <summary>
        /// 投资
        /// </summary>
        public  double TotalPrice {
            // TotalPrice is not derived. With Amout 3 and Price 10 it still returns whatever was
            // last assigned, which is 0 on a new object, not 30.
            get { return _TotalPrice;  }
            set {
                if (_TotalPrice != value)
                    _TotalPrice = value;
            }
        }

        /// <summary>
        /// 固定单价
        /// </summary>
        public  double PriceU {
            get { return _PriceU;  }
            set {
                if (_PriceU != value)
                    _PriceU = value;
            }
        }

        /// <summary>
        /// 固定投资
        /// </summary>
        public  double TotalPriceU {
            get { return _TotalPriceU;  }
            set {
                if (_TotalPriceU != value)
                    _TotalPriceU = value;
            }
        }

        /// <summary>
        /// 调整系数
        /// </summary>
        public  double AdjValue {
            // AdjValue is only stored and is not applied to TotalPrice or CTotalPrice here.
            // Changing it leaves those totals as they were, so any recalculation has to happen in
            // the caller.
            get { return _AdjValue;  }
            set {
                if (_AdjValue != value)
                    _AdjValue = value;
            }
        }

        /// <summary>
        /// 投资合计        
        /// </summary>
        public  double CTotalPrice {
            get { return _CTotalPrice;  }
            set {
                if (_CTotalPrice != value)
                    _CTotalPrice = value;
            }
        }

        /// <summary>
        /// 固定投资合计
        /// </summary>
        public  double CTotalPriceU {
            get { return _CTotalPriceU;  }
            set {
                if (_CTotalPriceU != value)
                    _CTotalPriceU = value;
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
    }
}
