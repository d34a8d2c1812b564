/*
 * Holds the program's shared constants and two serializable model classes. GlobalConstant exposes
 * fixed label lists, file extensions, the executable and default catalog names, command-line
 * argument keywords and a cell color as static members. FeeRateCatalog is a plain property bag for
 * one fee-rate entry, and TBObject carries an entity state with its integer form. None of these
 * types call one another, so no call order is needed.
 */
using System;
using System.Runtime.Serialization.Formatters.Binary;
using System.Drawing;

namespace ElnoTro.TBBase
{
    public static class GlobalConstant
    {
        public static string GlobalMsgInfo = "提示";
        public static string GlobalMsgError = "错误";
        public static string[] GlobalProjectKinds ={ "新建","扩建","技改","恢复","搬迁" };
        public static string[] GlobalDesignPhases = { "一阶段设计", "初步设计", "技术设计", "施工图设计", "合同实施", "竣工" };
        public static string[] GlobalBuildPhases = { "概算", "预算", "结算", "决算" };
        public static string[] GlobalAreas={"正常地区","2000米以上高原","3000米以上高原","3500米以上高原","4000米以上高原","沙漠地区","森林地区","其他地区"};
        /// <summary>
        /// Parallel to GlobalSurveyRealObjFeeBaseValue: each name ends with the rate stored at the
        /// same index, so index 1 reads 1360 here and holds 1360 there; both arrays have three
        /// entries and must keep the same length and order.
        /// </summary>
        public static string[] GlobalSurveyRealObjFeeBaseName = { "工程测量,岩土工程验槽,检测监测,工程物探 1000元/组日", "岩土工程勘察 1360元/台班", "水文地址勘察 1680元/台班" };
        public static int[] GlobalSurveyRealObjFeeBaseValue = { 1000, 1360, 1680};
        
        //软件名称
        public static string GlobalAppName = "通信工程概预算及决算系统";
        //备份文件扩展名
        public static string GlobalBackTBExtend = ".bak";
        //临时文件扩展名
        public static string GlobalTempTBExtend = ".tmp";
 

        public static string GlobalExeFileName = "TeleBudget2009.exe";
        public static string GlobalDefaultCatalogName = "[默认]";

        /// <summary>
        /// Each keyword is a getter-only property, so unlike the public fields above it cannot be
        /// reassigned; every call returns the same uppercase literal.
        /// </summary>
        public static class GlobalArguments
        {
            public static string New { get { return "NEW"; } }
            public static string Open { get { return "OPEN"; } }
            public static string NewRemote { get { return "NEWREMOTE"; } }
            public static string OpenRemote { get { return "OPENREMOTE"; } }
        }

       
        public static class CellColors
        {
            /// <summary>
            /// Always returns Color.Red, whatever the caller's context.
            /// </summary>
            public static Color Uneditable { get { return Color.Red; } }
        }
    }


   
    /// <summary>
    /// Marked serializable, so its private fields, including the three reserve strings, are what
    /// gets written and read back. Until set, CatalogId and Formula are null and the reserves are
    /// empty strings.
    /// </summary>
    [Serializable]
    public   class FeeRateCatalog
    {
        private int _FeeRateId;
        private string _CatalogId;
        private double _Ratevalue;
        private string _Formula;
        private string _Reserve1 = "";
        private string _Reserve2 = "";
        private string _Reserve3 = "";
        private double _LastSlope;
        private double _StartSlope;
        private double _lastIncX;
        private double _lastIncY;

        public string Reserve1
        {
            get { return _Reserve1; }
            set
            {
                // The setter only writes when the value differs, which leaves the same end state
                // as a plain assignment; no change event is raised. The other properties of this
                // class follow the same pattern.
                if (_Reserve1 != value) { _Reserve1 = value; }
            }
        }
        public string Reserve2
        {
            get { return _Reserve2; }
            set
            {
                if (_Reserve2 != value) { _Reserve2 = value; }
            }
        }

        public string Reserve3
        {
            get { return _Reserve3; }
            set
            {
                if (_Reserve3 != value) { _Reserve3 = value; }
            }
        }

        public int FeeRateId
        {
            get
            {
                return _FeeRateId;
            }
            set
            {
                if (_FeeRateId != value)
                {
                    _FeeRateId = value;
                }
            }
        }

        public string CatalogId
        {
            get
            {
                return _CatalogId;
            }
            set
            {
                if (_CatalogId != value)
                {
                    _CatalogId = value;
                }
            }
        }

        public double Ratevalue
        {
            get
            {
                return _Ratevalue;
            }
            set
            {
                // The != test on doubles is true when either value is NaN, so assigning NaN always
                // writes the field.
                if (_Ratevalue != value)
                {
                    _Ratevalue = value;
                }
            }
        }

        public string Formula
        {
            get
            {
                return _Formula;
            }
            set
            {
                if (_Formula != value)
                {
                    _Formula = value;
                }
            }
        }

        /// <summary>
        /// LastSlope, StartSlope, LastIncX and LastIncY start at 0.0 and change only through their
        /// setters; nothing in this class computes them.
        /// </summary>
        public double LastSlope
        {
            get
            {
                return _LastSlope;
            }
            set
            {
                if (_LastSlope != value)
                {
                    _LastSlope = value;
                }
            }
        }

        public double StartSlope
        {
            get
            {
                return _StartSlope;
            }
            set
            {
                if (_StartSlope != value)
                {
                    _StartSlope = value;
                }
            }
        }

        public double LastIncX
        {
            get
            {
                return _lastIncX;
            }
            set
            {
                if (_lastIncX != value)
                {
                    _lastIncX = value;
                }
            }
        }
        public double LastIncY
        {
            get
            {
                return _lastIncY;
            }
            set
            {
                if (_lastIncY != value)
                {
                    _lastIncY = value;
                }
            }
        }
    }
    /// <summary>
    /// TBObject表示对象模型中的所有类。
    /// </summary>
    [Serializable]
    public  class TBObject
    {
        /// <summary>
        /// Starts at the enum's zero value until State is assigned.
        /// </summary>
        private ENUM_ENTITY_STATE m_enumState;

        /// <summary>
        /// 状态属性
        /// </summary>
        public ENUM_ENTITY_STATE State
        {
            get { return m_enumState; }
            set { m_enumState = value; }
        }

        /// <summary>
        /// 状态的整数值
        /// </summary>
        public int StateValue
        {
            // Read-only: it casts State at each call, so it always matches the current State, and
            // it cannot be used to set State.
            get { return (int)State; }
        }
    }
}
