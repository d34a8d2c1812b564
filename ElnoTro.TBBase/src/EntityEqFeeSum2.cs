/*
 * Wraps one ProjEqFeeSum2 record as an editable entity, using the same State scheme as
 * EntityEqFeeItem2. A new blank record starts as Add and a wrapped record as NoChange. A write
 * that really differs, through most properties, turns NoChange into Edit. BudgetID, Rep3No and
 * EqFeeSumNo are written through without any State change. An EntityProjManDayNo can be attached
 * alongside the record, but EqNoT and EqPriceT are plain pass-throughs and are not derived from
 * it.
 */
using System;

namespace ElnoTro.TBBase
{
    [Serializable]
    public class EntityEqFeeSum2 : TBObject
    {
        /// <summary>
        /// 附表2设备本体费汇总表
        /// </summary>
        private ProjEqFeeSum2 m_ProjEqFeeSum2;

        #region 构造函数
        /// <summary>
        /// State is set after the record, so the entity ends up as Add. Because the setters only
        /// promote NoChange, later edits keep it as Add.
        /// </summary>
        public EntityEqFeeSum2()
        {
            ProjEqFeeSum2 = new ProjEqFeeSum2();
            State = ENUM_ENTITY_STATE.Add;
        }

        /// <summary>
        /// A null argument throws NullReferenceException from the property setter, so no entity is
        /// built around a missing record.
        /// </summary>
        public EntityEqFeeSum2(ProjEqFeeSum2 p_projEqFeeSum2)
        {
            ProjEqFeeSum2 = p_projEqFeeSum2;
            State = ENUM_ENTITY_STATE.NoChange;
        }

        #endregion

        #region 属性

        /// <summary>
        /// 2035人月
        /// </summary>
        private EntityProjManDayNo _ProjManDayNo;
        public EntityProjManDayNo ProjManDayNo
        {
            set
            {
                // Attaching or replacing the EntityProjManDayNo never changes State.
                if (_ProjManDayNo != value)
                    _ProjManDayNo = value;
            }
            get
            {
                return _ProjManDayNo;
            }
        }

        /// <summary>
        /// 附表2设备本体费汇总表
        /// </summary>
        public ProjEqFeeSum2 ProjEqFeeSum2
        {
            get { return m_ProjEqFeeSum2; }
            // Null is refused so that every proxy below can dereference m_ProjEqFeeSum2 without a
            // check. Replacing the record keeps the current State.
            set {if(value == null) throw new NullReferenceException ();
                m_ProjEqFeeSum2 = value;}
        }

        /// <summary>
        /// 预算ID
        /// </summary>
        public string BudgetID
        {
            get { return m_ProjEqFeeSum2.BudgetID; }
            set
            {
                // Not counted as an edit: State stays as it is even when BudgetID really changes.
                if (m_ProjEqFeeSum2.BudgetID != value)
                    m_ProjEqFeeSum2.BudgetID = value;
            }
        }

        /// <summary>
        /// 附表3 采购计划序号
        /// </summary>
        public int Rep3No
        {
            get { return m_ProjEqFeeSum2.Rep3No; }
            set
            {
                if (m_ProjEqFeeSum2.Rep3No != value)
                    m_ProjEqFeeSum2.Rep3No = value;
            }
        }

        /// <summary>
        /// 附表2设备本体费汇总表
        /// </summary>
        public int EqFeeSumNo
        {
            get { return m_ProjEqFeeSum2.EqFeeSumNo; }
            set
            {
                // EqFeeSumNo is also written without a State change. EntityEqFeeItem2 does mark
                // Edit for its own EqFeeSumNo, so the two classes behave differently here.
                if (m_ProjEqFeeSum2.EqFeeSumNo != value)
                    m_ProjEqFeeSum2.EqFeeSumNo = value;
            }
        }

        /// <summary>
        /// 定额工程编号
        /// </summary>
        public string RationNo
        {
            get { return m_ProjEqFeeSum2.RationNo; }
            set
            {
                if (m_ProjEqFeeSum2.RationNo != value)
                {
                    // Each tracked setter follows the same steps: compare, write only on a real
                    // difference, then move NoChange to Edit. An entity already marked Add or Edit
                    // keeps that state.
                    m_ProjEqFeeSum2.RationNo = value;
                    if (State == ENUM_ENTITY_STATE.NoChange)
                        State = ENUM_ENTITY_STATE.Edit;
                }
            }
        }

        /// <summary>
        /// 定额工程名称
        /// </summary>
        public string ProjName
        {
            get { return m_ProjEqFeeSum2.ProjName; }
            set
            {
                if (m_ProjEqFeeSum2.ProjName != value)
                {
                    m_ProjEqFeeSum2.ProjName = value;
                    if (State == ENUM_ENTITY_STATE.NoChange)
                        State = ENUM_ENTITY_STATE.Edit;
                }
            }
        }

        /// <summary>
        /// 定额值
        /// </summary>
        public double Amout
        {
            // Amout is a pass-through; nothing here multiplies it with EqNo, EqPrice or Modulus.
            get { return m_ProjEqFeeSum2.Amout; }
            set
            {
                if (m_ProjEqFeeSum2.Amout != value)
                {
                    m_ProjEqFeeSum2.Amout = value;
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
            get { return m_ProjEqFeeSum2.MetricUnit; }
            set
            {
                if (m_ProjEqFeeSum2.MetricUnit != value)
                {
                    m_ProjEqFeeSum2.MetricUnit = value;
                    if (State == ENUM_ENTITY_STATE.NoChange)
                        State = ENUM_ENTITY_STATE.Edit;
                }
            }
        }

        /// <summary>
        /// 费用ID
        /// </summary>
        public int EmId
        {
            get { return m_ProjEqFeeSum2.EmId; }
            set
            {
                if (m_ProjEqFeeSum2.EmId != value)
                {
                    m_ProjEqFeeSum2.EmId = value;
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
            get { return m_ProjEqFeeSum2.EmName; }
            set
            {
                if (m_ProjEqFeeSum2.EmName != value)
                {
                    m_ProjEqFeeSum2.EmName = value;
                    if (State == ENUM_ENTITY_STATE.NoChange)
                        State = ENUM_ENTITY_STATE.Edit;
                }
            }
        }

        /// <summary>
        /// 取费数值
        /// </summary>
        public double EqNo
        {
            get { return m_ProjEqFeeSum2.EqNo; }
            set
            {
                if (m_ProjEqFeeSum2.EqNo != value)
                {
                    m_ProjEqFeeSum2.EqNo = value;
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
            get { return m_ProjEqFeeSum2.Modulus; }
            set
            {
                if (m_ProjEqFeeSum2.Modulus != value)
                {
                    m_ProjEqFeeSum2.Modulus = value;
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
            get { return m_ProjEqFeeSum2.EqPrice; }
            set
            {
                // The comparison is exact, so a recalculated price that differs from the stored
                // one only in its last bit still counts as a change and marks the entity Edit.
                if (m_ProjEqFeeSum2.EqPrice != value)
                {
                    m_ProjEqFeeSum2.EqPrice = value;
                    if (State == ENUM_ENTITY_STATE.NoChange)
                        State = ENUM_ENTITY_STATE.Edit;
                }
            }
        }

        /// <summary>
        /// 预算值
        /// </summary>
        public double EqNoT
        {
            // EqNoT and EqPriceT are plain pass-throughs here. There is no ManDay-driven
            // recalculation like the one in EntityEqFeeItem2.EqNoT.
            get { return m_ProjEqFeeSum2.EqNoT; }
            set
            {
                if (m_ProjEqFeeSum2.EqNoT != value)
                {
                    m_ProjEqFeeSum2.EqNoT = value;
                    if (State == ENUM_ENTITY_STATE.NoChange)
                        State = ENUM_ENTITY_STATE.Edit;
                }
            }
        }

        /// <summary>
        /// 预算值
        /// </summary>
        public double EqPriceT
        {
            get { return m_ProjEqFeeSum2.EqPriceT; }
            set
            {
                if (m_ProjEqFeeSum2.EqPriceT != value)
                {
                    m_ProjEqFeeSum2.EqPriceT = value;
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
            get { return m_ProjEqFeeSum2.Notes; }
            set
            {
                if (m_ProjEqFeeSum2.Notes != value)
                {
                    m_ProjEqFeeSum2.Notes = value;
                    if (State == ENUM_ENTITY_STATE.NoChange)
                        State = ENUM_ENTITY_STATE.Edit;
                }
            }
        }
        #endregion
    }
}
