/*
 * Wraps CommGroupDBOP: it loads CommGroup records into EntityCommGroup wrappers and saves wrappers
 * by their State. Save can open its own transaction, or, as in SaveAll, join one the caller has
 * started. SaveAll saves communication-company categories through CommunicateIncNameOP and then
 * groups, in a single transaction that is rolled back if either part fails. Errors go to a static
 * ErrorMessage shared by every instance.
 */
using System;
using System.Collections;
using System.Windows.Forms;

using ElnoTro.TBBase;
using TeleBudget.TBDictDBOP;


namespace ElnoTro.TBCommonIO
{
	public class CommGroupOP
	{
		public CommGroupOP()
		{
		}
		
		private static string m_strErrorMessage = ""; 
		public static string ErrorMessage
		{
			get { return m_strErrorMessage; }
		}

		/// <summary>
		/// 获取所有定额组
		/// </summary>
		/// <param name="p_arrComGroups"></param>
		/// <returns></returns>
		public bool GetAllCommGroup( ref ArrayList p_arrComGroups )
		{
			// Unlike CodeItemOP, a failed read leaves the caller's list null.
			p_arrComGroups = null ;
			ArrayList arrComGroups = null ;
			if ( !CommGroupDBOP.GetAllGroup(out arrComGroups) )
			{
				m_strErrorMessage = CommGroupDBOP.ErrorMessage ;
				return false ;
			}
			EntityCommGroup enComGroup = null ;

			p_arrComGroups = new ArrayList();
			for ( int i = 0 ; i < arrComGroups.Count ; i++ )
			{
				CommGroup pcom = arrComGroups[i] as CommGroup ;
				enComGroup = new EntityCommGroup();
				enComGroup.CommGroup = pcom ;
				p_arrComGroups.Add(enComGroup);
			}
			return true ;
		}

		/// <summary>
		/// 根据ID,获取定额组
		/// </summary>
		/// <param name="p_strID"></param>
		/// <param name="p_EComGroup"></param>
		/// <returns></returns>
		public bool  GetCommGroupBYID( string p_strID , out EntityCommGroup p_EComGroup )
		{
			p_EComGroup = null ;

			// 从数据库中读取定额组
			CommGroup com = null ;
			if ( !CommGroupDBOP.GetGroupByID(p_strID, out com) )
			{
				m_strErrorMessage = CommGroupDBOP.ErrorMessage ;
				return false ;
			}
			

			// 填充
			p_EComGroup = new EntityCommGroup();
			p_EComGroup.CommGroup = com ;
			
			return true ;
		}

	 

 
		/// <summary>
		/// 保存
		/// </summary>
		/// <param name="p_bIsTrans"></param>
		/// <param name="p_arrComGroup"></param>
		/// <returns></returns>
		public bool Save( bool p_bIsTrans , ArrayList p_arrComGroup  )
		{
			if ( p_arrComGroup == null  )
			{
				// Returns before any transaction starts and leaves ErrorMessage as it was.
				return false ;
			}
			bool bError = false ;
			

			if ( p_bIsTrans )
			{
				if ( !GlobalVariables.GlobalCon.BeginTrans() )
				{
					return false ;
				}
			}
			
			for ( int i = 0 ; i < p_arrComGroup.Count ; i++ )
			{
				// 获得定额组
				EntityCommGroup enComGroup = p_arrComGroup[i] as EntityCommGroup ;
				CommGroup pCom = enComGroup.CommGroup ;


				switch ( enComGroup.State )
				{
					case ENUM_ENTITY_STATE.ENTITY_STATE_NONE :
						break ;
					case ENUM_ENTITY_STATE.ENTITY_STATE_NEW :
						if ( !CommGroupDBOP.CanInsertGroup(pCom.CommGroupFName) )
						{
							if ( !CommGroupDBOP.InsertComGroup(pCom) )
							{
								bError = true ;
								m_strErrorMessage = CommGroupDBOP.ErrorMessage ;
							}
						}
						else
						{
							bError  = true ;
							// The duplicate-name message is built here, not taken from
							// CommGroupDBOP.
							m_strErrorMessage = "集团公司存在重名(" + pCom.CommGroupFName + ")";
						}
						break ;

					case ENUM_ENTITY_STATE.ENTITY_STATE_DELETE :
						// The check here runs the other way from insert and update: the delete
						// goes ahead only when CanDeleteComGroup returns true.
						if ( CommGroupDBOP.CanDeleteComGroup(pCom.CommGroupID) )
						{
							if (!CommGroupDBOP.DeleteComGroup( pCom.CommGroupID ) )
							{
								bError = true ;
								m_strErrorMessage = CommGroupDBOP.ErrorMessage ;
							}
						}
						else
						{
							bError  = true ;
							m_strErrorMessage = "集团公司(" + pCom.CommGroupFName + ")不能删除";
						}
						break ;

					case ENUM_ENTITY_STATE.ENTITY_STATE_UPDATE :
						if (!CommGroupDBOP.CanUpdateComGroup(pCom) )
						{
							if ( !CommGroupDBOP.UpdateComGroup(pCom) )
							{
								bError = true ;
								m_strErrorMessage = CommGroupDBOP.ErrorMessage ;
							}
						}
						else
						{
							bError  = true ;
							m_strErrorMessage = "集团公司存在重名(" + pCom.CommGroupFName + ")";
						}
						break ;

						
				}

			}
			if ( bError )
			{
				if (p_bIsTrans)
				{
					// The rollback result is ignored, so ErrorMessage keeps the item error.
					GlobalVariables.GlobalCon.RollbackTrans();
				}
				return false ;
			}
			else
			{
				if ( p_bIsTrans  )
				{
					if ( !GlobalVariables.GlobalCon.CommitTrans() )
					{
						m_strErrorMessage = GlobalVariables.GlobalCon.ErrorInfo ;
						return false ;
					}
				}
			}
			return true ;
		}


		public bool SaveAll(ArrayList p_arrComGroup , ArrayList p_arrCommCates )
		{
			bool bError = false ;

			// 启动事务
			if ( !GlobalVariables.GlobalCon.BeginTrans() )
			{
				// The connection's error text is copied because no save has run yet.
				m_strErrorMessage = GlobalVariables.GlobalCon.ErrorInfo ;
				return false ;
			}

			// 保存通讯企业定额分类
			if ( !new CommunicateIncNameOP().Save(false, p_arrCommCates) )
			{
				// A failed category save does not stop the group save. Both run, and if both fail,
				// the group error overwrites this message.
				bError = true ;
				m_strErrorMessage = CommunicateIncNameOP.ErrorMessage ;
			}
			// 保存集团公司
			if ( !Save(false,p_arrComGroup) )
			{
				// Save has already set ErrorMessage itself, so nothing is copied here.
				bError = true ;
			}
			
			// 如果出错,则回滚事务....
			if ( bError )
			{
				// Undoes both saves, because each ran with p_bIsTrans false inside this one
				// transaction.
				GlobalVariables.GlobalCon.RollbackTrans();
				return false ;
			}

			// 提交事务....
			if ( !GlobalVariables.GlobalCon.CommitTrans() )
			{
				m_strErrorMessage = GlobalVariables.GlobalCon.ErrorInfo ;
				return false ; 
			}
			return true ;
		}


		/// <summary>
		/// 判断集团公司是否可被删除
		/// </summary>
		/// <param name="p_strID"></param>
		/// <returns></returns>
		public bool CanDeleteCommGroup( string p_strID )
		{
			// 使用集团公司的地方有：1、工作文件；2、定额通讯企业分类表；3、工程概预算

			//  检查有没有判断的ID
			if ( p_strID == null || p_strID.Trim() == "" )
			{
				// A null or blank ID returns false without querying the database.
				return false ;
			}

			return CommGroupDBOP.CanDeleteComGroup( p_strID ) ;
		}

	}
}
