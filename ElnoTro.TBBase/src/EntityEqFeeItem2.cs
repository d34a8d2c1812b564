/*
 * Wraps one ProjEqFeeItem2 record as an editable entity whose State, taken from its base class,
 * tracks whether the row is new, unchanged or edited. The parameterless constructor creates a
 * blank record and marks it Add; the other wraps a given record and marks it NoChange. Most
 * setters write through to the record and move State from NoChange to Edit only when the value
 * actually differs. BudgetID, Rep3No, Serial, MetricUnit and EqFeeItemNo write without touching
 * State. An optional EntityManDay, once attached, drives EqNoT from its Amount whenever EqNoT is
 * read.
 */
using System;

namespace ElnoTro.TBBase
{
    /// <summary>
    /// 2.0附表2对象
    /// </summary>
    [Serializable]
    public class EntityEqFeeItem2 : TBObject
    {
        /// <summary>
        /// 2035人日
        /// </summary>
        private EntityManDay _ManDay;

        /// <summary>
        /// 附表2设备本体费用明细表
        /// </summary>
        private ProjEqFeeItem2 m_pEqFeeItem2;

        #region 构造函数
        /// <summary>
        /// A new entity gets a fresh, empty record and starts as Add. Later property changes leave
        /// it as Add, because the setters only promote NoChange to Edit.
        /// </summary>
        public EntityEqFeeItem2()
        {
            ProjEqFeeItem2 = new ProjEqFeeItem2();
            State = ENUM_ENTITY_STATE.Add;
        }

        /// <summary>
        /// Wrapping an existing record marks it NoChange. A null argument throws from the
        /// ProjEqFeeItem2 setter before State is assigned.
        /// </summary>
        public EntityEqFeeItem2(ProjEqFeeItem2 p_eqFeeItem2)
        {
            ProjEqFeeItem2 = p_eqFeeItem2;
            State = ENUM_ENTITY_STATE.NoChange;
        }
        #endregion

        #region 属性
        /// <summary>
        /// 2035人日
        /// </summary>
        public EntityManDay ManDay
        {
            // Neither constructor sets _ManDay, so it stays null until assigned here. While it is
            // null, EqNoT simply returns the record's stored value.
            get { return _ManDay; }
            set { _ManDay = value; }
        }



        /// <summary>
        /// 附表2设备本体费用明细表
        /// </summary>
        public ProjEqFeeItem2 ProjEqFeeItem2
        {
            get { return m_pEqFeeItem2; }
            // Refusing null lets the unguarded proxies below dereference the record without a
            // check. Replacing the record leaves State as it was, so an entity marked NoChange
            // stays NoChange after a swap.
            set
            {if(value == null) throw new NullReferenceException ();
                m_pEqFeeItem2 = value;}
        }

        /// <summary>
        /// 预算ID
        /// </summary>
        public string BudgetID
        {
            get { return m_pEqFeeItem2.BudgetID; }
            // Changing BudgetID is not counted as an edit: State is left alone even when the value
            // really differs.
            set
            {
                if (m_pEqFeeItem2.BudgetID != value)
                    m_pEqFeeItem2.BudgetID = value;
            }
        }

        /// <summary>
        /// 采购计划序号
        /// </summary>
        public int Rep3No
        {
            get { return m_pEqFeeItem2.Rep3No; }
            set
            {
                if (m_pEqFeeItem2.Rep3No != value)
                    m_pEqFeeItem2.Rep3No = value;
            }
        }

        /// <summary>
        /// 附表2设备本体费用明细表
        /// </summary>
        public int EqFeeItemNo
        {
            // EqFeeItemNo is the only proxy here with a null check. It reads 0 and ignores writes
            // when no record is present, and it never changes State.
            get { return m_pEqFeeItem2 == null ? 0 : m_pEqFeeItem2.EqFeeItemNo; }
            set { if (m_pEqFeeItem2 != null) m_pEqFeeItem2.EqFeeItemNo = value; }
        }

        /// <summary>
        /// 附表2来源序号
        /// </summary>
        public int Serial
        {
            get { return m_pEqFeeItem2.Serial; }
            set
            {
                if (m_pEqFeeItem2.Serial != value)
                    m_pEqFeeItem2.Serial = value;
            }
        }

        /// <summary>
        /// 费用ID
        /// </summary>
        public int EmId
        {
            get { return m_pEqFeeItem2.EmId; }
            set
            {
                // Only a real change moves NoChange to Edit, so assigning the current EmId again
                // leaves an unchanged entity marked NoChange.
                if (m_pEqFeeItem2.EmId != value)
                {
                    m_pEqFeeItem2.EmId = value;
                    if (State == ENUM_ENTITY_STATE.NoChange)
                        State = ENUM_ENTITY_STATE.Edit;
                }
            }
        }

        /// <summary>
        /// 费用名称
        /// </summary>
        public string EmName
        {
            get { return m_pEqFeeItem2.EmName; }
            set
            {
                if (m_pEqFeeItem2.EmName != value)
                {
                    m_pEqFeeItem2.EmName = value;
                    if (State == ENUM_ENTITY_STATE.NoChange)
                        State = ENUM_ENTITY_STATE.Edit;
                }
            }
        }

        /// <summary>
        /// 单位
        /// </summary>
        public string MetricUnit
        {
            get { return m_pEqFeeItem2.MetricUnit; }
            set
            {
                // MetricUnit changes here do not mark Edit, whereas EntityEqFeeSum2.MetricUnit
                // does.
                if (m_pEqFeeItem2.MetricUnit != value)
                    m_pEqFeeItem2.MetricUnit = value;
            }
        }

        /// <summary>
        /// 取费数值
        /// </summary>
        public double EqNo
        {
            get { return m_pEqFeeItem2.EqNo; }
            set
            {
                if (m_pEqFeeItem2.EqNo != value)
                {
                    m_pEqFeeItem2.EqNo = value;
                    if (State == ENUM_ENTITY_STATE.NoChange)
                        State = ENUM_ENTITY_STATE.Edit;
                }
            }
        }

        /// <summary>
        /// 调整系数
        /// </summary>
        public double Modulus
        {
            get { return m_pEqFeeItem2.Modulus; }
            set
            {
                if (m_pEqFeeItem2.Modulus != value)
                {
                    m_pEqFeeItem2.Modulus = value;
                    if (State == ENUM_ENTITY_STATE.NoChange)
                        State = ENUM_ENTITY_STATE.Edit;
                }
            }
        }

        /// <summary>
        /// 单价
        /// </summary>
        public double EqPrice
        {
            get { return m_pEqFeeItem2.EqPrice; }
            set
            {
                if (m_pEqFeeItem2.EqPrice != value)
                {
                    m_pEqFeeItem2.EqPrice = value;
                    if (State == ENUM_ENTITY_STATE.NoChange)
                        State = ENUM_ENTITY_STATE.Edit;
                }
            }
        }

        /// <summary>
        /// 合计数量
        /// </summary>
        public double EqNoT
        {
            // Reading EqNoT has a side effect when ManDay is set. It first computes ManDay.Amount
            // × EqNo and stores the result through the setter, so a plain read can move State from
            // NoChange to Edit. Example: Amount 20 and EqNo 1.5 store and return 30. With ManDay
            // null, the stored value comes back unchanged.
            get
            {
                // 在记录中修改了人日表的值，对象中的数值会随着根据人日而改变
                if (ManDay != null) EqNoT = ManDay.Amount * EqNo;
                return m_pEqFeeItem2.EqNoT;

            }
            set
            {
                if (m_pEqFeeItem2.EqNoT != value)
                {
                    m_pEqFeeItem2.EqNoT = value;
                    if (State == ENUM_ENTITY_STATE.NoChange)
                        State = ENUM_ENTITY_STATE.Edit;
                }
            }
        }

        /// <summary>
        /// 合计数值
        /// </summary>
        public double EqPriceT
        {
            // Unlike EqNoT, this getter does no recalculation of its own and returns whatever the
            // wrapped record reports.
            get
            {
                return m_pEqFeeItem2.EqPriceT;
            }
            set
            {
                if (m_pEqFeeItem2.EqPriceT != value)
                {
                    m_pEqFeeItem2.EqPriceT = value;
                    if (State == ENUM_ENTITY_STATE.NoChange)
                        State = ENUM_ENTITY_STATE.Edit;
                }
            }
        }

        /// <summary>
        /// 备注
        /// </summary>
        public string Notes
        {
            get { return m_pEqFeeItem2.Notes; }
            set
            {
                if (m_pEqFeeItem2.Notes != value)
                {
                    m_pEqFeeItem2.Notes = value;
                    if (State == ENUM_ENTITY_STATE.NoChange)
                        State = ENUM_ENTITY_STATE.Edit;
                }
            }
        }

        /// <summary>
        /// 2.0附表2设备本体费用汇总表
        /// </summary>
        public int EqFeeSumNo
        {
            // Changing EqFeeSumNo counts as an edit here, unlike changing BudgetID or Rep3No.
            get { return m_pEqFeeItem2.EqFeeSumNo; }
            set
            {
                if (m_pEqFeeItem2.EqFeeSumNo != value)
                {
                    m_pEqFeeItem2.EqFeeSumNo = value;
                    if (State == ENUM_ENTITY_STATE.NoChange)
                        State = ENUM_ENTITY_STATE.Edit;
                }
            }
        }
        #endregion
    }
}
