/*
 * Handles construction-unit (建设单位) records above CommunicateIncNameDBOP. Reads wrap each
 * CommunicateIncName in an EntityCommunicateIncName. Save dispatches each entity by its State to
 * an insert, delete or update, optionally inside a transaction on GlobalVariables.GlobalCon. A
 * failure returns false and leaves its reason in the static ErrorMessage. NewCommCate builds a new
 * entity whose code is reserved from the counter kept by PublicFunOP.GetID.
 */
using System;
using System.Collections;
using ElnoTro.TBBase;
using TeleBudget.TBDictDBOP;

namespace ElnoTro.TBCommonIO
{
    /// <summary>
    /// 建设单位操作
    /// </summary>
    public  class CommunicateIncNameOP
    {
        /// <summary>
        /// Static, so every instance shares it and it holds the text of the latest failure from any
        /// of them; this class never resets it to empty.
        /// </summary>
        private static string m_strErrorMessage = "";

        public static string ErrorMessage
        {
            get
            {
                return m_strErrorMessage;
            }
        }

        /// <summary>
        /// 获取所有建设单位
        /// </summary>
        public  bool GetAllCommunicate(ref ArrayList p_arrCommunicates)
        {
            // The out list stays null when the DBOP read fails; on success it holds one wrapper
            // per record in the same order, and is empty rather than null when there are no
            // records.
            p_arrCommunicates = null;
            ArrayList arrComs = null;
            if (!CommunicateIncNameDBOP.GetAllCommunicate(out arrComs))
            {
                m_strErrorMessage=CommunicateIncNameDBOP.ErrorMessage;
                return false;
            }
            p_arrCommunicates = new ArrayList();
            EntityCommunicateIncName eCom = null;
            for (int iIndex = 0; iIndex < arrComs.Count; iIndex++)
            {
                CommunicateIncName com = arrComs[iIndex] as CommunicateIncName;
                eCom = new EntityCommunicateIncName();
                eCom.CommunicateIncName = com;
                p_arrCommunicates.Add(eCom);
            }
            return true;
        }
        /// <summary>
        /// 获取指定ID的建设单位
        /// </summary>
        public bool GetCommunicateByID(int p_iID, out EntityCommunicateIncName p_eComCate)
        {
            // Null on failure; on success the record is wrapped without this method setting the
            // entity's State.
            p_eComCate = null;
            CommunicateIncName fromIncName = null;
            if (!CommunicateIncNameDBOP.GetCommunicateByID(p_iID, out fromIncName))
            {
                m_strErrorMessage=CommunicateIncNameDBOP.ErrorMessage;
                return false;
            }
            p_eComCate = new EntityCommunicateIncName();
            p_eComCate.CommunicateIncName = fromIncName;
            return true;
        }
        /// <summary>
        /// 保存建设单位信息
        /// </summary>
        public bool Save(bool p_bIsTrans, ArrayList p_arrComCates)
        {
            // Records whether any item failed; the loop keeps going after a failure, and commit or
            // rollback is decided once at the end.
            bool bFlag = false;
            // With p_bIsTrans false no transaction is opened here, so writes made before a failure
            // stay in place and transaction control is left to the caller.
            if (p_bIsTrans)
            {
                if (!GlobalVariables.GlobalCon.BeginTrans())
                {
                    m_strErrorMessage = GlobalVariables.GlobalCon.ErrorInfo;
                    return false;
                }
            }
            for (int iIndex = 0; iIndex < p_arrComCates.Count; iIndex++)
            {
                // Every element must be an EntityCommunicateIncName; otherwise the as cast gives
                // null and the next line throws.
                EntityCommunicateIncName eCom = p_arrComCates[iIndex] as EntityCommunicateIncName;
                CommunicateIncName gcCom = eCom.CommunicateIncName;
                // Entities in any other State fall to default and are skipped.
                switch (eCom.State)
                {
                    case ENUM_ENTITY_STATE.ST_NEW:
                        // The insert runs only when CanInsertCommuicate, keyed by FromIncName,
                        // returns false; a true result is treated as a duplicate name.
                        if (!CommunicateIncNameDBOP.CanInsertCommuicate(gcCom.FromIncName))
                        {
                            if (!CommunicateIncNameDBOP.InsertCommuicate(gcCom))
                            {
                                bFlag = true;
                            }
                        }
                        else
                        {
                            m_strErrorMessage = "存在建设单位重名";
                            bFlag = true;
                        }
                        m_strErrorMessage = CommunicateIncNameDBOP.ErrorMessage;
                        break;
                    case ENUM_ENTITY_STATE.ST_DEL:
                        // Deletion is keyed by FromIncCode and runs only when CanDeleteCommunicate
                        // returns true.
                        if (CommunicateIncNameDBOP.CanDeleteCommunicate(gcCom.FromIncCode))
                        {
                            if (!CommunicateIncNameDBOP.DeleteCommunicate(gcCom.FromIncCode))
                            {
                                bFlag = true;
                            }
                        }
                        else
                        {
                            m_strErrorMessage = "建设单位不能删除";
                            bFlag = true;
                        }
                        m_strErrorMessage = CommunicateIncNameDBOP.ErrorMessage;
                        break;
                    case ENUM_ENTITY_STATE.ST_MODIFIED:
                        // As with inserts, the update runs only when CanUpdateComGroup returns
                        // false; true is treated as a duplicate name.
                        if (!CommunicateIncNameDBOP.CanUpdateComGroup(gcCom))
                        {
                            if (!CommunicateIncNameDBOP.UpdateCommunicate(gcCom))
                            {
                                bFlag = true;
                            }
                        }
                        else 
                        {
                            bFlag = true;
                            m_strErrorMessage ="建设单位存在重名";
                        }
                        break;
                    default:
                        break;
                }
            }
            if (bFlag)
            {
                if (p_bIsTrans)
                {
                    GlobalVariables.GlobalCon.RollbackTrans();
                }
                return false;
            }
            if (p_bIsTrans)
            {
                GlobalVariables.GlobalCon.CommitTrans();
            }
            return true;
        }
        /// <summary>
        /// 判断建设单位是否可以被删除
        /// </summary>
        public bool CanDeleteCommCate(int p_iID)
        {
            // Takes the numeric ID directly, whereas Save checks deletability with the entity's
            // FromIncCode.
            return  CommunicateIncNameDBOP.CanDeleteCommunicate(p_iID);            
        }
        /// <summary>
        /// 新建一个建设单位
        /// </summary>
        public EntityCommunicateIncName NewCommCate()
        {
            EntityCommunicateIncName etCog = new EntityCommunicateIncName();
            CommunicateIncName cog = new CommunicateIncName();
            // ST_NEW makes a later Save insert this entity.
            etCog.State = ENUM_ENTITY_STATE.ST_NEW;            
            etCog.CommunicateIncName = cog;
            int iID = 0;
            // Reserving the ID advances the stored counter even if the entity is never saved. Null
            // is returned when the counter can't be read or written back.
            if (!PublicFunOP.GetID(ENUM_TABLE_ID.IDT_COMMUNICATE, ref iID))
            {
                return null;
            }
            // Convert.ToInt16 throws OverflowException once the counter passes 32767, so codes are
            // limited to the Int16 range.
            etCog.FromIncCode = Convert.ToInt16(iID);
            return etCog;
        }
    }
}
