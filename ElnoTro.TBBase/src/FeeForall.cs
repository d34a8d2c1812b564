/*
 * Holds one serializable fee row for a budget: identifiers, a layer string, names, a unit, two fee
 * values, rounding settings, five flags, a formula with its dependency strings, notes and three
 * reserve strings. Every property is a guarded pass-through to its own field. Nothing here
 * evaluates Formula, applies RoundType or DotPos, or ties FeeValue to FeeValueU, so these values
 * mean only what the caller stores in them.
 */
using System;
namespace ElnoTro.TBBase
{
    /// <summary>
    /// 费用
    /// </summary>
    [Serializable]
    public class FeeForall
    {
        /// <summary>
        /// BudgetID, FeeLayer, MetricUnit, InputCode and FeeNameNote have no initializer and read
        /// back null on a new object. FeeName, Formula, FeeDepOn, Notes and the reserve strings
        /// start as "". Code that formats or compares these strings has to allow for both cases.
        /// </summary>
        private string _BudgetID;
        private int _FeeId;
        private string _FeeLayer;
        private string _MetricUnit;
        private string _InputCode;
        private string _FeeNameNote;
        private double _FeeValue;
        private double _FeeValueU;
        /// <summary>
        /// RoundType and DotPos start at 0 and are stored without range checks, so a negative
        /// DotPos is accepted as given.
        /// </summary>
        private int _RoundType;
        private int _DotPos;
        /// <summary>
        /// All five flags start false, and none is set from another.
        /// </summary>
        private bool _IsInclude;
        private bool _CanDelete;
        private bool _IsInternalUse;
        private bool _IsDisplay;
        private bool _IsTable1Define;
        private string _FeeName = "";
        private string _Formula = "";
        private string _FeeDepOn = "";
        private string _Notes = "";
        private string _strCalcDepOn = "";
        /// <summary>
        /// This field backs FeeDepOnDisp and is held apart from FeeDepOn, so setting one never
        /// updates the other.
        /// </summary>
        private string _strFeeDepOnDisp = "";
        private string _Reserve1 = "";
        private string _Reserve2 = "";
        private string _Reserve3 = "";

         /// <summary>
        /// 预算ID
        /// </summary>
        public  string BudgetID {
            get { return _BudgetID;  }
            set {
                // String != compares contents, so assigning an equal string keeps the current
                // instance. Assigning null over a value, or a value over null, does write.
                if (_BudgetID != value)
                    _BudgetID = value;
            }
        }

        /// <summary>
        /// 费用ID
        /// </summary>
        public  int FeeId {
            // FeeId is not checked for uniqueness; two rows may carry the same FeeId without this
            // class noticing.
            get { return _FeeId;  }
            set {
                if (_FeeId != value)
                    _FeeId = value;
            }
        }

        /// <summary>
        /// 费用层次关系标志
        /// </summary>
        public  string FeeLayer {
            get { return _FeeLayer;  }
            set {
                if (_FeeLayer != value)
                    _FeeLayer = value;
            }
        }

        /// <summary>
        /// 费用名称
        /// </summary>
        public string FeeName
        {
            get { return _FeeName; }
            set
            {
                if (_FeeName != value)
                    _FeeName = value;
            }
        }

        /// <summary>
        /// 计量单位
        /// </summary>
        public  string MetricUnit {
            get { return _MetricUnit;  }
            set {
                if (_MetricUnit != value)
                    _MetricUnit = value;
            }
        }

        /// <summary>
        /// 自定义码
        /// </summary>
        public  string InputCode {
            get { return _InputCode;  }
            set {
                if (_InputCode != value)
                    _InputCode = value;
            }
        }

        /// <summary>
        /// 费用备注
        /// </summary>
        public string FeeNameNote
        {
            get { return _FeeNameNote; }
            set
            {
                if (_FeeNameNote != value)
                    _FeeNameNote = value;
            }
        }

        /// <summary>
        /// 全部投资
        /// </summary>
        public  double FeeValue {
            get { return _FeeValue;  }
            set {
                // Double comparison treats 0.0 and -0.0 as equal, so writing -0.0 over 0.0 keeps
                // 0.0. NaN never equals itself, so a NaN assignment always writes.
                if (_FeeValue != value)
                    _FeeValue = value;
            }
        }

        /// <summary>
        /// 固定投
        /// </summary>
        public  double FeeValueU {
            get { return _FeeValueU;  }
            set {
                if (_FeeValueU != value)
                    _FeeValueU = value;
            }
        }

        /// <summary>
        /// 费用取舍处理
        /// </summary>
        public  int RoundType {
            get { return _RoundType;  }
            set {
                if (_RoundType != value)
                    _RoundType = value;
            }
        }

        /// <summary>
        /// 小数点位数
        /// </summary>
        public  int DotPos {
            get { return _DotPos;  }
            set {
                if (_DotPos != value)
                    _DotPos = value;
            }
        }

        /// <summary>
        /// 是否包含在总价中
        /// </summary>
        public  bool IsInclude {
            // IsInclude is only a stored flag; this class does no summing of FeeValue into any
            // total.
            get { return _IsInclude;  }
            set {
                if (_IsInclude != value)
                    _IsInclude = value;
            }
        }

        /// <summary>
        /// 是否容许删除
        /// </summary>
        public  bool CanDelete {
            get { return _CanDelete;  }
            set {
                if (_CanDelete != value)
                    _CanDelete = value;
            }
        }

        /// <summary>
        /// 是否内部使用
        /// </summary>
        public  bool IsInternalUse {
            get { return _IsInternalUse;  }
            set {
                if (_IsInternalUse != value)
                    _IsInternalUse = value;
            }
        }

        /// <summary>
        /// 是否可显示
        /// </summary>
        public  bool IsDisplay {
            get { return _IsDisplay;  }
            set {
                if (_IsDisplay != value)
                    _IsDisplay = value;
            }
        }

        /// <summary>
        /// 计算公式
        /// </summary>
        public string Formula
        {
            get { return _Formula; }
            set
            {
                // Formula is kept as raw text. Nothing parses or validates it on assignment, so a
                // malformed formula is stored unchanged.
                if (_Formula != value)
                    _Formula = value;
            }
        }

        /// <summary>
        /// 费用关联
        /// </summary>
        public string FeeDepOn
        {
            get { return _FeeDepOn; }
            set
            {
                // FeeDepOn is also raw text. Nothing checks that the fees it names exist or that
                // it agrees with Formula.
                if (_FeeDepOn != value)
                    _FeeDepOn = value;
            }
        }

        public string FeeDepOnDisp
        {
            get { return _strFeeDepOnDisp; }
            set
            {
                if (_strFeeDepOnDisp != value)
                    _strFeeDepOnDisp = value;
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
        /// Table1是否自定义
        /// </summary>
        public  bool IsTable1Define {
            get { return _IsTable1Define;  }
            set {
                if (_IsTable1Define != value)
                    _IsTable1Define = value;
            }
        }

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
    }
}
