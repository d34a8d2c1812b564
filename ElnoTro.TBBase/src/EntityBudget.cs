/*
 * Holds one engineering budget in memory: a required BudgetBasic record for identity and header
 * fields, a Params list of BudgetParam entries for numeric, text and flag settings, and a set of
 * ArrayLists for calculation tables and fee results. The header properties forward to the
 * BudgetBasic object. Every parameter property goes through GetParam, which scans Params for the
 * entry whose ParamId equals a Parames value, then reads or writes that entry's num1 or Value1. No
 * parameter property adds entries, so Params must already hold a BudgetParam for an ID before its
 * setter has any effect; when the entry is absent or access fails, getters fall back to 0, an
 * empty string or true. The list properties return and accept the same ArrayList instances the
 * entity stores, so callers edit the budget's tables in place.
 */
using System;
using System.Collections;
namespace ElnoTro.TBBase
{                           
    /// <summary>
    /// 工程预算实体类。
    /// </summary>
    [Serializable]
    public class EntityBudget : TBObject
    {

        /// <summary>
        /// Header record behind the basic-information properties. The BudgetBase setter refuses
        /// null, and both constructors go through that setter, so an entity built by either
        /// constructor starts with this field set; most header getters still check it for null and
        /// return a fallback value.
        /// </summary>
        private BudgetBasic m_budgetBase;

        /// <summary>
        /// BudgetParam entries searched by GetParam. This list backs every property in the
        /// parameter and identification regions. Nothing in this class creates it, so until a
        /// caller assigns Params it is null and every parameter getter returns its fallback.
        /// </summary>
        private ArrayList _Params;
        /// <summary>
        /// These fee-setting lists and reference objects are exposed through same-named properties.
        /// No constructor fills them, so each stays null until a caller assigns it.
        /// </summary>
        private ArrayList _FeesForAll;
        private ArrayList _FeeRates;
        private BudgetSpeciality _Speciality;
        private CommunicateIncName _Communication;
        private Operators _Owner;
        private EntityRationCatalog _Catalog;

        /// <summary>
        /// Calculation tables. The ArtificerT and CommWorkerT getters read ProjManDayNos and sum
        /// fields of its elements; this class only stores and returns the other lists.
        /// </summary>
        private ArrayList _ProjManDayNos;
        private ArrayList _EmNosMain;
        private ArrayList _EmNosAttach;
        private ArrayList _EmNosTool;
        private ArrayList _EmNosMaterial;
        private ArrayList _EmNosCable;
        /// <summary>
        /// A second set of the same five table kinds under the Foreign suffix. The class handles
        /// them exactly like the lists above and keeps no link between the two sets.
        /// </summary>
        private ArrayList _EmNosMainForeign;
        private ArrayList _EmNosAttachForeign;
        private ArrayList _EmNosToolForeign;
        private ArrayList _EmNosMaterialForeign;
        private ArrayList _EmNosCableForeign;

        /// <summary>
        /// Fee and summary result lists. Like the tables, they are plain references, and nothing
        /// checks the type of their elements.
        /// </summary>
        private ArrayList _TotalFees;
        private ArrayList _ProjFees;
        private ArrayList _OtherFees;
        private ArrayList _ForeignOtherFees;
        private ArrayList _Summarys;

        /// <summary>
        /// 参数键的枚举
        /// </summary>
        public enum Parames
        {
            //参数定义见文档“工程费用参数“
            //基本属性参数ID为0-99
            IsAutoRelate = 0,
            /// <summary>
            /// GetParam compares each value in this enum with BudgetParam.ParamId, so the number,
            /// not the member name, identifies a stored parameter. Changing a value makes its
            /// property read and write a different entry in Params.
            /// </summary>
            TypeId = 1,
            IsLocked = 2,

            /// <summary>
            /// 专业类型编码
            /// 专业类型 12 ：建筑工程/技术开发、改造 
            /// 专业类型 13 ：租用传输电路
            /// </summary>
            SpecialtyTypeID = 3,

            /// <summary>
            /// IDs 4 to 7 are text parameters: their properties read and write Value1 and ignore
            /// num1.
            /// </summary>
            ProjectCode = 4,

            /// <summary>
            /// Designer's property has no doc summary. Like its neighbours, it keeps its text in
            /// Value1 of this entry.
            /// </summary>
            Designer = 5,

            AssessorCode = 6,

            OrganizerCode = 7,

            /// <summary>
            /// 是否放入备用费
            /// </summary>
            IsUsePrepareFee = 153,

            /// <summary>
            /// No member has the value 8, and IsUsePrepareFee, although listed among the low IDs,
            /// uses 153. IDs 9 to 11 are flags whose properties store 1 or 0 in num1.
            /// </summary>
            IsAutoRelateMachine = 9,
            IsAutoRelateInstrument = 10,
            IsAutoManDayAdj = 11,

            //通用输入参数，参数ID从100开始
            Phase = 100, //工程期数
            /// <summary>
            /// Kind and Area (101, 102) are read back as int through a truncating cast. Size (103)
            /// is read as a double.
            /// </summary>
            Kind = 101, //工程类型
            Area = 102, //工程地区
            /// <summary>
            /// Entry 103 is shared by two properties: Size uses num1 and SizeUnit uses Value1, so
            /// the scale and its unit live in one BudgetParam.
            /// </summary>
            Size = 103, //工程规模
            ArtificerRate = 104,//综合工日单价
            CommWorkerRate = 105,//技工工日单价
            /// <summary>
            /// No member has 106 or 107, so Distance follows CommWorkerRate with 108.
            /// </summary>
            Distance = 108,//工程运距
            DispatchRate = 109,//调遣费费率

            /// <summary>
            /// DesignPhase is read back as int like Phase, so a fractional num1 is truncated.
            /// </summary>
            DesignPhase = 110,//勘察设计期数
            /// <summary>
            /// Shared by two properties: ExchangeRate uses num1 for the rate and MoneyName uses
            /// Value1 for the currency name, so both write to this one entry.
            /// </summary>
            ExchangeRate = 111,//换算率
            /// <summary>
            /// The ArtificerT and CommWorkerT getters recompute their sums from ProjManDayNos on
            /// every read and overwrite whatever a setter stored. TonnageT and DispatchDistance are
            /// plain stored values.
            /// </summary>
            ArtificerT = 112,
            CommWorkerT = 113,
            TonnageT = 114,
            DispatchDistance = 115,

            SurveyChunnel = 116, //管道通信线路(条千米)
            /// <summary>
            /// Each p_LocalSurvey_ member is an alias equal to the member just above it, so either
            /// name passes the same number to GetParam and reaches the same entry. Properties in
            /// this class use only the Survey names.
            /// </summary>
            p_LocalSurvey_ChannelDigital = SurveyChunnel,
            SurveyFiberPole = 117, //本地光缆线路(杆路)
            p_LocalSurvey_FiberPole = SurveyFiberPole,
            SurveyFiberChunnel = 118,  //本地光缆线路(管道)
            p_LocalSurvey_FiberChannel = SurveyFiberChunnel,
            SurveyUnderwater = 119,      //数字同步传输设备(水线上单系统)
            p_LocalSurvey_Underwater = SurveyUnderwater,
            SurveySeaFloor = 120,          //海底光缆传输线路(湖泊)
            p_LocalSurvey_SeaFloor = SurveySeaFloor,
            SurveyMicrowave162 = 121,  //数字微波传输设备(工作频率 1.6G~2.2G 路数 3~12)
            p_LocalSurvey_Microwave1_6_2 = SurveyMicrowave162,
            SurveyMicrowaveOther = 122,//数字微波传输设备(工作频率 1.4G 以下电路数 0.5G 以下 路数 6~12)
            p_LocalSurvey_MicrowaveOther = SurveyMicrowaveOther,
            SurveySatellite12 = 123,     //卫星地球站设备(站类  路数 1,2)
            p_LocalSurvey_Satellite1_2 = SurveySatellite12,
            SurveySatellite34 = 124,     //卫星地球站设备(站类  路数 3,4)
            p_LocalSurvey_Satellite3_4 = SurveySatellite34,
            SurveySatelliteSingle = 125,//卫星地球站设备(站天线直径 ≤3.8m 路数 1,2,3)
            p_LocalSurvey_Satellite_Single = SurveySatelliteSingle,
            SurveySatelliteVSAT = 126,   //卫星地球站设备(站天线直径  ≤3.8m 路数 1)
            p_LocalSurvey_Satellite_VSAT = SurveySatelliteVSAT,
            SurveyMobile = 127,               //移动通信设备(个)
            p_LocalSurvey_Mobile = SurveyMobile,
            /// <summary>
            /// SurveyMobileCell sits with the survey group but takes 145, between OutdoorRate and
            /// TransFiber, so declaration order here does not follow numeric order.
            /// </summary>
            SurveyMobileCell = 145,  //移动通信小区(个)
            p_LocalSurvey_MobileCell = SurveyMobileCell,



            /// <summary>
            /// IDs 128 to 132 back the survey-fee properties of the same names; each stores one
            /// number in num1.
            /// </summary>
            SurveyRealObjFeeBase = 128,
            SurveyRealObjCount = 129,
            SurveyRealObjAttachRate = 130,
            SurveyWorkloadRate = 131,
            SurveyModulus = 132,

            /// <summary>
            /// IDs 133 to 138 back the design-fee properties of the same names, each a plain num1
            /// read and write.
            /// </summary>
            DesignSpecialtyRate = 133,
            DesignComplexRate = 134,
            DesignAttachRate = 135,
            DesignOtherFee = 136,
            DesignModulus = 137,
            DesignWorkoutRate = 138,

            /// <summary>
            /// IDs 139 to 144 back the supervision, interference and outdoor properties, each a
            /// plain num1 read and write.
            /// </summary>
            SuperviseSpecialtyRate = 139,
            SuperviseComplexRate = 140,
            SuperviseHighRate = 141,
            SuperviseModulus = 142,
            InterferenceRate = 143,
            OutdoorRate = 144,

            /// <summary>
            /// IDs 146 to 152 back the Trans properties; IsUsePrepareFee then takes 153, just past
            /// TransEquipment.
            /// </summary>
            TransFiber = 146,//光纤传输电路
            TransCable = 147,//电缆传输电路
            TransPlastic = 148,//塑料管管群
            TransWood = 149,//木槽沟
            TransCement = 150,//水泥排管
            TransOther = 151,//其它
            TransEquipment = 152,//传输设备

        }
        /// <summary>
        /// 创建一个新的预算实体对象，预算基本信息内部自动创建
        /// </summary>
        public EntityBudget()
        {
            // Assigning through the property applies the setter's null check. A fresh BudgetBasic
            // gives the header getters a record to read. State is set to Add for an entity built
            // from scratch, while the other constructor sets NoChange for one that wraps an
            // existing record.
            this.BudgetBase = new BudgetBasic();
            State = ENUM_ENTITY_STATE.Add;
        }
        /// <summary>
        /// 根据BudgetBasic构建预算实体对象
        /// </summary>
        /// <param name="p_budget"></param>
        public EntityBudget(BudgetBasic p_budget)
        {
            // A null argument throws NullReferenceException from the BudgetBase setter before
            // State is set. Params and the other lists stay null, so parameter getters return
            // their fallbacks until Params is assigned.
            this.BudgetBase = p_budget;
            State = ENUM_ENTITY_STATE.NoChange;
        }

        #region 内部方法
        /// <summary>
        /// Linear search of Params for the first BudgetParam whose ParamId equals the enum's
        /// integer value. It returns null when Params is null or nothing matches. With duplicate
        /// IDs the earliest entry wins, and later ones are never read or written. The foreach casts
        /// each element to BudgetParam, so a list holding another type throws InvalidCastException,
        /// which every property here catches and turns into its fallback. Example:
        /// GetParam(Parames.Kind) compares each ParamId with 101.
        /// </summary>
        protected BudgetParam GetParam(EntityBudget.Parames p_enmParamID)
        {
            if (_Params == null) return null;
            foreach (BudgetParam o in _Params)
            {
                if (o.ParamId == (int) p_enmParamID) return o;
            }
            return null;
        }
        #endregion

        /// <summary>
        /// 预算基本信息
        /// </summary>
        public BudgetBasic BudgetBase
        {
            get { return m_budgetBase; }
            set
            {
                // A null value throws NullReferenceException and leaves the current record in
                // place, so once set, m_budgetBase can be replaced but not cleared through this
                // property.
                if (value == null)
                    throw new System.NullReferenceException();
                m_budgetBase = value;
            }
        }

        #region 内部引用对象

        /// <summary>
        /// 预算参数列表,BudgetParam体对象
        /// </summary>
        public ArrayList Params
        {
            // Returns the stored list itself. Adding a BudgetParam with a given ParamId to it
            // makes the matching property start reading and writing that entry, and removing it
            // sends that property back to its fallback.
            get { return _Params; }
            set
            {
                // The reference comparison skips assignment when the same list is passed again.
                // Assigning a different list switches every parameter property to the new list at
                // once, with no values copied from the old one; null is accepted.
                if (this._Params != value)
                {
                    _Params = value;
                }
            }
        }


        /// <summary>
        /// 预算汇总值
        /// </summary>
        public ArrayList Summarys
        {
            // Returns the stored list, so callers that add or remove items change the entity's own
            // summary values.
            get { return _Summarys; }
            set
            {
                // ArrayList does not overload !=, so this compares references: passing the same
                // list does nothing, while a different list with equal contents still replaces the
                // stored one.
                if (this._Summarys != value)
                {
                    _Summarys = value;
                }
            }
        }

        /// <summary>
        /// 全局的费用设置,BudgetFeeRate 对象
        /// </summary>
        public ArrayList FeesForAll
        {
            // Nothing in the class checks that the elements are BudgetFeeRate objects; the getter
            // hands back the shared list as stored.
            get { return _FeesForAll; }
            set
            {
                if (this._FeesForAll != value)
                {
                    _FeesForAll = value;
                }
            }
        }

        /// <summary>
        /// 专业费用设置,BudgetFeeRate 对象
        /// </summary>
        public ArrayList FeeRates
        {
            // Same pattern as FeesForAll: a reference kept and returned, with the element type
            // stated only in the summary.
            get { return _FeeRates; }
            set
            {
                if (this._FeeRates != value)
                {
                    _FeeRates = value;
                }
            }
        }

        /// <summary>
        /// 专业信息
        /// </summary>
        public BudgetSpeciality Speciality
        {
            // A single object, not a list; nothing in this class reads it.
            get { return _Speciality; }
            set
            {
                if (this._Speciality != value)
                {
                    _Speciality = value;
                }
            }
        }

        /// <summary>
        /// 通信公司信息
        /// </summary>
        public CommunicateIncName Communication
        {
            // This object is independent of the CommuniID header property, and nothing here keeps
            // the two in step.
            get { return _Communication; }
            set
            {
                if (this._Communication != value)
                {
                    _Communication = value;
                }
            }
        }

        /// <summary>
        /// 设计所信息
        /// </summary>
        public Operators Owner
        {
            // This object is independent of OwnerId, which comes from the BudgetBasic header;
            // assigning one does not change the other.
            get
            {
                return _Owner;
            }
            set
            {
                if (this._Owner != value)
                {
                    _Owner = value;
                }
            }
        }

        /// <summary>
        /// 对应的定额库
        /// </summary>
        public EntityRationCatalog Catalog
        {
            get { return _Catalog; }
            set
            {
                // Assigns without comparing first, unlike the other reference properties; the
                // result is the same, since reassigning the current reference changes nothing.
                _Catalog = value;
            }
        }


        /// <summary>
        ///工日计算表,BudgetProjManDayNo 对象
        /// </summary>
        public ArrayList ProjManDayNos
        {
            // The ArtificerT and CommWorkerT getters read this list on every access, and they cast
            // each element to EntityProjManDayNo, so any other element type makes those getters
            // return 0.
            get
            {
                return _ProjManDayNos;
            }
            set
            {
                if (this._ProjManDayNos != value)
                {
                    _ProjManDayNos = value;
                }
            }
        }

        /// <summary>
        /// 主材计算表,BudgetEm 对象
        /// </summary>
        public ArrayList EmNosMain
        {
            // The EmNos lists carry no logic of their own: each getter returns the stored list,
            // which starts null, and each setter replaces the reference only when a different list
            // is passed.
            get { return _EmNosMain; }
            set
            {
                if (this._EmNosMain != value)
                {
                    _EmNosMain = value;
                }
            }
        }

        /// <summary>
        /// 辅材计算表,BudgetEm 对象
        /// </summary>
        public ArrayList EmNosAttach
        {
            // Shared reference, same pattern as EmNosMain.
            get { return _EmNosAttach; }
            set
            {
                if (this._EmNosAttach != value)
                {
                    _EmNosAttach = value;
                }
            }
        }

        /// <summary>
        /// 工器具计算表,BudgetEm 对象
        /// </summary>
        public ArrayList EmNosTool
        {
            // Shared reference, same pattern as EmNosMain.
            get { return _EmNosTool; }
            set
            {
                if (this._EmNosTool != value)
                {
                    _EmNosTool = value;
                }
            }
        }

        /// <summary>
        /// 仪表计算表,BudgetEm 对象
        /// </summary>
        public ArrayList EmNosMaterial
        {
            // Shared reference; despite the field name, the summary lists it as the instrument
            // table.
            get { return _EmNosMaterial; }
            set
            {
                if (this._EmNosMaterial != value)
                {
                    _EmNosMaterial = value;
                }
            }
        }

        /// <summary>
        /// 电缆计算表,BudgetEm 对象
        /// </summary>
        public ArrayList EmNosCable
        {
            // Shared reference, same pattern as EmNosMain.
            get { return _EmNosCable; }
            set
            {
                if (this._EmNosCable != value)
                {
                    _EmNosCable = value;
                }
            }
        }

        /// <summary>
        /// 主材,BudgetEm 对象
        /// </summary>
        public ArrayList EmNosMainForeign
        {
            // Foreign counterpart of EmNosMain, stored and returned the same way; assigning one
            // list does not affect the other.
            get
            {
                return _EmNosMainForeign;
            }
            set
            {
                if (this._EmNosMainForeign != value)
                {
                    _EmNosMainForeign = value;
                }
            }
        }

        /// <summary>
        /// 辅材,BudgetEm 对象
        /// </summary>
        public ArrayList EmNosAttachForeign
        {
            // Foreign counterpart of EmNosAttach, with no link between the two.
            get
            {
                return _EmNosAttachForeign;
            }
            set
            {
                if (this._EmNosAttachForeign != value)
                {
                    _EmNosAttachForeign = value;
                }
            }
        }

        /// <summary>
        /// 工器具,BudgetEm 对象
        /// </summary>
        public ArrayList EmNosToolForeign
        {
            // Foreign counterpart of EmNosTool, with no link between the two.
            get
            {
                return _EmNosToolForeign;
            }
            set
            {
                if (this._EmNosToolForeign != value)
                {
                    _EmNosToolForeign = value;
                }
            }
        }

        /// <summary>
        /// 仪表,BudgetEm 对象
        /// </summary>
        public ArrayList EmNosMaterialForeign
        {
            // Foreign counterpart of EmNosMaterial, with no link between the two.
            get
            {
                return _EmNosMaterialForeign;
            }
            set
            {
                if (this._EmNosMaterialForeign != value)
                {
                    _EmNosMaterialForeign = value;
                }
            }
        }

        /// <summary>
        /// 电缆,BudgetEm 对象
        /// </summary>
        public ArrayList EmNosCableForeign
        {
            // Foreign counterpart of EmNosCable, with no link between the two.
            get { return _EmNosCableForeign; }
            set
            {
                if (this._EmNosCableForeign != value)
                {
                    _EmNosCableForeign = value;
                }
            }
        }

        /// <summary>
        /// 预算各项费用,BudgetTotalFees 对象
        /// </summary>
        public ArrayList TotalFees
        {
            // Returns the stored list; fee totals placed here are not computed by this class.
            get
            {
                return _TotalFees;
            }
            set
            {
                if (this._TotalFees != value)
                {
                    _TotalFees = value;
                }
            }
        }

        /// <summary>
        /// 工程建设其它费,BudgetProjOtherPrice 对象
        /// </summary>
        public ArrayList ProjFees
        {
            // Returns the stored list; nothing here derives it from the other fee lists.
            get
            {
                return _ProjFees;
            }
            set
            {
                if (this._ProjFees != value)
                {
                    _ProjFees = value;
                }
            }
        }

        /// <summary>
        /// 其它费用,BudgetOtherPrice 对象
        /// </summary>
        public ArrayList OtherFees
        {
            // Kept separate from ForeignOtherFees; neither list is built from the other.
            get
            {
                return _OtherFees;
            }
            set
            {
                if (this._OtherFees != value)
                {
                    _OtherFees = value;
                }
            }
        }

        /// <summary>
        /// 其它费用(扩展费)，BudgetOtherPrice 对象
        /// </summary>
        public ArrayList ForeignOtherFees
        {
            // Returns the stored extension-fee list as assigned.
            get
            {
                return _ForeignOtherFees;
            }
            set
            {
                if (this._ForeignOtherFees != value)
                {
                    _ForeignOtherFees = value;
                }
            }
        }

        #endregion

        #region 基本信息属性

        /// <summary>
        /// 工程预算Id
        /// </summary>
        public string BudgetId
        {
            get
            {
                // Reads m_budgetBase without a null check and relies on the BudgetBase setter
                // keeping it non-null; the other header getters return a fallback instead.
                return m_budgetBase.BudgetId;
            }
            set
            {
                // string's != compares contents, so assigning an equal string is skipped rather
                // than rewritten.
                if (m_budgetBase.BudgetId != value)
                {
                    m_budgetBase.BudgetId = value;
                }
            }
        }
        /// <summary>
        /// 预算名称
        /// </summary>
        public string BudgetName
        {
            get
            {
                // Returns an empty string, and the setter ignores writes, when there is no header
                // record, so this property never throws for that case.
                if (m_budgetBase == null) return "";
                return m_budgetBase.BudgetName;
            }
            set
            {
                if (m_budgetBase != null)
                    m_budgetBase.BudgetName = value;
            }
        }
        /// <summary>
        /// 序号
        /// </summary>
        public int BudgetSerial
        {
            get
            {
                // Falls back to -1 when there is no header record; the setter drops the value in
                // that case.
                if (m_budgetBase == null) return -1;
                return m_budgetBase.BudgetSerial;
            }
            set
            {
                if (m_budgetBase != null)
                    m_budgetBase.BudgetSerial = value;
            }
        }

        /// <summary>
        /// 预算号
        /// </summary>
        public string BudgetNo
        {
            get
            {
                // Empty-string fallback, with writes ignored, when there is no header record.
                if (m_budgetBase == null) return "";
                return m_budgetBase.BudgetNo;
            }
            set
            {
                if (m_budgetBase != null)
                    m_budgetBase.BudgetNo = value;
            }
        }
        /// <summary>
        /// 通信公司id
        /// </summary>
        public short CommuniID
        {
            get
            {
                // Returns -1 as a short when there is no header record; the value comes from the
                // header, not from the Communication object.
                if (m_budgetBase == null) return -1;
                return m_budgetBase.CommuniID;
            }
            set
            {
                if (m_budgetBase != null)
                    m_budgetBase.CommuniID = value;
            }
        }

        /// <summary>
        /// 管理类型
        /// </summary>
        public string ManagerType
        {
            get
            {
                // Empty-string fallback when there is no header record; writes are then dropped.
                if (m_budgetBase == null) return "";
                return m_budgetBase.ManagerType;
            }
            set
            {
                if (m_budgetBase != null)
                    m_budgetBase.ManagerType = value;
            }
        }

        /// <summary>
        /// 建设法人
        /// </summary>
        public string BuilderName
        {
            get
            {
                // Forwards to the header, with the same empty-string fallback and ignored writes.
                if (m_budgetBase == null) return "";
                return m_budgetBase.BuilderName;
            }
            set
            {
                if (m_budgetBase != null)
                    m_budgetBase.BuilderName = value;
            }
        }

        /// <summary>
        /// 工程名称
        /// </summary>
        public string ProjectName
        {
            get
            {
                // Forwards to the header's ProjectName, which is separate from the ProjectCode
                // parameter stored in Params.
                if (m_budgetBase == null) return "";
                return m_budgetBase.ProjectName;
            }
            set
            {
                if (m_budgetBase != null)
                    m_budgetBase.ProjectName = value;
            }
        }

        /// <summary>
        /// 编制人
        /// </summary>
        public string PWriterName
        {
            get
            {
                // Forwards to the header, with the same empty-string fallback and ignored writes.
                if (m_budgetBase == null) return "";
                return m_budgetBase.PWriterName;
            }
            set
            {
                if (m_budgetBase != null)
                    m_budgetBase.PWriterName = value;
            }
        }

        /// <summary>
        /// 审核人
        /// </summary>
        public string DirectorN
        {
            get
            {
                // Forwards to the header, with the same empty-string fallback and ignored writes.
                if (m_budgetBase == null) return "";
                return m_budgetBase.DirectorN;
            }
            set
            {
                if (m_budgetBase != null)
                    m_budgetBase.DirectorN = value;
            }
        }

        /// <summary>
        /// 审定人
        /// </summary>
        public string AuditingN
        {
            get
            {
                // Forwards to the header, with the same empty-string fallback and ignored writes.
                if (m_budgetBase == null) return "";
                return m_budgetBase.AuditingN;
            }
            set
            {
                if (m_budgetBase != null)
                    m_budgetBase.AuditingN = value;
            }
        }

        /// <summary>
        /// 交流日期
        /// </summary>
        public System.DateTime EndDate
        {
            get
            {
                // DateTime.MinValue is returned when there is no header record, so a caller cannot
                // tell that case from a stored MinValue.
                if (m_budgetBase == null) return System.DateTime.MinValue;
                return m_budgetBase.EndDate;
            }
            set
            {
                if (m_budgetBase != null)
                    m_budgetBase.EndDate = value;
            }
        }

        /// <summary>
        /// 编制日期
        /// </summary>
        public System.DateTime CreateDate
        {
            get
            {
                // Same MinValue fallback as EndDate; writes without a header record are dropped.
                if (m_budgetBase == null) return System.DateTime.MinValue;
                return m_budgetBase.CreateDate;
            }
            set
            {
                if (m_budgetBase != null)
                    m_budgetBase.CreateDate = value;
            }
        }

        /// <summary>
        /// 操作员id
        /// </summary>
        public Int32 OwnerId
        {
            get
            {
                // Returns -1 when there is no header record; this ID lives on the header and is
                // separate from the Owner object.
                if (m_budgetBase == null) return -1;
                return m_budgetBase.OwnerId;
            }
            set
            {
                if (m_budgetBase != null)
                    m_budgetBase.OwnerId = value;
            }
        }

        /// <summary>
        /// 操作时间
        /// </summary>
        public System.DateTime O_Date
        {
            get
            {
                // Same MinValue fallback as EndDate and CreateDate.
                if (m_budgetBase == null) return System.DateTime.MinValue;
                return m_budgetBase.O_Date;
            }
            set
            {
                if (m_budgetBase != null)
                    m_budgetBase.O_Date = value;
            }
        }

        #endregion

        #region 参数属性
        /// <summary>
        /// 工程期数
        /// </summary>
        public int Phase
        {
            // Reads num1 of entry 100 and truncates it toward zero with the int cast; num1 also
            // holds doubles, since Size writes one, so a stored 2.9 reads as 2. An absent entry
            // also gives 0, so this property cannot tell it from a stored 0.
            get
            {
                try
                {
                    BudgetParam p = GetParam(Parames.Phase);
                    if (p == null) return 0;
                    return (int)p.num1;
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                try
                {
                    // The setter never creates an entry: when Params has no ID 100, the value is
                    // dropped without error, and any exception inside is swallowed too.
                    BudgetParam p = GetParam(Parames.Phase);
                    if (p == null) return;
                    p.num1 = value;
                }
                catch { }
            }
        }

        /// <summary>
        /// 勘察设计期数
        /// </summary>
        public int DesignPhase
        {
            // Same scheme as Phase on ID 110: the int written is read back through a truncating
            // cast, and an absent entry reads as 0.
            get
            {
                try
                {
                    BudgetParam p = GetParam(Parames.DesignPhase);
                    if (p == null) return 0;
                    return (int)p.num1;
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                try
                {
                    // The value is dropped when there is no ID 110 entry.
                    BudgetParam p = GetParam(Parames.DesignPhase);
                    if (p == null) return;
                    p.num1 = value;
                }
                catch { }
            }
        }

        /// <summary>
        /// 工程种类
        /// </summary>
        public int Kind
        {
            // The int cast on ID 101 truncates any fraction, so 3.7 reads back as 3.
            get
            {
                try
                {
                    BudgetParam p = GetParam(Parames.Kind);
                    if (p == null) return 0;
                    return (int)p.num1;
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                try
                {
                    // The value is dropped when there is no ID 101 entry.
                    BudgetParam p = GetParam(Parames.Kind);
                    if (p == null) return;
                    p.num1 = value;
                }
                catch { }
            }
        }

        /// <summary>
        /// 工程地区
        /// </summary>
        public int Area
        {
            // The int cast on ID 102 truncates any fraction; an absent entry reads as 0.
            get
            {
                try
                {
                    BudgetParam p = GetParam(Parames.Area);
                    if (p == null) return 0;
                    return (int)p.num1;
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                try
                {
                    // The value is dropped when there is no ID 102 entry.
                    BudgetParam p = GetParam(Parames.Area);
                    if (p == null) return;
                    p.num1 = value;
                }
                catch { }
            }
        }

        /// <summary>
        /// 工程规模
        /// </summary>
        public double Size
        {
            // Shares entry 103 with SizeUnit. This property owns num1 and SizeUnit owns Value1, so
            // writing one leaves the other intact.
            get
            {
                try
                {
                    BudgetParam p = GetParam(Parames.Size);
                    if (p == null) return 0;
                    return (double)p.num1;
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                try
                {
                    BudgetParam p = GetParam(Parames.Size);
                    if (p == null) return;
                    p.num1 = value;
                }
                catch { }
            }
        }
        /// <summary>
        /// 工程规模单位
        /// </summary>
        public string SizeUnit
        {
            // An absent entry or any failure gives an empty string; a present entry returns Value1
            // unchanged, including null.
            get
            {
                try
                {
                    BudgetParam p = GetParam(Parames.Size);
                    if (p == null) return "";
                    return p.Value1;
                }
                catch
                {
                    return "";
                }
            }
            set
            {
                try
                {
                    // Writing a unit succeeds only if the Size entry already exists; otherwise it
                    // is dropped.
                    BudgetParam p = GetParam(Parames.Size);
                    if (p == null) return;
                    p.Value1 = value;
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// 综合工日单价
        /// </summary>
        public double ArtificerRate
        {
            get
            {
                try
                {
                    // Returns num1 of ID 104 with no conversion; an absent entry reads as 0.
                    BudgetParam p = GetParam(Parames.ArtificerRate);
                    if (p == null) return 0;
                    return p.num1;
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                try
                {
                    BudgetParam p = GetParam(Parames.ArtificerRate);
                    if (p == null) return;
                    p.num1 = value;
                }
                catch { }
            }
        }
        /// <summary>
        /// 技工工日单价
        /// </summary>
        public double CommWorkerRate
        {
            get
            {
                try
                {
                    // Returns num1 of ID 105 with no conversion; an absent entry reads as 0, the
                    // same as a stored zero rate.
                    BudgetParam p = GetParam(Parames.CommWorkerRate);
                    if (p == null) return 0;
                    return p.num1;
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                try
                {
                    BudgetParam p = GetParam(Parames.CommWorkerRate);
                    if (p == null) return;
                    p.num1 = value;
                }
                catch { }
            }
        }

        /// <summary>
        /// 工程运距
        /// </summary>
        public double Distance
        {
            get
            {

                try
                {
                    // Plain num1 read of ID 108; an absent entry gives 0.
                    BudgetParam p = GetParam(Parames.Distance);
                    if (p == null) return 0;
                    return p.num1;
                }
                catch
                {
                    return 0;
                }
            }
            set
            {

                try
                {
                    BudgetParam p = GetParam(Parames.Distance);
                    if (p == null) return;
                    p.num1 = value;
                }
                catch { }
            }
        }
        /// <summary>
        /// 调遣费费率
        /// </summary>
        public double DispatchRate
        {
            get
            {

                try
                {
                    // Plain num1 read of ID 109; an absent entry gives 0.
                    BudgetParam p = GetParam(Parames.DispatchRate);
                    if (p == null) return 0;
                    return p.num1;
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                try
                {
                    BudgetParam p = GetParam(Parames.DispatchRate);
                    if (p == null) return;
                    p.num1 = value;
                }
                catch { }
            }
        }

        /// <summary>
        /// 货币名称
        /// </summary>
        public string MoneyName
        {
            get
            {

                try
                {
                    // Reads Value1 of the ExchangeRate entry (ID 111). Both MoneyName and
                    // ExchangeRate modify that one BudgetParam, and both go silent if it is
                    // absent.
                    BudgetParam p = GetParam(Parames.ExchangeRate);
                    if (p == null) return "";
                    return p.Value1;
                }
                catch
                {
                    return "";
                }
            }
            set
            {
                try
                {
                    BudgetParam p = GetParam(Parames.ExchangeRate);
                    if (p == null) return;
                    p.Value1 = value;
                }
                catch { }
            }
        }

        /// <summary>
        /// 换算率
        /// </summary>
        public double ExchangeRate
        {
            get
            {
                try
                {
                    // Reads num1 of ID 111; an absent entry reads as 0, so a zero rate can also
                    // mean there is no entry.
                    BudgetParam p = GetParam(Parames.ExchangeRate);
                    if (p == null) return 0;
                    return p.num1;
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                try
                {
                    BudgetParam p = GetParam(Parames.ExchangeRate);
                    if (p == null) return;
                    p.num1 = value;
                }
                catch { }
            }

        }
        /// <summary>
        /// 综合工日
        /// </summary>
        public double ArtificerT
        {
            get
            {
                try
                {
                    BudgetParam p = GetParam(Parames.ArtificerT);
                    // Without an entry for ID 112 nothing is summed and 0 is returned, even when
                    // ProjManDayNos has rows.
                    if (p == null) return 0;
                    // Resets the stored total before summing, so each read rebuilds it from
                    // scratch and leaves the result in num1; reading this property therefore also
                    // writes.
                    p.num1 = 0;
                    if (this.ProjManDayNos != null)
                    {
                        // Example: rows whose SumArtificerT values are 3.5 and 1.5 leave 5.0 in
                        // num1 and return it. If an element is not an EntityProjManDayNo, the cast
                        // throws, the catch returns 0, and num1 keeps the partial sum built so
                        // far.
                        foreach (EntityProjManDayNo em in this.ProjManDayNos)
                        {
                            p.num1 += em.SumArtificerT;
                        }
                    }
                    return p.num1;
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                try
                {
                    // A value set here lasts only until the next read, which replaces it with the
                    // recomputed sum.
                    BudgetParam p = GetParam(Parames.ArtificerT);
                    if (p == null) return;
                    p.num1 = value;
                }
                catch { }
            }
        }
        /// <summary>
        /// 技工工日
        /// </summary>
        public double CommWorkerT
        {
            get
            {
                try
                {
                    BudgetParam p = GetParam(Parames.CommWorkerT);
                    // Same recompute-on-read scheme as ArtificerT, on ID 113 and each row's
                    // SumCommworkerT; without the entry it returns 0 without summing.
                    if (p == null) return 0;
                    // Clearing num1 first keeps repeated reads from adding the rows again; with a
                    // null ProjManDayNos the stored total becomes 0.
                    p.num1 = 0;
                    if (this.ProjManDayNos != null)
                    {
                        foreach (EntityProjManDayNo em in this.ProjManDayNos)
                        {
                            p.num1 += em.SumCommworkerT;
                        }
                    }
                    return p.num1;
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                try
                {
                    // A value set here is replaced by the recomputed sum on the next read.
                    BudgetParam p = GetParam(Parames.CommWorkerT);
                    if (p == null) return;
                    p.num1 = value;
                }
                catch { }
            }
        }
        /// <summary>
        /// 合计吨位
        /// </summary>
        public double TonnageT
        {
            get
            {

                try
                {
                    // Unlike ArtificerT and CommWorkerT, this total is not recomputed here; it
                    // returns whatever was last stored in num1 of ID 114.
                    BudgetParam p = GetParam(Parames.TonnageT);
                    if (p == null) return 0;
                    return p.num1;
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                try
                {
                    BudgetParam p = GetParam(Parames.TonnageT);
                    if (p == null) return;
                    p.num1 = value;
                }
                catch { }
            }
        }
        /// <summary>
        /// 调遣费合计(元)
        /// </summary>
        public double DispatchDistance
        {
            get
            {

                try
                {
                    // Plain num1 read and write on ID 115; an absent entry reads as 0 and ignores
                    // writes.
                    BudgetParam p = GetParam(Parames.DispatchDistance);
                    if (p == null) return 0;
                    return p.num1;
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                try
                {
                    BudgetParam p = GetParam(Parames.DispatchDistance);
                    if (p == null) return;
                    p.num1 = value;
                }
                catch { }
            }
        }

        /// <summary>
        /// 管道通信线路
        /// </summary>
        public double SurveyChunnel
        {
            get
            {

                try
                {
                    // ID 116, also reachable through the alias p_LocalSurvey_ChannelDigital; an
                    // absent entry reads as 0.
                    BudgetParam p = GetParam(Parames.SurveyChunnel);
                    if (p == null) return 0;
                    return p.num1;
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                try
                {
                    BudgetParam p = GetParam(Parames.SurveyChunnel);
                    if (p == null) return;
                    p.num1 = value;
                }
                catch { }
            }
        }
        /// <summary>
        /// 本地光缆线路（杆路）
        /// </summary>
        public double SurveyFiberPole
        {
            get
            {

                try
                {
                    // ID 117, alias p_LocalSurvey_FiberPole; plain num1 storage.
                    BudgetParam p = GetParam(Parames.SurveyFiberPole);
                    if (p == null) return 0;
                    return p.num1;
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                try
                {
                    BudgetParam p = GetParam(Parames.SurveyFiberPole);
                    if (p == null) return;
                    p.num1 = value;
                }
                catch { }
            }
        }
        /// <summary>
        /// 本地光缆线路（管道）
        /// </summary>
        public double SurveyFiberChunnel
        {
            get
            {

                try
                {
                    // ID 118, alias p_LocalSurvey_FiberChannel; plain num1 storage.
                    BudgetParam p = GetParam(Parames.SurveyFiberChunnel);
                    if (p == null) return 0;
                    return p.num1;
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                try
                {
                    BudgetParam p = GetParam(Parames.SurveyFiberChunnel);
                    if (p == null) return;
                    p.num1 = value;
                }
                catch { }
            }
        }
        /// <summary>
        /// 数字同步传输设备（水线上单系统）
        /// </summary>
        public double SurveyUnderwater
        {
            get
            {

                try
                {
                    // ID 119, alias p_LocalSurvey_Underwater; plain num1 storage.
                    BudgetParam p = GetParam(Parames.SurveyUnderwater);
                    if (p == null) return 0;
                    return p.num1;
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                try
                {
                    BudgetParam p = GetParam(Parames.SurveyUnderwater);
                    if (p == null) return;
                    p.num1 = value;
                }
                catch { }
            }
        }
        /// <summary>
        /// 海底光缆传输线路（海底）
        /// </summary>
        public double SurveySeaFloor
        {
            get
            {

                try
                {
                    // ID 120, alias p_LocalSurvey_SeaFloor; plain num1 storage.
                    BudgetParam p = GetParam(Parames.SurveySeaFloor);
                    if (p == null) return 0;
                    return p.num1;
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                try
                {
                    BudgetParam p = GetParam(Parames.SurveySeaFloor);
                    if (p == null) return;
                    p.num1 = value;
                }
                catch { }
            }
        }

        /// <summary>
        /// 数字微波传输设备(工作频率 2G 以上 路数 3-12)
        /// </summary>
        public double SurveyMicrowave162
        {
            get
            {

                try
                {
                    // ID 121, alias p_LocalSurvey_Microwave1_6_2; plain num1 storage.
                    BudgetParam p = GetParam(Parames.SurveyMicrowave162);
                    if (p == null) return 0;
                    return p.num1;
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                try
                {
                    BudgetParam p = GetParam(Parames.SurveyMicrowave162);
                    if (p == null) return;
                    p.num1 = value;
                }
                catch { }
            }
        }
        /// <summary>
        /// 数字微波传输设备(工作频率 ≤6G 电路数 ≤9)
        /// </summary>
        public double SurveyMicrowaveOther
        {
            get
            {

                try
                {
                    // ID 122, alias p_LocalSurvey_MicrowaveOther; plain num1 storage.
                    BudgetParam p = GetParam(Parames.SurveyMicrowaveOther);
                    if (p == null) return 0;
                    return p.num1;
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                try
                {
                    BudgetParam p = GetParam(Parames.SurveyMicrowaveOther);
                    if (p == null) return;
                    p.num1 = value;
                }
                catch { }
            }
        }
        /// <summary>
        /// 卫星地球站设备(站天线直径  ≤3.8m 路数 1,2)
        /// </summary>
        public double SurveySatellite12
        {
            get
            {

                try
                {
                    // ID 123, alias p_LocalSurvey_Satellite1_2; plain num1 storage.
                    BudgetParam p = GetParam(Parames.SurveySatellite12);
                    if (p == null) return 0;
                    return p.num1;
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                try
                {
                    BudgetParam p = GetParam(Parames.SurveySatellite12);
                    if (p == null) return;
                    p.num1 = value;
                }
                catch { }
            }
        }
        /// <summary>
        /// 卫星地球站设备(站天线直径  ≤3.8m 路数 3,4)
        /// </summary>
        public double SurveySatellite34
        {
            get
            {

                try
                {
                    // ID 124, alias p_LocalSurvey_Satellite3_4; plain num1 storage.
                    BudgetParam p = GetParam(Parames.SurveySatellite34);
                    if (p == null) return 0;
                    return p.num1;
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                try
                {
                    BudgetParam p = GetParam(Parames.SurveySatellite34);
                    if (p == null) return;
                    p.num1 = value;
                }
                catch { }
            }
        }

        /// <summary>
        /// 卫星地球站设备(站天线直径 ≤3.8m 路数 1,2,3 不含 VASA 站型)
        /// </summary>
        public double SurveySatelliteSingle
        {
            get
            {

                try
                {
                    // ID 125, alias p_LocalSurvey_Satellite_Single; plain num1 storage.
                    BudgetParam p = GetParam(Parames.SurveySatelliteSingle);
                    if (p == null) return 0;
                    return p.num1;
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                try
                {
                    BudgetParam p = GetParam(Parames.SurveySatelliteSingle);
                    if (p == null) return;
                    p.num1 = value;
                }
                catch { }
            }
        }

        /// <summary>
        /// 卫星地球站设备(站天线直径  ≤3.8m 路数 1)
        /// </summary>
        public double SurveySatelliteVSAT
        {
            get
            {

                try
                {
                    // ID 126, alias p_LocalSurvey_Satellite_VSAT; plain num1 storage.
                    BudgetParam p = GetParam(Parames.SurveySatelliteVSAT);
                    if (p == null) return 0;
                    return p.num1;
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                try
                {
                    BudgetParam p = GetParam(Parames.SurveySatelliteVSAT);
                    if (p == null) return;
                    p.num1 = value;
                }
                catch { }
            }
        }

        /// <summary>
        /// 移动通信设备
        /// </summary>
        public double SurveyMobile
        {
            get
            {

                try
                {
                    // ID 127, alias p_LocalSurvey_Mobile; plain num1 storage.
                    BudgetParam p = GetParam(Parames.SurveyMobile);
                    if (p == null) return 0;
                    return p.num1;
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                try
                {
                    BudgetParam p = GetParam(Parames.SurveyMobile);
                    if (p == null) return;
                    p.num1 = value;
                }
                catch { }
            }
        }

        /// <summary>
        /// 移动通信小区(个)
        /// </summary>
        public double SurveyMobileCell
        {
            get
            {

                try
                {
                    // ID 145, alias p_LocalSurvey_MobileCell; its number sits outside the 116 to
                    // 127 survey run.
                    BudgetParam p = GetParam(Parames.SurveyMobileCell);
                    if (p == null) return 0;
                    return p.num1;
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                try
                {
                    BudgetParam p = GetParam(Parames.SurveyMobileCell);
                    if (p == null) return;
                    p.num1 = value;
                }
                catch { }
            }
        }

        /// <summary>
        /// 光纤传输电路
        /// </summary>
        public double TransFiber
        {
            get
            {

                try
                {
                    // ID 146; plain num1 storage, 0 when absent.
                    BudgetParam p = GetParam(Parames.TransFiber);
                    if (p == null) return 0;
                    return p.num1;
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                try
                {
                    BudgetParam p = GetParam(Parames.TransFiber);
                    if (p == null) return;
                    p.num1 = value;
                }
                catch { }
            }
        }

        /// <summary>
        /// 电缆传输电路
        /// </summary>
        public double TransCable
        {
            get
            {

                try
                {
                    // ID 147; plain num1 storage, 0 when absent.
                    BudgetParam p = GetParam(Parames.TransCable);
                    if (p == null) return 0;
                    return p.num1;
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                try
                {
                    BudgetParam p = GetParam(Parames.TransCable);
                    if (p == null) return;
                    p.num1 = value;
                }
                catch { }
            }
        }

        /// <summary>
        /// 塑料管管群
        /// </summary>
        public double TransPlastic
        {
            get
            {

                try
                {
                    // ID 148; plain num1 storage, 0 when absent.
                    BudgetParam p = GetParam(Parames.TransPlastic);
                    if (p == null) return 0;
                    return p.num1;
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                try
                {
                    BudgetParam p = GetParam(Parames.TransPlastic);
                    if (p == null) return;
                    p.num1 = value;
                }
                catch { }
            }

        }

        /// <summary>
        /// 木槽沟
        /// </summary>
        public double TransWood
        {
            get
            {

                try
                {
                    // ID 149; plain num1 storage, 0 when absent.
                    BudgetParam p = GetParam(Parames.TransWood);
                    if (p == null) return 0;
                    return p.num1;
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                try
                {
                    BudgetParam p = GetParam(Parames.TransWood);
                    if (p == null) return;
                    p.num1 = value;
                }
                catch { }
            }
        }

        /// <summary>
        /// 水泥排管
        /// </summary>
        public double TransCement
        {
            get
            {

                try
                {
                    // ID 150; plain num1 storage, 0 when absent.
                    BudgetParam p = GetParam(Parames.TransCement);
                    if (p == null) return 0;
                    return p.num1;
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                try
                {
                    BudgetParam p = GetParam(Parames.TransCement);
                    if (p == null) return;
                    p.num1 = value;
                }
                catch { }
            }
        }

        /// <summary>
        /// 其它
        /// </summary>
        public double TransOther
        {
            get
            {

                try
                {
                    // ID 151; plain num1 storage, 0 when absent.
                    BudgetParam p = GetParam(Parames.TransOther);
                    if (p == null) return 0;
                    return p.num1;
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                try
                {
                    BudgetParam p = GetParam(Parames.TransOther);
                    if (p == null) return;
                    p.num1 = value;
                }
                catch { }
            }
        }

        /// <summary>
        /// 传输设备
        /// </summary>
        public double TransEquipment
        {
            get
            {
                try
                {
                    // ID 152, the highest ID after IsUsePrepareFee's 153; plain num1 storage.
                    BudgetParam p = GetParam(Parames.TransEquipment);
                    if (p == null) return 0;
                    return p.num1;
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                try
                {
                    BudgetParam p = GetParam(Parames.TransEquipment);
                    if (p == null) return;
                    p.num1 = value;
                }
                catch { }
            }
        }

        /// <summary>
        /// 光纤长度
        /// </summary>
        public double SurveyRealObjFeeBase
        {
            get
            {

                try
                {
                    // ID 128; the stored number is returned as is and is not derived from the
                    // calculation tables.
                    BudgetParam p = GetParam(Parames.SurveyRealObjFeeBase);
                    if (p == null) return 0;
                    return p.num1;
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                try
                {
                    BudgetParam p = GetParam(Parames.SurveyRealObjFeeBase);
                    if (p == null) return;
                    p.num1 = value;
                }
                catch { }
            }
        }
        /// <summary>
        /// 光纤条数
        /// </summary>
        public double SurveyRealObjCount
        {
            get
            {

                try
                {
                    // ID 129; held as a double like the other survey values, so fractional counts
                    // are kept.
                    BudgetParam p = GetParam(Parames.SurveyRealObjCount);
                    if (p == null) return 0;
                    return p.num1;
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                try
                {
                    BudgetParam p = GetParam(Parames.SurveyRealObjCount);
                    if (p == null) return;
                    p.num1 = value;
                }
                catch { }
            }
        }
        /// <summary>
        /// 光纤附加率
        /// </summary>
        public double SurveyRealObjAttachRate
        {
            get
            {

                try
                {
                    // ID 130; plain num1 storage, 0 when absent.
                    BudgetParam p = GetParam(Parames.SurveyRealObjAttachRate);
                    if (p == null) return 0;
                    return p.num1;
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                try
                {
                    BudgetParam p = GetParam(Parames.SurveyRealObjAttachRate);
                    if (p == null) return;
                    p.num1 = value;
                }
                catch { }
            }
        }
        /// <summary>
        /// 勘察设计费工作量系数
        /// </summary>
        public double SurveyWorkloadRate
        {
            get
            {

                try
                {
                    // ID 131; plain num1 storage, 0 when absent.
                    BudgetParam p = GetParam(Parames.SurveyWorkloadRate);
                    if (p == null) return 0;
                    return p.num1;
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                try
                {
                    BudgetParam p = GetParam(Parames.SurveyWorkloadRate);
                    if (p == null) return;
                    p.num1 = value;
                }
                catch { }
            }
        }
        /// <summary>
        /// 勘察设计费系数
        /// </summary>
        public double SurveyModulus
        {
            get
            {

                try
                {
                    // ID 132; it shares its summary text with DesignModulus, but the two read
                    // different entries (132 and 137).
                    BudgetParam p = GetParam(Parames.SurveyModulus);
                    if (p == null) return 0;
                    return p.num1;
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                try
                {
                    BudgetParam p = GetParam(Parames.SurveyModulus);
                    if (p == null) return;
                    p.num1 = value;
                }
                catch { }
            }
        }

        /// <summary>
        /// 其中专业费
        /// </summary>
        public double DesignSpecialtyRate
        {
            get
            {

                try
                {
                    // ID 133; plain num1 storage, 0 when absent.
                    BudgetParam p = GetParam(Parames.DesignSpecialtyRate);
                    if (p == null) return 0;
                    return p.num1;
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                try
                {
                    BudgetParam p = GetParam(Parames.DesignSpecialtyRate);
                    if (p == null) return;
                    p.num1 = value;
                }
                catch { }
            }
        }
        /// <summary>
        /// 复杂录入系数
        /// </summary>
        public double DesignComplexRate
        {
            get
            {

                try
                {
                    // ID 134; plain num1 storage, 0 when absent.
                    BudgetParam p = GetParam(Parames.DesignComplexRate);
                    if (p == null) return 0;
                    return p.num1;
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                try
                {
                    BudgetParam p = GetParam(Parames.DesignComplexRate);
                    if (p == null) return;
                    p.num1 = value;
                }
                catch { }
            }
        }
        /// <summary>
        /// 设计附加费率
        /// </summary>
        public double DesignAttachRate
        {
            get
            {

                try
                {
                    // ID 135; plain num1 storage, 0 when absent.
                    BudgetParam p = GetParam(Parames.DesignAttachRate);
                    if (p == null) return 0;
                    return p.num1;
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                try
                {
                    BudgetParam p = GetParam(Parames.DesignAttachRate);
                    if (p == null) return;
                    p.num1 = value;
                }
                catch { }
            }
        }
        /// <summary>
        /// 其中等
        /// </summary>
        public double DesignOtherFee
        {
            get
            {

                try
                {
                    // ID 136; plain num1 storage, 0 when absent.
                    BudgetParam p = GetParam(Parames.DesignOtherFee);
                    if (p == null) return 0;
                    return p.num1;
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                try
                {
                    BudgetParam p = GetParam(Parames.DesignOtherFee);
                    if (p == null) return;
                    p.num1 = value;
                }
                catch { }
            }
        }
        /// <summary>
        /// 勘察设计费系数
        /// </summary>
        public double DesignModulus
        {
            get
            {

                try
                {
                    // ID 137, separate from SurveyModulus's entry 132.
                    BudgetParam p = GetParam(Parames.DesignModulus);
                    if (p == null) return 0;
                    return p.num1;
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                try
                {
                    BudgetParam p = GetParam(Parames.DesignModulus);
                    if (p == null) return;
                    p.num1 = value;
                }
                catch { }
            }
        }

        /// <summary>
        /// 其他系数
        /// </summary>
        public double DesignWorkoutRate
        {
            get
            {

                try
                {
                    // ID 138; plain num1 storage, 0 when absent.
                    BudgetParam p = GetParam(Parames.DesignWorkoutRate);
                    if (p == null) return 0;
                    return p.num1;
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                try
                {
                    BudgetParam p = GetParam(Parames.DesignWorkoutRate);
                    if (p == null) return;
                    p.num1 = value;
                }
                catch { }
            }
        }


        /// <summary>
        /// 专业系数
        /// </summary>
        public double SuperviseSpecialtyRate
        {
            get
            {

                try
                {
                    // ID 139; plain num1 storage, 0 when absent.
                    BudgetParam p = GetParam(Parames.SuperviseSpecialtyRate);
                    if (p == null) return 0;
                    return p.num1;
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                try
                {
                    BudgetParam p = GetParam(Parames.SuperviseSpecialtyRate);
                    if (p == null) return;
                    p.num1 = value;
                }
                catch { }
            }
        }
        /// <summary>
        /// 复杂系数
        /// </summary>
        public double SuperviseComplexRate
        {
            get
            {

                try
                {
                    // ID 140; plain num1 storage, 0 when absent.
                    BudgetParam p = GetParam(Parames.SuperviseComplexRate);
                    if (p == null) return 0;
                    return p.num1;
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                try
                {
                    BudgetParam p = GetParam(Parames.SuperviseComplexRate);
                    if (p == null) return;
                    p.num1 = value;
                }
                catch { }
            }
        }
        /// <summary>
        /// 高峰系数
        /// </summary>
        public double SuperviseHighRate
        {
            get
            {

                try
                {
                    // ID 141; plain num1 storage, 0 when absent.
                    BudgetParam p = GetParam(Parames.SuperviseHighRate);
                    if (p == null) return 0;
                    return p.num1;
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                try
                {
                    BudgetParam p = GetParam(Parames.SuperviseHighRate);
                    if (p == null) return;
                    p.num1 = value;
                }
                catch { }
            }
        }
        /// <summary>
        /// 监理费系数
        /// </summary>
        public double SuperviseModulus
        {
            get
            {

                try
                {
                    // ID 142; plain num1 storage, 0 when absent.
                    BudgetParam p = GetParam(Parames.SuperviseModulus);
                    if (p == null) return 0;
                    return p.num1;
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                try
                {
                    BudgetParam p = GetParam(Parames.SuperviseModulus);
                    if (p == null) return;
                    p.num1 = value;
                }
                catch { }
            }
        }
        /// <summary>
        /// 干扰测试费系数
        /// </summary>
        public double InterferenceRate
        {
            get
            {

                try
                {
                    // ID 143; plain num1 storage, 0 when absent.
                    BudgetParam p = GetParam(Parames.InterferenceRate);
                    if (p == null) return 0;
                    return p.num1;
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                try
                {
                    BudgetParam p = GetParam(Parames.InterferenceRate);
                    if (p == null) return;
                    p.num1 = value;
                }
                catch { }
            }
        }
        /// <summary>
        /// 野外工作补贴费
        /// </summary>
        public double OutdoorRate
        {
            get
            {

                try
                {
                    // ID 144; plain num1 storage, 0 when absent.
                    BudgetParam p = GetParam(Parames.OutdoorRate);
                    if (p == null) return 0;
                    return p.num1;
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                try
                {
                    BudgetParam p = GetParam(Parames.OutdoorRate);
                    if (p == null) return;
                    p.num1 = value;
                }
                catch { }
            }
        }

        /// <summary>
        /// 自动调整配套设备量
        /// </summary>
        public bool IsAutoRelateMachine
        {
            get
            {
                try
                {
                    // There is no null check: an absent entry or a null Params makes p.num1 throw
                    // NullReferenceException, and the catch turns that into true, so an absent
                    // flag reads as enabled. Any nonzero num1 reads as true, for example 2 or -1.
                    BudgetParam p = GetParam(Parames.IsAutoRelateMachine);
                    return (p.num1 != 0);
                }
                catch
                {
                    return true;
                }
            }
            set
            {
                try
                {
                    BudgetParam p = GetParam(Parames.IsAutoRelateMachine);
                    // Stores 1 or 0. When the entry is absent, the same exception is swallowed and
                    // the value is lost, so an absent flag cannot be switched off through this
                    // property.
                    p.num1 = (value ? 1 : 0);
                }
                catch { }
            }
        }
        /// <summary>
        /// 自动调整配套仪表量
        /// </summary>
        public bool IsAutoRelateInstrument
        {
            get
            {
                try
                {
                    // Same flag scheme on ID 10: an absent entry reads true, and writes to it are
                    // dropped.
                    BudgetParam p = GetParam(Parames.IsAutoRelateInstrument);
                    return (p.num1 != 0);
                }
                catch
                {
                    return true;
                }
            }
            set
            {
                try
                {
                    BudgetParam p = GetParam(Parames.IsAutoRelateInstrument);
                    p.num1 = (value ? 1 : 0);
                }
                catch { }
            }
        }

        /// <summary>
        /// 自动调整技工比例
        /// </summary>
        public bool IsAutoManDayAdj
        {
            get
            {
                try
                {
                    // Same flag scheme on ID 11: an absent entry reads true, and writes to it are
                    // dropped.
                    BudgetParam p = GetParam(Parames.IsAutoManDayAdj);
                    return (p.num1 != 0);
                }
                catch
                {
                    return true;
                }
            }
            set
            {
                try
                {
                    BudgetParam p = GetParam(Parames.IsAutoManDayAdj);
                    p.num1 = (value ? 1 : 0);
                }
                catch { }
            }
        }
        #endregion
        #region 预算标识属性
        /// <summary>
        /// 是否自动连动
        /// </summary>
        public bool IsAutoRelate
        {
            get
            {
                try
                {
                    // ID 0. An absent entry reads true through the caught exception, and any
                    // nonzero num1 counts as set.
                    BudgetParam p = GetParam(Parames.IsAutoRelate);
                    return (p.num1 != 0);
                }
                catch
                {
                    return true;
                }
            }
            set
            {
                try
                {
                    BudgetParam p = GetParam(Parames.IsAutoRelate);
                    p.num1 = (value ? 1 : 0);
                }
                catch { }
            }
        }
        /// <summary>
        /// 预算类型(标识为“自定义费用”的工程预算类型在工程预算管理界面不予显示） 
        /// type_1 通用预算
        /// type_2 标准预算
        /// type_99 自定义费用
        /// </summary>
        public string TypeId
        {
            get
            {
                try
                {
                    // Text in Value1 of ID 1. An absent entry reads as an empty string, which
                    // matches none of the type codes listed in the summary.
                    BudgetParam p = GetParam(Parames.TypeId);
                    if (p == null) return "";
                    return p.Value1;
                }
                catch
                {
                    return "";
                }
            }
            set
            {
                try
                {
                    BudgetParam p = GetParam(Parames.TypeId);
                    if (p == null) return;
                    p.Value1 = value;
                }
                catch { }
            }

        }


        /// <summary>
        /// 是否已锁定
        /// </summary>
        public bool IsLocked
        {
            get
            {
                try
                {
                    // An absent IsLocked entry or a null Params list reads as locked, because the
                    // caught exception returns true.
                    BudgetParam p = GetParam(Parames.IsLocked);
                    return (p.num1 != 0);
                }
                catch
                {
                    return true;
                }
            }
            set
            {
                try
                {
                    // Stores 1 or 0 in ID 2; unlocking has no effect when the entry is absent.
                    BudgetParam p = GetParam(Parames.IsLocked);
                    p.num1 = (value ? 1 : 0);
                }
                catch { }
            }
        }

        #endregion

        #region 参数属性
        /// <summary>
        /// 专业类型编码
        /// </summary>
        public string SpecialtyTypeID
        {
            get
            {
                try
                {
                    // Held as text in Value1 of ID 3, not in num1, so the codes from the enum's
                    // summary are stored as strings.
                    BudgetParam p = GetParam(Parames.SpecialtyTypeID);
                    if (p == null) return "";
                    return p.Value1;
                }
                catch
                {
                    return "";
                }
            }
            set
            {
                try
                {
                    BudgetParam p = GetParam(Parames.SpecialtyTypeID);
                    if (p == null) return;
                    p.Value1 = value;
                }
                catch { }
            }
        }
        /// <summary>
        /// 工程编码
        /// </summary>
        public string ProjectCode
        {
            get
            {
                try
                {
                    // Text in Value1 of ID 4; this value is separate from the header's
                    // ProjectName.
                    BudgetParam p = GetParam(Parames.ProjectCode);
                    if (p == null) return "";
                    return p.Value1;
                }
                catch
                {
                    return "";
                }
            }
            set
            {
                try
                {
                    BudgetParam p = GetParam(Parames.ProjectCode);
                    if (p == null) return;
                    p.Value1 = value;
                }
                catch { }
            }
        }

        /// <summary>
        /// Text in Value1 of ID 5; an empty string when absent, and writes are dropped.
        /// </summary>
        public string Designer
        {
            get
            {
                try
                {
                    BudgetParam p = GetParam(Parames.Designer);
                    if (p == null) return "";
                    return p.Value1;
                }
                catch
                {
                    return "";
                }
            }
            set
            {
                try
                {
                    BudgetParam p = GetParam(Parames.Designer);
                    if (p == null) return;
                    p.Value1 = value;
                }
                catch { }
            }
        }

        /// <summary>
        /// Text in Value1 of ID 6; an empty string when absent.
        /// </summary>
        public string AssessorCode
        {
            get
            {
                try
                {
                    BudgetParam p = GetParam(Parames.AssessorCode);
                    if (p == null) return "";
                    return p.Value1;
                }
                catch
                {
                    return "";
                }
            }
            set
            {
                try
                {
                    BudgetParam p = GetParam(Parames.AssessorCode);
                    if (p == null) return;
                    p.Value1 = value;
                }
                catch { }
            }
        }

        /// <summary>
        /// Text in Value1 of ID 7; an empty string when absent.
        /// </summary>
        public string OrganizerCode
        {
            get
            {
                try
                {
                    BudgetParam p = GetParam(Parames.OrganizerCode);
                    if (p == null) return "";
                    return p.Value1;
                }
                catch
                {
                    return "";
                }
            }
            set
            {
                try
                {
                    BudgetParam p = GetParam(Parames.OrganizerCode);
                    if (p == null) return;
                    p.Value1 = value;
                }
                catch { }
            }
        }

        /// <summary>
        /// 备用费
        /// </summary>
        public bool IsUsePrepareFee
        {
            get
            {
                try
                {
                    // Reads ID 153. Like the other flags, an absent entry reads true, so a budget
                    // whose Params lacks this entry reports the prepare fee as in use.
                    BudgetParam p = GetParam(Parames.IsUsePrepareFee);
                    return (p.num1 != 0);
                }
                catch
                {
                    return true;
                }
            }
            set
            {
                try
                {
                    BudgetParam p = GetParam(Parames.IsUsePrepareFee);
                    // Stores 1 or 0; when the entry is absent, the exception is swallowed and
                    // nothing changes.
                    p.num1 = (value ? 1 : 0);
                }
                catch { }
            }
        }
        #endregion
    }
}
