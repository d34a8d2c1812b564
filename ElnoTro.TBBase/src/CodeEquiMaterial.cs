/*
 * Holds one equipment or material code entry as a serializable object. Each private field is
 * paired with a public property, and nothing here computes, validates or links one value to
 * another. Every setter compares the incoming value with the stored one and assigns only when they
 * differ; no event, flag or counter is touched, so the result is the same as a plain assignment.
 * Callers fill and read the object only through these properties, so the fields are its whole
 * state. Because the class is marked Serializable, runtime serializers store the private fields by
 * name, so renaming or retyping a field changes the serialized form.
 */
using System;

namespace ElnoTro.TBBase
{
    /// <summary>
    /// 设备材料表 C#类
    /// 数据库表名 Code_EquiMaterial
    /// </summary>
    [Serializable]
    public class CodeEquiMaterial
    {
        #region 成员变量
        /// <summary>
        /// 设备材料类型码
        /// </summary>
        private int _EmId;

        /// <summary>
        /// 设备材料编码
        /// </summary>
        private int _EmType;

        /// <summary>
        /// 设备材料名称
        /// </summary>
        private string _EmName;
        /// <summary>
        /// 设备材料名称英文
        /// </summary>
        private string _EmNameE;
        /// <summary>
        /// 输入码
        /// </summary>
        private string _InputCode;

        /// <summary>
        /// 设备材料价格
        /// </summary>
        private double _EmPrice;

        /// <summary>
        /// 型号、规格
        /// </summary>
        private string _Standard;

        /// <summary>
        /// 计量单位
        /// </summary>
        private string _MetricUnit;

        /// <summary>
        /// 邮电部标准，此字段没用，为以后转化用
        /// </summary>
        private string _MinistrySt;

        /// <summary>
        /// 省标准，此字段没用，为以后转化用
        /// </summary>
        private string _NativeSt;

        /// <summary>
        /// 资产编码
        /// </summary>
        private string _AssetCode;

        /// <summary>
        /// 吨位，此字段为设备材料数据库中取得，用于计算材料金额
        /// </summary>
        private double _tonnage;

        /// <summary>
        /// 使用频度，此字段没用，为以后转化用
        /// </summary>
        private int _UsedFreq;

        /// <summary>
        /// 第一次计量类别
        /// </summary>

        private string _CateNo1;

        /// <summary>
        /// 第二次计量类别
        /// </summary>
        private string _CateNo2;

        /// <summary>
        /// 第三次计量类别
        /// </summary>
        private string _CateNo3;

        /// <summary>
        /// 是否是电缆
        /// </summary>
        private bool _IsCable;

        /// <summary>
        /// 更新时间
        /// </summary>
        private DateTime _UpdateTime;

        /// <summary>
        /// 是否删除
        /// </summary>
        private bool _IsDelete;

        /// <summary>
        /// 附注
        /// </summary>
        private string _Notes;
        #endregion

        #region 成员属性
        /// <summary>
        /// 设备材料类型码
        /// </summary>
        public int EmId
        {
            // EmId and EmType are both plain ints with no link between them; a new instance
            // reports 0 for each until it is set.
            get { return _EmId; }
            set
            {
                // The inequality guard repeats in every setter of this class; for value types it
                // compares by value, so assigning the same number is skipped with no other effect.
                if (_EmId != value)
                {
                    _EmId = value;
                }
            }
        }

        /// <summary>
        /// 设备材料类型
        /// </summary>
        public int EmType
        {
            get { return _EmType; }
            set
            {
                if (_EmType != value)
                {
                    _EmType = value;
                }
            }
        }

        /// <summary>
        /// 设备材料类型名称
        /// </summary>
        public string EmName
        {
            get { return _EmName; }
            set
            {
                // String != compares contents, not references, and treats null and "" as
                // different: setting "" over null stores "", while setting an equal string leaves
                // the existing instance in place.
                if (_EmName != value)
                {
                    _EmName = value;
                }
            }
        }
        /// <summary>
        /// 设备材料类型英文名称
        /// </summary>
        public string EmNameE
        {
            get { return _EmNameE; }
            set
            {
                if (_EmNameE != value)
                {
                    _EmNameE = value;
                }
            }
        }
        /// <summary>
        /// 输入码
        /// </summary>
        public string InputCode
        {
            get { return _InputCode; }
            set
            {
                if (_InputCode != value)
                {
                    _InputCode = value;
                }
            }
        }

        /// <summary>
        /// 设备材料单价
        /// </summary>
        public double EmPrice
        {
            // EmPrice is a double, so amounts carry binary rounding: 0.1 + 0.2 stored here reads
            // back as 0.30000000000000004, and the guard compares exact bits, not rounded money
            // values.
            get { return _EmPrice; }
            set
            {
                if (_EmPrice != value)
                {
                    _EmPrice = value;
                }
            }
        }

        /// <summary>
        /// 型号规格
        /// </summary>
        public string Standard
        {
            get { return _Standard; }
            set
            {
                if (_Standard != value)
                {
                    _Standard = value;
                }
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
                {
                    _MetricUnit = value;
                }
            }
        }

        /// <summary>
        /// 邮电部标准
        /// </summary>
        public string MinistrySt
        {
            get { return _MinistrySt; }
            set
            {
                if (_MinistrySt != value)
                {
                    _MinistrySt = value;
                }
            }
        }

        /// <summary>
        /// 省标准
        /// </summary>
        public string NativeSt
        {
            get { return _NativeSt; }
            set
            {
                if (_NativeSt != value)
                {
                    _NativeSt = value;
                }
            }
        }

        /// <summary>
        /// 资产编码
        /// </summary>
        public string AssetCode
        {
            get { return _AssetCode; }
            set
            {
                if (_AssetCode != value)
                {
                    _AssetCode = value;
                }
            }
        }

        /// <summary>
        /// 吨重
        /// </summary>
        public double tonnage
        {
            // tonnage is stored exactly as given; nothing in this class combines it with EmPrice
            // or any other field.
            get { return _tonnage; }
            set
            {
                if (_tonnage != value)
                {
                    _tonnage = value;
                }
            }
        }

        /// <summary>
        /// 使用频度
        /// </summary>
        public int UsedFreq
        {
            get { return _UsedFreq; }
            set
            {
                if (_UsedFreq != value)
                {
                    _UsedFreq = value;
                }
            }
        }

        /// <summary>
        /// 第一次计量类别
        /// </summary>
        public string CateNo1
        {
            // The three category strings are independent: setting CateNo1 neither clears nor
            // reorders CateNo2 or CateNo3, and each starts as null.
            get { return _CateNo1; }
            set
            {
                if (_CateNo1 != value)
                {
                    _CateNo1 = value;
                }
            }
        }

        /// <summary>
        /// 第二次计量类别
        /// </summary>
        public string CateNo2
        {
            get { return _CateNo2; }
            set
            {
                if (_CateNo2 != value)
                {
                    _CateNo2 = value;
                }
            }
        }

        /// <summary>
        /// 第三次计量类别
        /// </summary>
        public string CateNo3
        {
            get { return _CateNo3; }
            set
            {
                if (_CateNo3 != value)
                {
                    _CateNo3 = value;
                }
            }
        }

        /// <summary>
        /// 是否为电缆
        /// </summary>
        public bool IsCable
        {
            // IsCable starts as false for a new instance and does not affect any other property.
            get { return _IsCable; }
            set
            {
                if (_IsCable != value)
                {
                    _IsCable = value;
                }
            }
        }

        /// <summary>
        /// 更新时间
        /// </summary>
        public DateTime UpdateTime
        {
            // A new instance holds default(DateTime), which is DateTime.MinValue, until this is
            // set; nothing here stamps the time when other properties change.
            get { return _UpdateTime; }
            set
            {
                // DateTime inequality compares ticks only, so a value with the same ticks but a
                // different Kind is skipped and the stored Kind stays as it was.
                if (_UpdateTime != value)
                {
                    _UpdateTime = value;
                }
            }
        }

        /// <summary>
        /// 是否删除
        /// </summary>
        public bool IsDelete
        {
            // IsDelete is only a stored flag; setting it to true removes nothing and leaves every
            // other property unchanged.
            get { return _IsDelete; }
            set
            {
                if (_IsDelete != value)
                {
                    _IsDelete = value;
                }
            }
        }

        /// <summary>
        /// 附注
        /// </summary>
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
