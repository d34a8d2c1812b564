/*
 * Turns CodeItemDBOP records into EntityCodeItem wrappers and writes a list of wrappers back
 * according to each one's State. Saving can run inside a transaction on GlobalVariables.GlobalCon.
 * Failures are reported through a static ErrorMessage shared by every instance, mostly copied from
 * CommonDBOP.ErrorMessage.
 */
using System.Collections;
using System.Windows.Forms;

using ElnoTro.TBBase;
using TeleBudget.TBDictDBOP;

namespace ElnoTro.TBCommonIO
{
	public class CodeItemOP
	{
		public CodeItemOP()
		{

		}

		/// <summary>
		/// Static, so the latest failure from any instance overwrites it.
		/// </summary>
		private static string m_strErrorMessage = ""; 
		public static string ErrorMessage
		{
			get { return m_strErrorMessage; }
		}

		public bool GetCodeItemByCodeTypeID( ENUM_DICT_TYPE p_enumCTID, ref ArrayList p_arrDicts )
		{
			// Replaced before the query, so a failed read hands back an empty list along with
			// false.
			p_arrDicts = new ArrayList();
			ArrayList arrTypes = null;
			EntityCodeItem entCode = null;
			if ( CodeItemDBOP.GetCodeItemByCodeTypeID((int)p_enumCTID, out arrTypes) )
			{
				for ( int i =0; i < arrTypes.Count; i ++ )
				{
					CodeItem ci = arrTypes[i] as CodeItem;
					entCode = new EntityCodeItem();
					entCode.CodeItem = ci;
					p_arrDicts.Add(entCode);
				}
				return true ;
			}

            
			m_strErrorMessage = CommonDBOP.ErrorMessage;
			return false ;
		}

		public bool GetCodeItemByCodeID( string p_strCodeID, out EntityCodeItem p_ECodeItem )
		{
			p_ECodeItem = null ;
			CodeItem ci = null ;
			// This failure path leaves ErrorMessage unchanged.
			if ( !CodeItemDBOP.GetCodeItemByCodeID(p_strCodeID, out ci) )
			{
				return false;
			}
			p_ECodeItem = new EntityCodeItem();
			p_ECodeItem.CodeItem = ci;
			return true ;
		}

		public bool Save(bool p_bIsTrans, ArrayList p_arrDicts)
		{
			if ( p_bIsTrans )
			{
				if ( !GlobalVariables.GlobalCon.BeginTrans() )
				{
					return false ;
				}
			}
			bool bError = false ;
			// The loop does not stop at the first error. Later items are still written, and
			// ErrorMessage ends up holding the last failure. Without a transaction, the writes
			// that succeeded are kept.
			for ( int i =0 ; i < p_arrDicts.Count; i++ )
			{
				EntityCodeItem ecode = p_arrDicts[i] as EntityCodeItem;
				CodeItem ci = ecode.CodeItem;
				switch( ecode.State )
				{
					case ENUM_ENTITY_STATE.ENTITY_STATE_NONE :
						break;
					case ENUM_ENTITY_STATE.ENTITY_STATE_NEW :
						// The insert runs only when CanInsert returns false. A true result counts
						// as an error.
						if (! CodeItemDBOP.CanInsert(ci.CodeItemName))
						{
							if ( CodeItemDBOP.InsertCodeItem(ci) )
							{
								
							}
							else
							{
								m_strErrorMessage = CommonDBOP.ErrorMessage ;
								bError = true ;
							}
						}
						else
						{
							m_strErrorMessage = CommonDBOP.ErrorMessage ;
							bError = true ;
						}
						break;

					case ENUM_ENTITY_STATE.ENTITY_STATE_DELETE :
						if ( CodeItemDBOP.DeleteCodeItem(ci) )
						{

						}
						else
						{
							m_strErrorMessage = CommonDBOP.ErrorMessage ;
							bError = true ;
						}
						break;

					case ENUM_ENTITY_STATE.ENTITY_STATE_UPDATE :
						// Same pattern as insert: UdpateCodeItem runs only when CanUpdate returns
						// false.
						if (!CodeItemDBOP.CanUpdate(ci))
						{
							if ( CodeItemDBOP.UdpateCodeItem(ci) )
							{
							
							}
							else
							{
								m_strErrorMessage = CommonDBOP.ErrorMessage ;
								bError = true ;
							}
						}
						else
						{
							m_strErrorMessage = CommonDBOP.ErrorMessage ;
							bError = true ;
						}
						break;
						
				}
				
			}
			if ( bError )
			{
				if ( p_bIsTrans )
				{
					if ( !GlobalVariables.GlobalCon.RollbackTrans() )
					{
						// A failed rollback replaces the item's error text with the connection's
						// ErrorInfo.
						m_strErrorMessage = GlobalVariables.GlobalCon.ErrorInfo ;
					}
				}
		
				return false ;
			}
			else
			{
				if ( p_bIsTrans )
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
	}
}
