/*
 * Loads operator rows from OperatorsDBOP as EntityOperators wrappers and saves a list of them back
 * by edit state in one transaction on GlobalVariables.GlobalCon. After a successful save, NEW and
 * MODIFY entries are reset to NONE so a later save does not repeat them, while DELETE entries keep
 * their state. The remaining methods pass single lookups, delete checks and password updates
 * straight to the DB layer, and a blank id returns null without a query.
 */
using System;
using System.Collections;

using ElnoTro.TBBase;
using TeleBudget.TBDictDBOP;

namespace ElnoTro.TBCommonIO
{
	/// <summary>
	/// 操作员最简操作类,仅供最简显示系统使用,包含简单操作员权限处理
	/// </summary>
	public class OperatorOP
	{
		#region 公共方法区域
		/// <summary>
		/// 成功返回操作员实体
		/// </summary>
		/// <param name="p_arrOperatorList">若ArrayList = null 则创建</param>
		public bool GetOperatorEntitys(ref ArrayList p_arrOperatorList)
		{

			ArrayList arrOperators = new ArrayList();
			// The DB read happens before the caller's list is touched, so on failure an existing
			// list keeps its contents.
			if (!OperatorsDBOP.GetOperators(ref arrOperators))
			{
				return false;
			}

			if (p_arrOperatorList == null)
			{
				p_arrOperatorList = new ArrayList();
			}
			else
			{
				// An existing list is cleared, so it holds only the fresh result.
				p_arrOperatorList.Clear();
			}

			for (int i = 0; i < arrOperators.Count; i++)
			{
				EntityOperators objOperatorEntity = new EntityOperators();
				objOperatorEntity.Operator = arrOperators[i] as Operators;
				objOperatorEntity.State = ENUM_ENTITY_STATE.NONE;

				p_arrOperatorList.Add(objOperatorEntity);
			}

			return true;
		}
		
		/// <summary>
		/// 保存操作员,进行事物处理
		/// </summary>
		public bool SaveOperaters(ArrayList p_arrOperatorList)
		{
			if (p_arrOperatorList == null)
			{
				return false;
			}

			bool bResult = true;

			GlobalVariables.GlobalCon.BeginTrans();

			for (int i = 0; i < p_arrOperatorList.Count; i++)
			{
				EntityOperators objEntity = p_arrOperatorList[i] as EntityOperators;
				switch (objEntity.State)
				{
					case ENUM_ENTITY_STATE.NEW:
						bResult = OperatorsDBOP.InsertOperators(objEntity.Operator);
						break;
					case ENUM_ENTITY_STATE.DELETE:
						bResult = OperatorsDBOP.DeleteOperators(objEntity.Operator.O_ID);
						break;
					case ENUM_ENTITY_STATE.MODIFY:
						bResult = OperatorsDBOP.UpdateOperators(objEntity.Operator);
						break;
					default:
						// NONE entries leave bResult as it was, and because any failure breaks out
						// at once, it is still true here.
						break;
				}

				if (!bResult)
				{
					break;
				}
			}

			if (bResult)
			{
				// States are reset only after commit; on rollback every entity keeps its state, so
				// the same list can be saved again.
				GlobalVariables.GlobalCon.CommitTrans();

				//把数据库状态转变为正确状态
				for (int j = 0; j < p_arrOperatorList.Count; j++)
				{
					EntityOperators objEntity = p_arrOperatorList[j] as EntityOperators;
					if (objEntity.State == ENUM_ENTITY_STATE.NEW || objEntity.State == ENUM_ENTITY_STATE.MODIFY)
					{
						objEntity.State = ENUM_ENTITY_STATE.NONE;
					}
				}
			}
			else
			{
				GlobalVariables.GlobalCon.RollbackTrans();
			}

			return bResult;
		}

		/// <summary>
		/// 判断操作员是否能被删除
		/// </summary>
		public bool OperatorCanDel(int p_OID)
		{
			return OperatorsDBOP.OperatorCanDel(p_OID);
		}

		public bool UpdatePWD(int p_iID,string p_strPwd)
		{
			return OperatorsDBOP.UpdatePassword(p_iID,p_strPwd);
		}

		/// <summary>
		/// 按照登录名
		/// </summary>
		public static EntityOperators GetOperatorByID(string p_DisplayID)
		{
			// A blank login name returns null without a DB call; null also means no operator
			// matched.
			if(p_DisplayID == null || p_DisplayID.Trim() == "")
			{
				return null;
			}
			Operators entOperators=OperatorsDBOP.GetOperatorByID(p_DisplayID);
			if (entOperators == null)
			{
				return null;
			}
			else
			{
				return new EntityOperators(entOperators);
			}
		}

		/// <summary>
		/// Works like GetOperatorByID but is keyed on the O_ID value, which is still passed as a
		/// string.
		/// </summary>
		public static EntityOperators GetOperatorByO_ID(string p_O_ID)
		{
			if(p_O_ID == null || p_O_ID.Trim() == "")
			{
				return null;
			}

			Operators entOperators=OperatorsDBOP.GetOperatorByO_ID(p_O_ID);
			if (entOperators == null)
			{
				return null;
			}
			else
			{
				return new EntityOperators(entOperators);
			}
		}
		#endregion

	}
}
