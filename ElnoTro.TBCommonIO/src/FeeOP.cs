/*
 * Loads fee and fee-rate records through FeeDBOP and FeeRateDBOP, wraps each in an entity that
 * carries an edit state, and writes edited lists back. The fee and fee-rate loaders mark every
 * entity ENTITY_STATE_UNDO, and callers then set NEW, MODIFIED or DELETED. The save methods open a
 * transaction on GlobalVariables.GlobalCon, insert, update or delete each entry according to its
 * state, and then commit or roll back. After a commit they drop deleted entries and reset the rest
 * to UNDO, so the in-memory list matches the database again.
 */
using System;
using System.Collections;
using System.Data;
using ElnoTro.TBBase;
using TeleBudget.TBDictDBOP;

namespace ElnoTro.TBCommonIO
{
	public class FeeOP
	{
		public FeeOP()
		{
		}

		/// <summary>
		/// Returns false for a null or blank id. When the query fails it also returns false and
		/// leaves p_arrFeeList unchanged, because rows are first fetched into a local list. On
		/// success the caller's list is cleared and reused, or created if it was null.
		/// </summary>
		public bool GetFeeEntityList(string p_strBudgetID,ref ArrayList p_arrFeeList)
		{
			if(p_strBudgetID == null || p_strBudgetID.Trim() == "") return false;

			ArrayList m_arrFeeList = new ArrayList();

			if(!FeeDBOP.GetFeeByBudgetID(p_strBudgetID,ref m_arrFeeList)) return false;

			if(p_arrFeeList == null)
				p_arrFeeList = new ArrayList(); 
			else
				p_arrFeeList.Clear();

			for (int i=0; i<m_arrFeeList.Count; i++)
			{
				EntityFee m_fee = new EntityFee();
				m_fee.FeeForall = (FeeForall)m_arrFeeList[i];
				m_fee.State = ENUM_ENTITY_STATE.ENTITY_STATE_UNDO;

				p_arrFeeList.Add(m_fee);
			}

			return true;
		}

		public bool SaveFeeList(ArrayList p_arrFeeList)
		{
			bool m_bDo = false;

			// SaveFees stops at its first failing call, so the rollback here undoes any writes
			// made before that failure.
			GlobalVariables.GlobalCon.BeginTrans();
			m_bDo = SaveFees(p_arrFeeList);
			if(m_bDo)
			{
				GlobalVariables.GlobalCon.CommitTrans();
				// Walks the list backwards so that RemoveAt does not shift entries that have not
				// been visited yet. For example, [NEW, DELETED, UNDO] becomes [UNDO, UNDO]. On
				// rollback no state is touched, so the same list can be saved again.
				for(int i=p_arrFeeList.Count-1;i>-1;i--)
				{
					EntityFee m_fee = p_arrFeeList[i] as EntityFee;
					if(m_fee.State == ENUM_ENTITY_STATE.ENTITY_STATE_DELETED)
						p_arrFeeList.RemoveAt(i);
					else if( m_fee.State == ENUM_ENTITY_STATE.ENTITY_STATE_NEW ||
						m_fee.State == ENUM_ENTITY_STATE.ENTITY_STATE_MODIFIED)
						m_fee.State = ENUM_ENTITY_STATE.ENTITY_STATE_UNDO;
				}
			}
			else
				GlobalVariables.GlobalCon.RollbackTrans();

			return m_bDo;
		}

		/// <summary>
		/// Opens no transaction of its own, so calling it directly leaves the commit to the caller.
		/// UNDO entries are skipped, and the first failed insert, update or delete returns false
		/// right away.
		/// </summary>
		public bool SaveFees(ArrayList p_arrFeeList)
		{
			for(int i=0;i<p_arrFeeList.Count;i++)
			{
				EntityFee m_fee = p_arrFeeList[i] as EntityFee;
				switch (m_fee.State)
				{
					case ENUM_ENTITY_STATE.ENTITY_STATE_UNDO:
						break;
					case ENUM_ENTITY_STATE.ENTITY_STATE_NEW:
						if(!FeeDBOP.InsertFee(m_fee.FeeForall))
							return false;
						break;
					case ENUM_ENTITY_STATE.ENTITY_STATE_DELETED:
						if(!FeeDBOP.DeleteFee(m_fee.FeeForall))
							return false;
						break;
					case ENUM_ENTITY_STATE.ENTITY_STATE_MODIFIED:
						if(!FeeDBOP.UpdateFee(m_fee.FeeForall))
							return false;
						break;
				}
			}
			return true;
		}

		public bool GetBudgetSpeciality(out DataTable p_table)
		{
			p_table = null;

			return FeeRateDBOP.GetSpecialityInfos(ref p_table);
		}

		/// <summary>
		/// Whatever table the caller passes in is discarded, since the parameter is set to null
		/// before the query fills it.
		/// </summary>
		public bool GetDispSpeciality(ref DataTable p_table)
		{
			p_table = null;

			return FeeRateDBOP.GetDispSpecInfos(ref p_table);
		}

		public bool GetBudgetParam(string p_strBudgetID,out DataTable p_table)
		{
			p_table = null;

			return FeeRateDBOP.GetBudgetParam(p_strBudgetID,ref p_table);			
		}

		/// <summary>
		/// Reads every rate and every rate item for the budget in two queries, then hands the items
		/// out to their rates. Catalogs are queried once per rate. Any failed query returns false.
		/// </summary>
		public bool GetFeeRateByBudgetID(string p_strBudgetID,ref ArrayList p_arrFeeRateList)
		{
			ArrayList m_arrFeeRateList = new ArrayList();

			if(!FeeRateDBOP.GetFeeRateByBudgetID(p_strBudgetID,ref m_arrFeeRateList))
				return false;
			
			ArrayList m_arrFeeRateItem = new ArrayList();

			if(!FeeRateDBOP.GetFeeRateItems(p_strBudgetID,ref m_arrFeeRateItem))
				return false;

			if(p_arrFeeRateList == null)
				p_arrFeeRateList = new ArrayList();
			else
				p_arrFeeRateList.Clear();

			ArrayList m_arrFeeRateCatalog = new ArrayList();
			
			for(int i=0;i<m_arrFeeRateList.Count;i++)
			{
				EntityFeeRate m_feeRate = new EntityFeeRate();
				m_feeRate.FeeRate = (FeeRate)m_arrFeeRateList[i];
				m_feeRate.State = ENUM_ENTITY_STATE.ENTITY_STATE_UNDO;

				m_feeRate.FeeRateItemList = new ArrayList();
				m_feeRate.SectionItems = new ArrayList();

				// Scanning backwards while inserting at index 0 keeps each rate's items in their
				// fetched order. For example, with items [a(r1), b(r2), c(r1)], rate r1 gets c and
				// then a inserted at the front, giving [a, c]. Matched items are removed from the
				// pool, leaving [b] for the later rates.
				for(int j=m_arrFeeRateItem.Count-1;j>-1;j--)
				{
					FeeRateItem m_feeRateItem = (FeeRateItem)m_arrFeeRateItem[j];
					if(m_feeRateItem.FeeRateId == m_feeRate.FeeRate.FeeRateId)
					{
						EntityFeeRateItem m_item = new EntityFeeRateItem();
						m_item.State = ENUM_ENTITY_STATE.ENTITY_STATE_UNDO;
						m_item.FeeRateItem = m_feeRateItem;
						// The same entity object goes into both FeeRateItemList and SectionItems,
						// so a state change made through one list shows in the other.
						m_feeRate.FeeRateItemList.Insert(0,m_item);
						m_feeRate.SectionItems.Insert(0,m_item);
					
						m_arrFeeRateItem.Remove(m_feeRateItem);
					}
				}

				if(!FeeRateDBOP.GetFeeRateCatalogs(m_feeRate.FeeRate.FeeRateId,ref m_arrFeeRateCatalog))
					return false;

				m_feeRate.FeeRateCatalogList = new ArrayList();
				for(int j=0;j<m_arrFeeRateCatalog.Count;j++)
				{
					EntityFeeRateCatalog m_catalog = new EntityFeeRateCatalog();
					m_catalog.FeeRateCatalog = (FeeRateCatalog)m_arrFeeRateCatalog[j];
					m_catalog.State = ENUM_ENTITY_STATE.ENTITY_STATE_UNDO;

					m_feeRate.FeeRateCatalogList.Add(m_catalog);
				}

				p_arrFeeRateList.Add(m_feeRate);
			}

			return true;
		}

		/// <summary>
		/// Catalogs and items are saved even for an UNDO rate, because its children may have
		/// changed while the rate row did not. For a new or modified rate the children are written
		/// before the rate row. A deleted rate issues only DeleteFeeRate and leaves its children
		/// alone. Null child lists make the helpers return false, which fails the whole save.
		/// </summary>
		public bool SaveAllFeeRate(ArrayList p_arrFeeRateList)
		{
			if(p_arrFeeRateList == null) return false;

			bool m_bDo = true;

			GlobalVariables.GlobalCon.BeginTrans();

			for(int i=0;i<p_arrFeeRateList.Count;i++)
			{
				EntityFeeRate m_feeRate = p_arrFeeRateList[i] as EntityFeeRate;
				switch(m_feeRate.State)
				{
					case ENUM_ENTITY_STATE.ENTITY_STATE_UNDO:
						m_bDo = SaveFeeRateCatalog(m_feeRate.FeeRateCatalogList);
						m_bDo = m_bDo && SaveFeeRateItem(m_feeRate.FeeRateItemList);
						break;
					case ENUM_ENTITY_STATE.ENTITY_STATE_NEW:
						m_bDo = SaveFeeRateCatalog(m_feeRate.FeeRateCatalogList);
						m_bDo = m_bDo && SaveFeeRateItem(m_feeRate.FeeRateItemList);
						m_bDo = m_bDo && FeeRateDBOP.InsertFeeRate(m_feeRate.FeeRate);
						break;
					case ENUM_ENTITY_STATE.ENTITY_STATE_DELETED:
						m_bDo = FeeRateDBOP.DeleteFeeRate(m_feeRate.FeeRate);
						break;
					case ENUM_ENTITY_STATE.ENTITY_STATE_MODIFIED:
						m_bDo = SaveFeeRateCatalog(m_feeRate.FeeRateCatalogList);
						m_bDo = m_bDo && SaveFeeRateItem(m_feeRate.FeeRateItemList);
						m_bDo = m_bDo && FeeRateDBOP.UpdateFeeRate(m_feeRate.FeeRate);
						break;
				}
				
				// The first failure ends the loop, so m_bDo stays false and the transaction is
				// rolled back below.
				if(!m_bDo)
					break;
			}

			if(m_bDo)
			{
				GlobalVariables.GlobalCon.CommitTrans();
				// Runs backwards for the same reason as in SaveFeeList. Deleted rates are dropped,
				// and inside each surviving rate the deleted catalogs and items are dropped while
				// the rest are reset to UNDO.
				for(int i=p_arrFeeRateList.Count-1;i>-1;i--)
				{
					EntityFeeRate m_feeRate = p_arrFeeRateList[i] as EntityFeeRate;
					if(m_feeRate.State == ENUM_ENTITY_STATE.ENTITY_STATE_DELETED)
						p_arrFeeRateList.Remove(m_feeRate);
					else
					{
						for(int j=m_feeRate.FeeRateCatalogList.Count-1;j>-1;j--)
						{
							EntityFeeRateCatalog m_catalog = m_feeRate.FeeRateCatalogList[j] as EntityFeeRateCatalog;
							if(m_catalog.State == ENUM_ENTITY_STATE.ENTITY_STATE_DELETED)
								m_feeRate.FeeRateCatalogList.Remove(m_catalog);
							else
								m_catalog.State = ENUM_ENTITY_STATE.ENTITY_STATE_UNDO;
						}
						
						for(int j=m_feeRate.FeeRateItemList.Count-1;j>-1;j--)
						{
							EntityFeeRateItem m_feeRateItem = m_feeRate.FeeRateItemList[j] as EntityFeeRateItem;
							if(m_feeRateItem.State == ENUM_ENTITY_STATE.ENTITY_STATE_DELETED)
								m_feeRate.FeeRateItemList.Remove(m_feeRateItem);
							else
								m_feeRateItem.State = ENUM_ENTITY_STATE.ENTITY_STATE_UNDO;
						}
						
						m_feeRate.State = ENUM_ENTITY_STATE.ENTITY_STATE_UNDO;
					}
				}
			}
			else
				GlobalVariables.GlobalCon.RollbackTrans();

			return m_bDo;
		}

		/// <summary>
		/// An UNDO entry matches no case and leaves m_bDo as it was. An empty list returns true, a
		/// null list returns false, and the loop stops at the first failed write.
		/// </summary>
		private bool SaveFeeRateCatalog(ArrayList p_arrFeeRateCatalogList)
		{
			if(p_arrFeeRateCatalogList == null) return false;
			
			bool m_bDo = true;

			for(int i=0;i<p_arrFeeRateCatalogList.Count;i++)
			{
				EntityFeeRateCatalog m_catalog = p_arrFeeRateCatalogList[i] as EntityFeeRateCatalog;
				switch(m_catalog.State)
				{
					case ENUM_ENTITY_STATE.ENTITY_STATE_NEW:
						m_bDo = FeeRateDBOP.InsertFeeRateCatalog(m_catalog.FeeRateCatalog);
						break;
					case ENUM_ENTITY_STATE.ENTITY_STATE_DELETED:
						m_bDo = FeeRateDBOP.DeleteFeeRateCatalog(m_catalog.FeeRateCatalog);
						break;
					case ENUM_ENTITY_STATE.ENTITY_STATE_MODIFIED:
						m_bDo = FeeRateDBOP.UpdateFeeRateCatalog(m_catalog.FeeRateCatalog);
						break;
				}

				if(!m_bDo)
					break;
			}
			return m_bDo;
		}

		/// <summary>
		/// Follows the same state-dispatch rules as SaveFeeRateCatalog, applied to the rate items.
		/// </summary>
		private bool SaveFeeRateItem(ArrayList p_arrFeeRateItemList)
		{
			if(p_arrFeeRateItemList == null) return false;

			bool m_bDo = true;
			for(int i=0;i<p_arrFeeRateItemList.Count;i++)
			{
				EntityFeeRateItem m_feeRateItem = p_arrFeeRateItemList[i] as EntityFeeRateItem;
				switch(m_feeRateItem.State)
				{
					case ENUM_ENTITY_STATE.ENTITY_STATE_NEW:
						m_bDo = FeeRateDBOP.InsertFeeRateItem(m_feeRateItem.FeeRateItem);
						break;
					case ENUM_ENTITY_STATE.ENTITY_STATE_DELETED:
						m_bDo = FeeRateDBOP.DeleteFeeRateItem(m_feeRateItem.FeeRateItem);
						break;
					case ENUM_ENTITY_STATE.ENTITY_STATE_MODIFIED:
						m_bDo = FeeRateDBOP.UpdateFeeRateItem(m_feeRateItem.FeeRateItem);
						break;
				}

				if(!m_bDo)
					break;
			}
			return m_bDo;
		}
	}
}
