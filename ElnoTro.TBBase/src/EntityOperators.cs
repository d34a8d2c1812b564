/*
 * Wraps an Operators record and tracks changes in the inherited State, the same way
 * EntityEqFeeItem does. A new wrapper builds its own record and starts as Add, and wrapping an
 * existing record starts as NoChange. Each setter that changes a value moves NoChange to Edit.
 * Reads with no record fall back to "", false or -1. The password is kept in the record in the
 * form produced by the DES helper's EncryptString and is returned to callers through
 * DecryptString.
 */
using System;

namespace ElnoTro.TBBase
{
    /// <summary>
    ///	用户操作类
    /// </summary>
    public class EntityOperators : TBObject
    {
        private Operators m_Operator ;
        /// <summary>
        /// One DES helper per wrapper serves both directions of the password conversion.
        /// </summary>
        DrabeNix.Base.DES desEncry = new DrabeNix.Base.DES();
        public EntityOperators()
        {
            Operator = new Operators() ;
            State = ENUM_ENTITY_STATE.Add;
        }
        public EntityOperators(Operators p_operator)
        {
            Operator = p_operator ;
            State = ENUM_ENTITY_STATE.NoChange;
        }
        /// <summary>
        /// 返回用户实体
        /// </summary>
        public Operators Operator
        {
            get { return m_Operator; }
            set
            {
                // Null is rejected, so once either constructor returns, m_Operator is non-null.
                if (value == null) throw new NullReferenceException();
                m_Operator = value;
            }
        }

        /// <summary>
        /// 用户姓名
        /// </summary>
        public string O_NAME
        {
            get { if (m_Operator == null) return "" ; else return m_Operator.O_NAME; }
            set
            {
                if (null != m_Operator && m_Operator.O_NAME != value)
                {
                    m_Operator.O_NAME = value;
                    if (ENUM_ENTITY_STATE.NoChange == State) State = ENUM_ENTITY_STATE.Edit;
                }
            }
        }
        /// <summary>
        /// 用户Title名称
        /// </summary>
        public string DisplayID
        {
            get { if (m_Operator == null) return ""; else return m_Operator.DisplayID; }
            set
            {
                if (null != m_Operator && m_Operator.DisplayID != value)
                {
                    m_Operator.DisplayID = value;
                    if (ENUM_ENTITY_STATE.NoChange == State) State = ENUM_ENTITY_STATE.Edit;
                }
            }
        }
        /// <summary>
        /// 用户概算数值
        /// </summary>
        public string BudgetNo
        {
            get { if (m_Operator == null) return ""; else return m_Operator.BudgetNo; }
            set
            {
                if (null != m_Operator && m_Operator.BudgetNo != value)
                {
                    m_Operator.BudgetNo = value;
                    if (ENUM_ENTITY_STATE.NoChange == State) State = ENUM_ENTITY_STATE.Edit;
                }
            }
        }
        /// <summary>
        /// 该用户是否取消
        /// </summary>
        public bool Cancel
        {
            get { if (m_Operator == null) return false; else return m_Operator.Cancel; }
            set
            {
                if (null != m_Operator && m_Operator.Cancel != value)
                {
                    m_Operator.Cancel = value;
                    if (ENUM_ENTITY_STATE.NoChange == State) State = ENUM_ENTITY_STATE.Edit;
                }
            }
        }
        /// <summary>
        /// 该用户的密码
        /// </summary>
        public string O_PassWord
        {
            get
            {
                if (m_Operator == null) return "";
                // An empty or null stored password returns "" without calling DecryptString.
                if (m_Operator.O_PassWord == "") return "" ;
                if (m_Operator.O_PassWord == null) return "";
                return desEncry.DecryptString(m_Operator.O_PassWord);
            }
            set
            {
                // The comparison reads O_PassWord, so the stored value is decrypted on every set.
                // Because null is treated as "", setting null or "" on an empty password changes
                // nothing and leaves State alone.
                if (O_PassWord != (value ?? ""))
                {
                    m_Operator.O_PassWord = desEncry.EncryptString(value);
                    if (ENUM_ENTITY_STATE.NoChange == State) State = ENUM_ENTITY_STATE.Edit;
                }
            }
        }
        public int O_ID
        {
            // With no record this reads as -1, unlike the 0 that an unset int id would hold.
            get { if (m_Operator == null) return -1 ; else return m_Operator.O_ID; }
            set
            {
                if (null != m_Operator && m_Operator.O_ID != value)
                {
                    m_Operator.O_ID = value;
                    if (ENUM_ENTITY_STATE.NoChange == State) State = ENUM_ENTITY_STATE.Edit;
                }
            }
        }
    }
}
