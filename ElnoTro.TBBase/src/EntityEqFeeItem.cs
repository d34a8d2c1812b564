/*
 * Wraps one ProjEqFeeItem record and exposes its columns as properties, using the inherited State
 * to record whether the wrapper needs saving. Building it without arguments creates a fresh record
 * marked Add, while wrapping an existing record marks it NoChange. Setters for EmId, EmName, EqNo,
 * Modulus, EqPrice, EqNoT, EqPriceT and Notes move State from NoChange to Edit when the value
 * really changes and leave Add or Delete untouched. The remaining setters write through without
 * touching State. An EntityManDay attached through ManDay makes EqNoT recompute itself on every
 * read.
 */
using System;

namespace ElnoTro.TBBase
{
    [Serializable]
    public class EntityEqFeeItem : TBObject 
    {
        /// <summary>
        /// A new item starts as Add, so later edits through the tracked setters leave it Add
        /// instead of turning it into Edit.
        /// </summary>
        public EntityEqFeeItem()
        {
            this.ProjEqFeeItem = new ProjEqFeeItem();
            State = ENUM_ENTITY_STATE.Add;
        }
        /// <summary>
        /// Passing null throws from the ProjEqFeeItem setter, so State is never assigned for a null
        /// record.
        /// </summary>
        public EntityEqFeeItem(ProjEqFeeItem p_eqFeeItem)
        {
            this.ProjEqFeeItem = p_eqFeeItem;
            State = ENUM_ENTITY_STATE.NoChange;
        }/// <summary>
        /// 人类表
        /// </summary>
        private EntityManDay _ManDay;
        /// <summary>
        /// Setting ManDay changes neither State nor EqNoT; the link only takes effect the next time
        /// EqNoT is read.
        /// </summary>
        public EntityManDay ManDay
        {
            get { return _ManDay; }
            set { _ManDay = value; }
        }

        private ProjEqFeeItem m_pEqFeeItem;
        /// <summary>
        /// 概算单项工程附表3
        ///		概算单项工程附表3-4：安装、拆除、外购设备
        /// </summary>
        public ProjEqFeeItem ProjEqFeeItem
        {
            get { return m_pEqFeeItem; }
            set
            {
                // Rejecting null here lets most properties below dereference m_pEqFeeItem without
                // their own checks.
                if (value == null) throw new NullReferenceException();
                m_pEqFeeItem = value;
            }
            //对概算单项工程安装、拆除、外购设备属性的操作

        }
        /// <summary>
        /// 对概算编号的操作
        /// </summary>
        public string BudgetID
        {
            get { return m_pEqFeeItem.BudgetID; }
            // BudgetID, Rep3No, Serial, MetricUnit and EqFeeSumNo change the record without moving
            // State to Edit, so a NoChange wrapper edited only through them still reports
            // NoChange.
            set { if (m_pEqFeeItem.BudgetID != value) m_pEqFeeItem.BudgetID = value; }
        }

        /// <summary>
        /// 对表3属性单项工程序号的操作
        /// </summary>
        public int Rep3No
        {
            get { return m_pEqFeeItem.Rep3No; }
            set { if (m_pEqFeeItem.Rep3No != value) m_pEqFeeItem.Rep3No = value; }
        }

        /// <summary>
        /// 用于索引的外键，没啥用。
        /// </summary>
        public int EqFeeItemNo
        {
            // EqFeeItemNo is the only column that allows for a missing record: it reads 0 and
            // ignores writes in that case, and it never changes State.
            get { if (m_pEqFeeItem == null) return 0; else return m_pEqFeeItem.EqFeeItemNo; }
            set { if (m_pEqFeeItem != null) m_pEqFeeItem.EqFeeItemNo = value; }
        }

        /// <summary>
        /// 该外购设备的序号
        /// </summary>
        public int Serial
        {
            get { return m_pEqFeeItem.Serial; }
            set { if (m_pEqFeeItem.Serial != value) m_pEqFeeItem.Serial = value; }
        }

        /// <summary>
        /// 对设备编码的操作
        /// </summary>
        public int EmId
        {
            get { return m_pEqFeeItem.EmId; }
            set
            {
                if (m_pEqFeeItem.EmId != value)
                {
                    m_pEqFeeItem.EmId = value;
                    // Only NoChange moves to Edit: an Add item stays Add, and a Delete item stays
                    // Delete.
                    if (ENUM_ENTITY_STATE.NoChange == State) State = ENUM_ENTITY_STATE.Edit;
                }
            }
        }

        /// <summary>
        /// 外购设备的名称
        /// </summary>
        public string EmName
        {
            get { return m_pEqFeeItem.EmName; }
            set
            {
                if (m_pEqFeeItem.EmName != value)
                {
                    m_pEqFeeItem.EmName = value;
                    if (ENUM_ENTITY_STATE.NoChange == State) State = ENUM_ENTITY_STATE.Edit;
                }
            }
        }

        /// <summary>
        /// 对外购设备单位的操作
        /// </summary>
        public string MetricUnit
        {
            get { return m_pEqFeeItem.MetricUnit; }
            set { if (m_pEqFeeItem.MetricUnit != value) m_pEqFeeItem.MetricUnit = value; }
        }

        /// <summary>
        /// 数量
        /// </summary>
        public double EqNo
        {
            get { return m_pEqFeeItem.EqNo; }
            set
            {
                if (m_pEqFeeItem.EqNo != value)
                {
                    m_pEqFeeItem.EqNo = value;
                    if (ENUM_ENTITY_STATE.NoChange == State) State = ENUM_ENTITY_STATE.Edit;
                }
            }
        }
        /// <summary>
        /// 对装卸费的操作
        /// </summary>
        public double Modulus
        {
            get { return m_pEqFeeItem.Modulus; }
            set
            {
                if (m_pEqFeeItem.Modulus != value)
                {
                    m_pEqFeeItem.Modulus = value;
                    if (ENUM_ENTITY_STATE.NoChange == State) State = ENUM_ENTITY_STATE.Edit;
                }
            }
        }

        /// <summary>
        /// 对原价的操作
        /// </summary>
        public double EqPrice
        {
            get { return m_pEqFeeItem.EqPrice; }
            set
            {
                if (m_pEqFeeItem.EqPrice != value)
                {
                    m_pEqFeeItem.EqPrice = value;
                    if (ENUM_ENTITY_STATE.NoChange == State) State = ENUM_ENTITY_STATE.Edit;
                }
            }
        }
        /// <summary>
        /// 对设备总重的操作
        /// </summary>
        public double EqNoT
        {
            get
            {
                // When ManDay is set, reading EqNoT first writes ManDay.Amount * EqNo through the
                // setter below, so a read can change the stored total and mark the item Edit.
                // Example: Amount 2.5 and EqNo 4 give 10; if 8 was stored, the read stores 10 and
                // a NoChange item becomes Edit.
                if (null != ManDay) EqNoT = ManDay.Amount * EqNo;
                return m_pEqFeeItem.EqNoT;
            }
            set
            {
                if (m_pEqFeeItem.EqNoT != value)
                {
                    m_pEqFeeItem.EqNoT = value;
                    if (ENUM_ENTITY_STATE.NoChange == State) State = ENUM_ENTITY_STATE.Edit;
                }
            }
        }

        /// <summary>
        /// 对原价合价的操作
        /// </summary>
        public double EqPriceT
        {
            get { return m_pEqFeeItem.EqPriceT; }
            set
            {
                if (m_pEqFeeItem.EqPriceT != value)
                {
                    m_pEqFeeItem.EqPriceT = value;
                    if (ENUM_ENTITY_STATE.NoChange == State) State = ENUM_ENTITY_STATE.Edit;
                }
            }
        }
        /// <summary>
        /// 对注操作
        /// </summary>

        public string Notes
        {
            get { return m_pEqFeeItem.Notes; }
            set
            {
                if (m_pEqFeeItem.Notes != value)
                {
                    m_pEqFeeItem.Notes = value;
                    if (ENUM_ENTITY_STATE.NoChange == State) State = ENUM_ENTITY_STATE.Edit;
                }
            }
        }

        /// <summary>
        /// 合价外键
        /// </summary>
        public int EqFeeSumNo
        {
            get { return m_pEqFeeItem.EqFeeSumNo; }
            set { if (m_pEqFeeItem.EqFeeSumNo != value) m_pEqFeeItem.EqFeeSumNo = value; }
        }
    }
}
