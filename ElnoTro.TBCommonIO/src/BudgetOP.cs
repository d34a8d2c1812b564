/*
 * Holds one budget entity graph and moves it between memory and a budget store, either a
 * file-style TBBudgetIO or a database DBBudgetIO, through the BudgetIO object in _IO. Reading
 * takes the flat row lists that _IO holds after ReadAll and links them into nested entities by
 * matching keys. Writing walks the nested entities and drops each row into an insert, update,
 * delete or unchanged list chosen by its State, then resets the states once the store accepts the
 * write. New budgets are built from templates. Both paths end by building the total-fee rows and
 * three fee group lists, and undo and redo swap in deep-cloned snapshots.
 */
using System;
using System.Windows.Forms;
using System.Collections;

using DrabeNix.HYFormula;

namespace ElnoTro.TBCommonIO
{
	/// <summary>
	/// Summary description for BudgetOP.
	/// </summary>
	public class BudgetOP
	{
		/// <summary>
		/// The live budget that every instance method works on. It may be null until ReadBudget,
		/// NewBudget or the Budget setter assigns it, and WriteBudget, PushUndoList,
		/// SetBudgetFeeRate and UpdateBudget return early when it is null.
		/// </summary>
		private ElnoTro.TBBase.EntityBudget m_entityBudget;
		/// <summary>
		/// Fee calculator for the current budget. Undo, Redo and ReadBudget re-initialise it from
		/// the budget with InitVariable followed by GentCalcQueue, and UpdateBudget runs
		/// CalculateAllFee on it as its last step.
		/// </summary>
		private FeeManager m_FeeManager = new FeeManager();
		/// <summary>
		/// Store access used by ReadBudget and WriteBudget; both return false while it is null. Its
		/// row lists are the staging area between the entity graph and the store, filled by ReadAll
		/// on reading and by this class on writing.
		/// </summary>
		private ElnoTro.TBDBOP.BudgetIO _IO = null;
        /// <summary>
        /// Summary helper that must point at the same budget as m_entityBudget; the Budget setter,
        /// ReadBudget and NewBudget each assign its Budget so the two stay in step.
        /// </summary>
        private BudgetSummaryOP _SummaryOP = new BudgetSummaryOP();
		/// <summary>
		/// Marks the budget as edited. UpdateBudget recalculates only while it is true and clears
		/// it only after all three of its update steps succeed.
		/// </summary>
		private bool _ChangeFlag = false;
		/// <summary>
		/// While true, PushUndoList records nothing, so installing a snapshot does not itself push
		/// another snapshot onto the history.
		/// </summary>
		private bool _IsUndoRedoing = false;
		public bool IsUndoRedoing
		{
			get
			{
				return _IsUndoRedoing;
			}
			set
			{
				_IsUndoRedoing = value;
			}
		}
		public bool ChangeFlag
		{
			get
			{
				return _ChangeFlag;
			}
			set
			{
				_ChangeFlag = value;
			}
		}
		/// <summary>
		/// Replacing the manager here does not initialise it; ReadBudget, Undo and Redo call
		/// InitVariable on whichever instance is set when they run, and UpdateBudget returns false
		/// if it is null.
		/// </summary>
		public FeeManager FeeManager
		{
			get
			{
				return m_FeeManager;
			}
			set
			{
				m_FeeManager = value;
			}
		}
		/// <summary>
		/// Setting IO neither resets nor reads anything; ReadBudget and WriteBudget act on
		/// whichever store is set at the moment they run.
		/// </summary>
		public ElnoTro.TBDBOP.BudgetIO IO
		{
			get
			{
				return _IO;
			}
			set
			{
				_IO = value;
			}
		}

		public ElnoTro.TBBase.EntityBudget Budget
		{
			get
			{
				return m_entityBudget;
			}
			set
			{
				// Assigning through the property also repoints the summary helper; code that
				// writes m_entityBudget directly, as ReadBudget and NewBudget do, has to set
				// _SummaryOP.Budget itself.
				m_entityBudget = value;
				_SummaryOP.Budget = value;
			}
		}

		public BudgetSummaryOP SummaryOP
		{
			get
			{
				return _SummaryOP;
			}
		}

		/// <summary>
		/// Cap on stored snapshots; PushUndoList drops the oldest entry whenever an insert makes
		/// the list longer than this value.
		/// </summary>
		private int _iMaxUndo = 10;
		/// <summary>
		/// Snapshots of the budget, oldest first. Entries are deep clones when pushed, but after
		/// Undo or Redo the live budget is the very object held in the list, which is why several
		/// checks compare references with the entry at the current position.
		/// </summary>
		private System.Collections.ArrayList _arrUndoList = new ArrayList();
		/// <summary>
		/// Index of the snapshot that matches the current budget, or -1 while the list is empty;
		/// ClearUndoList returns it to -1.
		/// </summary>
		private int _iCurPosition = -1;

		/// <summary>
		/// True when Undo would install an older snapshot; it looks only at the position and at
		/// reference equality with the live budget, so no clone is made to answer it.
		/// </summary>
		public bool CanUndo
		{
			get
			{
				// Nothing has been pushed yet, so there is no state to go back to.
				if (_iCurPosition < 0)
				{
					return false;
				}
				// At the oldest snapshot with that snapshot object as the live budget, no older
				// state exists. If the live budget differs from entry 0, undo is still allowed
				// because Undo first pushes the live state and then steps back onto entry 0.
				if (_iCurPosition == 0 && _arrUndoList[_iCurPosition] == m_entityBudget)
				{
					return false;
				}
				return true;
			}
		}

		public bool CanRedo
		{
			get
			{
				// Redo needs an entry after the current one; with list [A, B, C] it returns true
				// at position 1 and false at position 2.
				if (_iCurPosition < 0 || _iCurPosition >= _arrUndoList.Count - 1)
				{
					return false;
				}
				return true;
			}
		}

		/// <summary>
		/// Steps back one snapshot, first recording live edits that are not yet in the history so
		/// that Redo can return to them. Nothing is installed when CanUndo is false after that
		/// push.
		/// </summary>
		public void Undo()
		{
			// When the live budget is not the object stored at the current position, it holds
			// unrecorded edits, so they are pushed first. Example: list [A0, A1] at position 1
			// with live budget L gives [A0, A1, clone of L] at position 2, and the step below then
			// installs A1 at position 1.
			if (_iCurPosition >= 0 && _arrUndoList[_iCurPosition] != m_entityBudget)
			{
				PushUndoList();
			}
			// Checked after the push because the push can move the position and so make undo
			// possible.
			if (!CanUndo)
			{
				return;
			}
			// Pre-decrement moves the position before reading, and the stored snapshot object
			// itself becomes the live budget through the setter, which also repoints the summary
			// helper.
			Budget = _arrUndoList[--_iCurPosition] as TBBase.EntityBudget;
			// The fee manager is re-initialised from the installed budget and its calculation
			// queue rebuilt; without this it would keep working on the budget object that was
			// replaced.
			m_FeeManager.InitVariable(m_entityBudget);
			m_FeeManager.GentCalcQueue();
		}

		/// <summary>
		/// Mirrors Undo in the other direction: pre-increment the position, install the later
		/// snapshot object, then rebuild the fee manager's state for it. No push is made first,
		/// because a push would discard the redo entries.
		/// </summary>
		public void Redo()
		{
			if (!CanRedo)
			{
				return;
			}
			Budget = _arrUndoList[++_iCurPosition] as TBBase.EntityBudget;
			m_FeeManager.InitVariable(m_entityBudget);
			m_FeeManager.GentCalcQueue();
		}

		/// <summary>
		/// Records a deep clone of the live budget just after the current position, discarding any
		/// redo entries beyond it and keeping at most _iMaxUndo entries.
		/// </summary>
		public void PushUndoList()
		{
			if (m_entityBudget == null)
			{
				return;
			}
			if (_IsUndoRedoing)
			{
				return;
			}
			// After Undo or Redo the live budget is the stored snapshot object and may since have
			// been edited, so that entry no longer holds the state it was saved with; it is
			// removed and replaced by the clone pushed below. Example: [A0, A1, A2] at position 1
			// with A1 live removes A1 and leaves position 0.
			if (_iCurPosition >= 0 && m_entityBudget == _arrUndoList[_iCurPosition])
			{
				_arrUndoList.RemoveAt(_iCurPosition--);
			}
			// Everything after the current position is redo history, which a new push discards.
			// Continuing the example: the list is [A0, A2] at position 0, so RemoveRange(1, 1)
			// leaves [A0] before the clone goes in at index 1.
			if (_iCurPosition != _arrUndoList.Count - 1)
			{
				_arrUndoList.RemoveRange(_iCurPosition + 1, _arrUndoList.Count - 1 - _iCurPosition);
			}
			// DeepClone makes the stored snapshot independent of later edits to the live budget.
			_arrUndoList.Insert(_iCurPosition + 1, ElnoTro.PublicFunctions.PublicFunctions.DeepClone(m_entityBudget));
			// Over the cap the oldest entry goes, and the position is not advanced because
			// removing index 0 shifts the new entry down onto it. Example with a cap of 10:
			// position 9 and an insert at 10 give 11 entries, and removing index 0 leaves the new
			// entry at 9.
			if (_arrUndoList.Count > _iMaxUndo)
			{
				_arrUndoList.RemoveAt(0);
			}
			else
			{
				_iCurPosition++;
			}
		}

		/// <summary>
		/// Empties the history; CanUndo and CanRedo both return false afterwards until the next
		/// push.
		/// </summary>
		public void ClearUndoList()
		{
			_arrUndoList.Clear();
			_iCurPosition = -1;
		}

		private bool FillTableArrays(TBBase.EntityEmNo entEmNo, System.Collections.ArrayList arrEmNos,
			System.Collections.ArrayList arrEmItems, System.Collections.ArrayList arrEmFees, ArrayList arrEmGroups)
		{
			if (arrEmNos == null || arrEmItems == null || arrEmFees == null || arrEmGroups == null)
			{
				return false;
			}
			arrEmNos.Add(entEmNo.EmNo);
			foreach(TBBase.EntityEmItem entEmItem in entEmNo.EmItems)
			{
				arrEmItems.Add(entEmItem.EmItem);
			}
			foreach(TBBase.EntityEmFee entEmFee in entEmNo.EmFees)
			{
				arrEmFees.Add(entEmFee.EmFee);
			}
			return true;
		}
		/// <summary>
		/// Routes one list of em-no entities, with their items, fees and groups, into the
		/// em-related staging lists on _IO by state. It renumbers as it goes, so _IO must be set.
		/// Returns false only when the list itself is null.
		/// </summary>
		private bool FillTable4Arrays(System.Collections.ArrayList arrEntEmNos)
		{
			if (arrEntEmNos == null)
			{
				return false;
			}
			int iNoIdx = 0;
			foreach (TBBase.EntityEmNo entEmNo in arrEntEmNos)
			{
				// Rep4NoIdx is the 0-based position of the em-no within this list and restarts for
				// each list, so em-nos in different lists can share an index; three em-nos get 0,
				// 1 and 2.
				entEmNo.Rep4NoIdx = iNoIdx++;
				AddBaseEntityToArray(entEmNo.EmNo, entEmNo.State, _IO.EmNosNochange, _IO.EmNosInsert, _IO.EmNosUpdate, _IO.EmNosDelete);
				// Items are numbered from 1 inside each em-no via DisplayNo; fees and groups are
				// staged without any numbering.
				int iItemNo = 1;
				foreach(TBBase.EntityEmItem entEmItem in entEmNo.EmItems)
				{
					entEmItem.DisplayNo = iItemNo++;
					AddBaseEntityToArray(entEmItem.EmItem, entEmItem.State, _IO.EmItemsNochange, _IO.EmItemsInsert, _IO.EmItemsUpdate, _IO.EmItemsDelete);
				}
				foreach(TBBase.EntityEmFee entEmFee in entEmNo.EmFees)
				{
					AddBaseEntityToArray(entEmFee.EmFee, entEmFee.State, _IO.EmFeesNochange, _IO.EmFeesInsert, _IO.EmFeesUpdate, _IO.EmFeesDelete);
				}
				foreach(TBBase.EntityEmGroup entEmGroup in entEmNo.EmGroups)
				{
					AddBaseEntityToArray(entEmGroup.EmGroup, entEmGroup.State, _IO.EmGroupsNochange, _IO.EmGroupsInsert, _IO.EmGroupsUpdate, _IO.EmGroupsDelete);
				}
			}
			return true;
		}
		/// <summary>
		/// Drops one row object into the list matching its state. A null row or any null target
		/// list makes it return without adding anything, and a state outside the four handled ones
		/// is staged as unchanged.
		/// </summary>
		private static void AddBaseEntityToArray(object p_objBaseEntity, 
			TBBase.ENUM_ENTITY_STATE p_enmState,
			System.Collections.ArrayList p_arrNochange,
			System.Collections.ArrayList p_arrInsert,
			System.Collections.ArrayList p_arrUpdate,
			System.Collections.ArrayList p_arrDelete)
		{
			if (p_objBaseEntity == null || p_arrNochange == null || p_arrInsert == null
				|| p_arrUpdate == null || p_arrDelete == null)
			{
				return;
			}
			switch(p_enmState)
			{
				case TBBase.ENUM_ENTITY_STATE.esNochanage:
					p_arrNochange.Add(p_objBaseEntity);
					break;
				case TBBase.ENUM_ENTITY_STATE.esInsert:
					p_arrInsert.Add(p_objBaseEntity);
					break;
				case TBBase.ENUM_ENTITY_STATE.esDelete:
					p_arrDelete.Add(p_objBaseEntity);
					break;
				case TBBase.ENUM_ENTITY_STATE.esUpdate:
					p_arrUpdate.Add(p_objBaseEntity);
					break;
				default:
					p_arrNochange.Add(p_objBaseEntity);
					break;
			}
		}

		/// <summary>
		/// Stages the whole budget on _IO, asks it to write everything, and on success brings the
		/// in-memory states back to unchanged. It returns false without touching _IO when the
		/// budget or _IO is null. When WriteAll fails it returns false without resetting any state,
		/// so pending inserts, updates and deletes stay marked.
		/// </summary>
		public bool WriteBudget()
		{
			if (m_entityBudget == null)
			{
				return false;
			}
			if (_IO == null)
			{
				return false;
			}

			bool bResult=true;

			// Clears whatever a previous read or write left in the staging lists, so rows from an
			// earlier call are not written again.
			_IO.Reset();
			// basic data
			switch(m_entityBudget.State)
			{
				// The budget base row goes into the slot for the budget's own state, and a state
				// outside the four handled ones is written as unchanged.
				case ElnoTro.TBBase.ENUM_ENTITY_STATE.esNochanage:
					_IO.BudgetNochange = m_entityBudget.BudgetBase;
					break;
				case ElnoTro.TBBase.ENUM_ENTITY_STATE.esInsert:
					_IO.BudgetInsert = m_entityBudget.BudgetBase;
					break;
				case ElnoTro.TBBase.ENUM_ENTITY_STATE.esDelete:
					_IO.BudgetDelete = m_entityBudget.BudgetBase;
					break;
				case ElnoTro.TBBase.ENUM_ENTITY_STATE.esUpdate:
					_IO.BudgetUpdate = m_entityBudget.BudgetBase;
					break;
				default:
					_IO.BudgetNochange = m_entityBudget.BudgetBase;
					break;
			}
			// Params and summaries have no state of their own here; they follow the budget's
			// state, so a budget marked esInsert stages its params and summaries for insert as
			// well.
			switch(m_entityBudget.State)
			{
				case ElnoTro.TBBase.ENUM_ENTITY_STATE.esNochanage:
					_IO.ParamsNochange = m_entityBudget.Params;
					break;
				case ElnoTro.TBBase.ENUM_ENTITY_STATE.esInsert:
					_IO.ParamsInsert = m_entityBudget.Params;
					break;
				case ElnoTro.TBBase.ENUM_ENTITY_STATE.esDelete:
					_IO.ParamsDelete = m_entityBudget.Params;
					break;
				case ElnoTro.TBBase.ENUM_ENTITY_STATE.esUpdate:
					_IO.ParamsUpdate = m_entityBudget.Params;
					break;
				default:
					_IO.ParamsNochange = m_entityBudget.Params;
					break;
			}
			switch(m_entityBudget.State)
			{
				case ElnoTro.TBBase.ENUM_ENTITY_STATE.esNochanage:
					_IO.SummarysNochange = m_entityBudget.Summarys;
					break;
				case ElnoTro.TBBase.ENUM_ENTITY_STATE.esInsert:
					_IO.SummarysInsert = m_entityBudget.Summarys;
					break;
				case ElnoTro.TBBase.ENUM_ENTITY_STATE.esDelete:
					_IO.SummarysDelete = m_entityBudget.Summarys;
					break;
				case ElnoTro.TBBase.ENUM_ENTITY_STATE.esUpdate:
					_IO.SummarysUpdate = m_entityBudget.Summarys;
					break;
				default:
					_IO.SummarysNochange = m_entityBudget.Summarys;
					break;
			}
			// fee for all
			foreach(ElnoTro.TBBase.EntityFee entFee in m_entityBudget.FeesForAll)
			{
				// Each fee row is staged by its own state, independent of the budget's state.
				AddBaseEntityToArray(entFee.FeeForall, entFee.State, _IO.FeesNochange, _IO.FeesInsert, _IO.FeesUpdate, _IO.FeesDelete);
			}
			// fee rates
			foreach(ElnoTro.TBBase.EntityFeeRate entFeeRate in m_entityBudget.FeeRates)
			{
				// A fee rate is staged, followed by its items and catalogs; each child uses its
				// own state, so an unchanged rate can still carry inserted or deleted items.
				AddBaseEntityToArray(entFeeRate.FeeRate, entFeeRate.State, _IO.FeeRatesNochange, _IO.FeeRatesInsert, _IO.FeeRatesUpdate, _IO.FeeRatesDelete);
				foreach(ElnoTro.TBBase.EntityFeeRateItem entFeeRateItem in entFeeRate.FeeRateItemList)
				{
					AddBaseEntityToArray(entFeeRateItem.FeeRateItem, entFeeRateItem.State, _IO.FeeRateItemsNochange, _IO.FeeRateItemsInsert, _IO.FeeRateItemsUpdate, _IO.FeeRateItemsDelete);
				}
				foreach(TBBase.EntityFeeRateCatalog entFeeRateCatalog in entFeeRate.FeeRateCatalogList)
				{
					AddBaseEntityToArray(entFeeRateCatalog.FeeRateCatalog, entFeeRateCatalog.State, 
						_IO.FeeRateCatalogNochange, _IO.FeeRateCatalogInsert, _IO.FeeRateCatalogUpdate, _IO.FeeRateCatalogDelete);
				}
			}
			// project man day nos
			int iNoIdx = 0;
			foreach(TBBase.EntityProjManDayNo entManDayNo in m_entityBudget.ProjManDayNos)
			{
				// Rep3Idx is refreshed to the 0-based position of the man-day no in ProjManDayNos
				// before staging, so the stored index follows the current list order.
				entManDayNo.Rep3Idx = iNoIdx++;
				AddBaseEntityToArray(entManDayNo.ProjManDayNo, entManDayNo.State, _IO.ProjManDayNosNochange, 
					_IO.ProjManDayNosInsert, _IO.ProjManDayNosUpdate, _IO.ProjManDayNosDelete);
				// ShowSerial counts man days from 1 within each man-day no; three man days get 1,
				// 2 and 3, and the count restarts for the next man-day no.
				int iSerialIdx = 1;
				// project man days
				foreach(TBBase.EntityManDay entManDay in entManDayNo.ProjManDays)
				{
					entManDay.ShowSerial = iSerialIdx;
					iSerialIdx++;
					AddBaseEntityToArray(entManDay.ProjManDay, entManDay.State, 
						_IO.ProjManDaysNochange, _IO.ProjManDaysInsert, _IO.ProjManDaysUpdate, _IO.ProjManDaysDelete);
					// Temps, equipment fee items and second equipment fee items belong to a single
					// man day, so they are staged inside that man day's loop.
					foreach(TBBase.EntityProjManDayTemp entManDayTemp in entManDay.ProjManDayTemps)
					{
						AddBaseEntityToArray(entManDayTemp.ProjManDayTemp, entManDayTemp.State, _IO.ProjManDayTempsNochange,
							_IO.ProjManDayTempsInsert, _IO.ProjManDayTempsUpdate, _IO.ProjManDayTempsDelete);
					}
					foreach(TBBase.EntityEqFeeItem entEqFeeItem in entManDay.ProjEqFeeItems)
					{
						AddBaseEntityToArray(entEqFeeItem.ProjEqFeeItem, entEqFeeItem.State, _IO.ProjEqFeeItemsNochange,
							_IO.ProjEqFeeItemsInsert, _IO.ProjEqFeeItemsUpdate, _IO.ProjEqFeeItemsDelete);
					}
					// proj eq fee item 2 type
					foreach(TBBase.EntityEqFeeItem2 entEqFeeItem2 in entManDay.ProjEq2FeeItems)
					{
						AddBaseEntityToArray(entEqFeeItem2.ProjEqFeeItem2, entEqFeeItem2.State, _IO.ProjEqFeeItem2sNochange,
							_IO.ProjEqFeeItem2sInsert, _IO.ProjEqFeeItem2sUpdate, _IO.ProjEqFeeItem2sDelete);
					}			
				}
				// proj eq fee sums
				foreach(TBBase.EntityEqFeeSum entEqFeeSum in entManDayNo.ProjEqFeeSums)
				{
					// Equipment fee sums, second equipment fee sums and man-day adjustments hang
					// off the man-day no rather than a single man day, so they are staged once per
					// man-day no.
					AddBaseEntityToArray(entEqFeeSum.ProjEqFeeSum, entEqFeeSum.State, _IO.ProjEqFeeSumsNochange,
						_IO.ProjEqFeeSumsInsert, _IO.ProjEqFeeSumsUpdate, _IO.ProjEqFeeSumsDelete);
				}
				// proj eq fee sum 2 type
				foreach(TBBase.EntityEqFeeSum2 entEqFeeSum2 in entManDayNo.ProjEq2FeeSums)
				{
					AddBaseEntityToArray(entEqFeeSum2.ProjEqFeeSum2, entEqFeeSum2.State, _IO.ProjEqFeeSum2sNochange,
						_IO.ProjEqFeeSum2sInsert, _IO.ProjEqFeeSum2sUpdate, _IO.ProjEqFeeSum2sDelete);
				}
				foreach(TBBase.EntityManDayAdj entManDayAdj in entManDayNo.ProjManDayAdjs)
				{
					AddBaseEntityToArray(entManDayAdj.ProjManDayAdj, entManDayAdj.State, _IO.ProjManDayAdjsNochange,
						_IO.ProjManDayAdjsInsert, _IO.ProjManDayAdjsUpdate, _IO.ProjManDayAdjsDelete);
				}
			}
			// em nos
			bResult &= FillTable4Arrays(m_entityBudget.EmNosMain);
			bResult &= FillTable4Arrays(m_entityBudget.EmNosAttach);
			bResult &= FillTable4Arrays(m_entityBudget.EmNosTool);
			bResult &= FillTable4Arrays(m_entityBudget.EmNosMaterial);
			bResult &= FillTable4Arrays(m_entityBudget.EmNosCable);
			bResult &= FillTable4Arrays(m_entityBudget.EmNosMainForeign);
			bResult &= FillTable4Arrays(m_entityBudget.EmNosAttachForeign);
			bResult &= FillTable4Arrays(m_entityBudget.EmNosToolForeign);
			bResult &= FillTable4Arrays(m_entityBudget.EmNosMaterialForeign);
			bResult &= FillTable4Arrays(m_entityBudget.EmNosCableForeign);
			// The staging above only fills lists on _IO; WriteAll sends them to the store, and its
			// result replaces bResult and decides whether the states are reset.
			bResult = _IO.WriteAll();
			if (!bResult)
			{
				return false;
			}
			// reset states
			m_entityBudget.State = ElnoTro.TBBase.ENUM_ENTITY_STATE.esNochanage;
			// With the write accepted, rows marked deleted are dropped from their lists and all
			// others become unchanged, so the next WriteBudget stages only later edits.
			SetTBObjectsState(m_entityBudget.FeesForAll, TBBase.ENUM_ENTITY_STATE.esNochanage);
			// Parents are walked from the end because SetTBObjectState can remove the parent at
			// index i from its list, and going backwards keeps the indices still to visit valid.
			// Example: [a deleted, b]: i = 1 keeps b, i = 0 removes a. Children are reset through
			// the local reference, which stays usable after the parent leaves the list.
			for (int i = m_entityBudget.FeeRates.Count - 1; i >= 0; i--)
			{
				TBBase.EntityFeeRate entFeeRate = m_entityBudget.FeeRates[i] as TBBase.EntityFeeRate;
				SetTBObjectState(m_entityBudget.FeeRates, entFeeRate, TBBase.ENUM_ENTITY_STATE.esNochanage);
				SetTBObjectsState(entFeeRate.FeeRateItemList, TBBase.ENUM_ENTITY_STATE.esNochanage);
				SetTBObjectsState(entFeeRate.FeeRateCatalogList, TBBase.ENUM_ENTITY_STATE.esNochanage);
			}
			// The same backward walk for man-day nos and, nested inside, their man days; the
			// children of a removed parent are still reset through the local reference.
			for (int i = m_entityBudget.ProjManDayNos.Count - 1; i >= 0; i--)
			{
				TBBase.EntityProjManDayNo entProjManDayNo = m_entityBudget.ProjManDayNos[i] as TBBase.EntityProjManDayNo;
				SetTBObjectState(m_entityBudget.ProjManDayNos, entProjManDayNo, TBBase.ENUM_ENTITY_STATE.esNochanage);
				for (int k = entProjManDayNo.ProjManDays.Count - 1; k >= 0; k--)
				{
					TBBase.EntityManDay entManDay = entProjManDayNo.ProjManDays[k] as TBBase.EntityManDay;
					SetTBObjectState(entProjManDayNo.ProjManDays, entManDay, TBBase.ENUM_ENTITY_STATE.esNochanage);
					SetTBObjectsState(entManDay.ProjEqFeeItems, TBBase.ENUM_ENTITY_STATE.esNochanage);
					SetTBObjectsState(entManDay.ProjEq2FeeItems, TBBase.ENUM_ENTITY_STATE.esNochanage);
					SetTBObjectsState(entManDay.ProjManDayTemps, TBBase.ENUM_ENTITY_STATE.esNochanage);
				}
				SetTBObjectsState(entProjManDayNo.ProjEqFeeSums, TBBase.ENUM_ENTITY_STATE.esNochanage);
				SetTBObjectsState(entProjManDayNo.ProjEq2FeeSums, TBBase.ENUM_ENTITY_STATE.esNochanage);
				SetTBObjectsState(entProjManDayNo.ProjManDayAdjs, TBBase.ENUM_ENTITY_STATE.esNochanage);
			}
			// The ten em-no lists are gathered into one array so a single loop can reset them all;
			// each of them has to be non-null here because the loop reads Count on it.
			System.Collections.ArrayList[] aryEmNoss = new ArrayList[10];
			aryEmNoss[0] = m_entityBudget.EmNosMain;
			aryEmNoss[1] = m_entityBudget.EmNosAttach;
			aryEmNoss[2] = m_entityBudget.EmNosTool;
			aryEmNoss[3] = m_entityBudget.EmNosMaterial;
			aryEmNoss[4] = m_entityBudget.EmNosCable;
			aryEmNoss[5] = m_entityBudget.EmNosMainForeign;
			aryEmNoss[6] = m_entityBudget.EmNosAttachForeign;
			aryEmNoss[7] = m_entityBudget.EmNosToolForeign;
			aryEmNoss[8] = m_entityBudget.EmNosMaterialForeign;
			aryEmNoss[9] = m_entityBudget.EmNosCableForeign;
			foreach(System.Collections.ArrayList arrEmNo in aryEmNoss)
			{
				for (int k = arrEmNo.Count - 1; k >= 0; k--)
				{
					TBBase.EntityEmNo entEmNo = arrEmNo[k] as TBBase.EntityEmNo;
					SetTBObjectState(arrEmNo, entEmNo, TBBase.ENUM_ENTITY_STATE.esNochanage);
					SetTBObjectsState(entEmNo.EmItems, TBBase.ENUM_ENTITY_STATE.esNochanage);
					SetTBObjectsState(entEmNo.EmFees, TBBase.ENUM_ENTITY_STATE.esNochanage);
					SetTBObjectsState(entEmNo.EmGroups, TBBase.ENUM_ENTITY_STATE.esNochanage);
				}
			}
			return bResult;
		}
		/// <summary>
		/// Moves every object in a list to a new state while keeping pending changes consistent
		/// with what the next write will do. A null list is ignored, every element must be a
		/// TBObject, and a target state outside the four handled ones changes nothing.
		/// </summary>
		public void SetTBObjectsState(System.Collections.ArrayList p_arrTBObjs,
			ElnoTro.TBBase.ENUM_ENTITY_STATE p_newState)
		{
			if (p_arrTBObjs == null)
			{
				return;
			}
			switch(p_newState)
			{
				case ElnoTro.TBBase.ENUM_ENTITY_STATE.esNochanage:
					// Resetting to unchanged removes rows already deleted, then steps i back so
					// the element shifted into slot i is not skipped. Example: [x deleted, y]: x
					// is removed at i = 0, i becomes -1, the loop raises it to 0, and y is marked
					// unchanged.
					for (int i = 0; i < p_arrTBObjs.Count; i++)
					{
						TBBase.TBObject tbObj = p_arrTBObjs[i] as TBBase.TBObject;
						if (tbObj.State == TBBase.ENUM_ENTITY_STATE.esDelete)
						{
							p_arrTBObjs.RemoveAt(i--);
						}
						else
						{
							tbObj.State = TBBase.ENUM_ENTITY_STATE.esNochanage;
						}
					}
					break;
				case ElnoTro.TBBase.ENUM_ENTITY_STATE.esInsert:
					for (int i = 0; i < p_arrTBObjs.Count; i++)
					{
						TBBase.TBObject tbObj = p_arrTBObjs[i] as TBBase.TBObject;
						// Every object becomes a pending insert, whatever its previous state,
						// including rows marked deleted.
						tbObj.State = TBBase.ENUM_ENTITY_STATE.esInsert;
					}
					break;
				case ElnoTro.TBBase.ENUM_ENTITY_STATE.esDelete:
					for (int i = 0; i < p_arrTBObjs.Count; i++)
					{
						TBBase.TBObject tbObj = p_arrTBObjs[i] as TBBase.TBObject;
						// A row still pending insert is removed rather than marked deleted, so the
						// next write neither inserts nor deletes it; every other row becomes a
						// pending delete.
						if (tbObj.State == TBBase.ENUM_ENTITY_STATE.esInsert)
						{
							p_arrTBObjs.RemoveAt(i--);
						}
						else
						{
							tbObj.State = TBBase.ENUM_ENTITY_STATE.esDelete;
						}
					}
					break;
				case ElnoTro.TBBase.ENUM_ENTITY_STATE.esUpdate:
					for (int i = 0; i < p_arrTBObjs.Count; i++)
					{
						TBBase.TBObject tbObj = p_arrTBObjs[i] as TBBase.TBObject;
						// Only unchanged rows become updates; pending inserts stay inserts and
						// pending deletes stay deletes, so the next write still performs the
						// action already recorded for them.
						if (tbObj.State == TBBase.ENUM_ENTITY_STATE.esNochanage)
						{
							tbObj.State = TBBase.ENUM_ENTITY_STATE.esUpdate;
						}
					}
					break;
			}			
		}
		/// <summary>
		/// Single-object form of SetTBObjectsState: when the change calls for it the object is
		/// removed from p_arrTBObjs, and its State is then set as well. A null object is ignored,
		/// and a null list only skips the removal.
		/// </summary>
		public void SetTBObjectState(System.Collections.ArrayList p_arrTBObjs, ElnoTro.TBBase.TBObject p_tbObj,
			ElnoTro.TBBase.ENUM_ENTITY_STATE p_newState)
		{
			if (p_tbObj == null)
			{
				return;
			}

			switch(p_newState)
			{
				case ElnoTro.TBBase.ENUM_ENTITY_STATE.esNochanage:
					// Removing a deleted object when resetting matches the list form; the object's
					// own State is still set to unchanged further down, even though it has left
					// the list.
					if (p_arrTBObjs != null && p_tbObj.State == TBBase.ENUM_ENTITY_STATE.esDelete)
					{
						p_arrTBObjs.Remove(p_tbObj);
					}
					break;
				case ElnoTro.TBBase.ENUM_ENTITY_STATE.esDelete:
					if (p_arrTBObjs != null && p_tbObj.State == TBBase.ENUM_ENTITY_STATE.esInsert)
					{
						p_arrTBObjs.Remove(p_tbObj);
					}
					break;
				case ElnoTro.TBBase.ENUM_ENTITY_STATE.esUpdate:
					break;
			}
			// For updates only an unchanged object is promoted, as in the list form; every other
			// target state, including esInsert, is assigned directly.
			if (p_newState == TBBase.ENUM_ENTITY_STATE.esUpdate)
			{
				if (p_tbObj.State == TBBase.ENUM_ENTITY_STATE.esNochanage)
				{
					p_tbObj.State = TBBase.ENUM_ENTITY_STATE.esUpdate;
				}
			}
			else
			{
				p_tbObj.State = p_newState;
			}
		}
		/// <summary>
		/// Reads all rows through _IO and rebuilds a new budget graph from the unchanged-row lists,
		/// replacing the current budget. Children attach to parents by matching keys, and most
		/// loops remove matched rows from the _IO lists, so those lists keep only unmatched rows
		/// afterwards. Returns false when _IO is null, when ReadAll fails, or when the fee manager
		/// cannot be initialised; in the last case m_entityBudget has already been replaced.
		/// </summary>
		public bool ReadBudget(ref string p_strMsg)
		{
			if (_IO == null)
			{
				return false;
			}

            bool bResult = true;
        
            // read
            bResult = _IO.ReadAll();
            // A failed read returns before m_entityBudget is replaced, so the current budget stays
            // as it was.
            if (!bResult)
            {
                return false;
            }
			// basic data & budget params
            m_entityBudget = new TBBase.EntityBudget(_IO.BudgetNochange);
            m_entityBudget.Params = _IO.ParamsNochange;
			m_entityBudget.Summarys = _IO.SummarysNochange;
			_SummaryOP.Budget = m_entityBudget;
			_SummaryOP.LoadSummary();
            // fee for all
            m_entityBudget.FeesForAll = new ArrayList();
            // Fee rows become entities with whatever state their constructor gives; after the
            // sort, FeesForAll follows the comparer's order rather than the read order, and
            // BuildTreeTables and BuildTotalFee walk it in that order.
            foreach(ElnoTro.TBBase.FeeForall fee in _IO.FeesNochange)
            {
                m_entityBudget.FeesForAll.Add(new ElnoTro.TBBase.EntityFee(fee));
            }
			//排序FeeForAll表（按看板0,1,2,.....递增的顺序）2003.08.06
			m_entityBudget.FeesForAll.Sort(new AryFeeSort());
            // fee rates
            m_entityBudget.FeeRates = new ArrayList();
            // Fee rate items and catalogs are matched to each rate by FeeRateId. Unlike the other
            // matches, these rows are not removed from the _IO lists, so each rate scans both full
            // lists.
            foreach(ElnoTro.TBBase.FeeRate rate in _IO.FeeRatesNochange)
            {
                ElnoTro.TBBase.EntityFeeRate entRate = new ElnoTro.TBBase.EntityFeeRate(rate);
                entRate.FeeRateItemList = new ArrayList();
                entRate.FeeRateCatalogList = new ArrayList();
                // One loop covers both lists up to the longer one's length. Example: 5 catalogs
                // and 8 items give 8 passes, and passes 5 to 7 look only at items.
                int iSize = 0;
                if (_IO.FeeRateCatalogNochange.Count > _IO.FeeRateItemsNochange.Count)
                {
                    iSize = _IO.FeeRateCatalogNochange.Count;
                }
                else
                {
                    iSize = _IO.FeeRateItemsNochange.Count;
                }
                for (int i = 0; i < iSize; i++)
                {
                    if (_IO.FeeRateItemsNochange.Count > i)
                    {
                        ElnoTro.TBBase.FeeRateItem item = _IO.FeeRateItemsNochange[i] as ElnoTro.TBBase.FeeRateItem;
                        if (item.FeeRateId == rate.FeeRateId)
                        {
                            ElnoTro.TBBase.EntityFeeRateItem entItem = new ElnoTro.TBBase.EntityFeeRateItem(item);
                            entRate.FeeRateItemList.Add(entItem);
                        }
                    }
                    if (_IO.FeeRateCatalogNochange.Count > i)
                    {
                        ElnoTro.TBBase.FeeRateCatalog catalog = _IO.FeeRateCatalogNochange[i] as ElnoTro.TBBase.FeeRateCatalog;
                        if (catalog.FeeRateId == rate.FeeRateId)
                        {
                            ElnoTro.TBBase.EntityFeeRateCatalog entCatalog= new TBBase.EntityFeeRateCatalog(catalog);
                            // Catalogs are set to unchanged explicitly after construction; items
                            // keep whatever state their constructor gives them.
                            entCatalog.State = TBBase.ENUM_ENTITY_STATE.esNochanage;
                            entRate.FeeRateCatalogList.Add(entCatalog);
                        }
                    }
                }
                m_entityBudget.FeeRates.Add(entRate);
            }
            m_entityBudget.ProjManDayNos = new ArrayList();
            // Man-day nos collect their man days by Rep3No, and each man day then collects temps,
            // equipment fee items and second equipment fee items by both Rep3No and Serial.
            foreach(ElnoTro.TBBase.ProjManDayNo manDayNo in _IO.ProjManDayNosNochange)
            {
                ElnoTro.TBBase.EntityProjManDayNo entManDayNo = new ElnoTro.TBBase.EntityProjManDayNo(manDayNo);
                // Each man-day no gets a back reference to the budget, and each child entity below
                // gets a reference to its parent entity, before any children are attached.
                entManDayNo.Budget = m_entityBudget;
                entManDayNo.ProjManDays = new ArrayList();
                for (int i = 0; i < _IO.ProjManDaysNochange.Count; i++)
                {
                    ElnoTro.TBBase.ProjManDay manDay = _IO.ProjManDaysNochange[i] as ElnoTro.TBBase.ProjManDay;
                    // Matched man days are removed from the _IO list, so if two man-day nos share
                    // a Rep3No the first one takes every matching man day and the second gets
                    // none.
                    if (manDay.Rep3No == manDayNo.Rep3No)
                    {
                        ElnoTro.TBBase.EntityManDay entManDay = new ElnoTro.TBBase.EntityManDay(manDay);
                        entManDay.ProjManDayNo = entManDayNo;
                        // man day temps
                        entManDay.ProjManDayTemps = new ArrayList();
                        for (int k = 0; k < _IO.ProjManDayTempsNochange.Count; k++)
                        {
                            ElnoTro.TBBase.ProjManDayTemp manDayTemp = _IO.ProjManDayTempsNochange[k] as ElnoTro.TBBase.ProjManDayTemp;
                            if (manDayTemp.Rep3No == manDay.Rep3No && manDayTemp.Serial == manDay.Serial)
                            {
                                ElnoTro.TBBase.EntityProjManDayTemp entManDayTemp = new ElnoTro.TBBase.EntityProjManDayTemp(manDayTemp);
                                entManDayTemp.ManDay = entManDay;
                                entManDay.ProjManDayTemps.Add(entManDayTemp);
                                // Removing the matched row and stepping k back keeps the scan on
                                // the row shifted into slot k, and ensures that a row is attached
                                // to at most one man day.
                                _IO.ProjManDayTempsNochange.RemoveAt(k--);
                            }
                        }
                        // eq fee items
                        entManDay.ProjEqFeeItems = new ArrayList();
                        for (int k = 0; k < _IO.ProjEqFeeItemsNochange.Count; k++)
                        {
                            ElnoTro.TBBase.ProjEqFeeItem eqFeeItem = _IO.ProjEqFeeItemsNochange[k] as ElnoTro.TBBase.ProjEqFeeItem;
                            if (eqFeeItem.Rep3No == manDay.Rep3No && eqFeeItem.Serial == manDay.Serial)
                            {
                                ElnoTro.TBBase.EntityEqFeeItem entEqFeeItem = new ElnoTro.TBBase.EntityEqFeeItem(eqFeeItem);
                                entEqFeeItem.ManDay = entManDay;
                                entManDay.ProjEqFeeItems.Add(entEqFeeItem);
                                _IO.ProjEqFeeItemsNochange.RemoveAt(k--);
                            }
                        }
                        // eq fee items 2
                        entManDay.ProjEq2FeeItems = new ArrayList();
                        for (int k = 0; k < _IO.ProjEqFeeItem2sNochange.Count; k++)
                        {
                            ElnoTro.TBBase.ProjEqFeeItem2 eqFeeItem2 = _IO.ProjEqFeeItem2sNochange[k] as ElnoTro.TBBase.ProjEqFeeItem2;
                            if (eqFeeItem2.Rep3No == manDay.Rep3No && eqFeeItem2.Serial == manDay.Serial)
                            {
                                ElnoTro.TBBase.EntityEqFeeItem2 entEqFeeItem2 = new ElnoTro.TBBase.EntityEqFeeItem2(eqFeeItem2);
                                entEqFeeItem2.ManDay = entManDay;
                                entManDay.ProjEq2FeeItems.Add(entEqFeeItem2);
                                _IO.ProjEqFeeItem2sNochange.RemoveAt(k--);
                            }
                        }
						entManDayNo.ProjManDays.Add(entManDay);
						// The man day is removed from the _IO list once attached, and i steps
						// back, so the scans for later man-day nos do not see it and no row is
						// skipped.
						_IO.ProjManDaysNochange.RemoveAt(i--);
                    }
                }
                // eq sums 1
                entManDayNo.ProjEqFeeSums = new ArrayList();
                // Equipment sums, second equipment sums and adjustments attach to the man-day no
                // by Rep3No alone and are likewise removed from the _IO lists once matched.
                for (int i = 0; i < _IO.ProjEqFeeSumsNochange.Count; i++)
                {
                    ElnoTro.TBBase.ProjEqFeeSum eqSum = _IO.ProjEqFeeSumsNochange[i] as ElnoTro.TBBase.ProjEqFeeSum;
                    if (eqSum.Rep3No == manDayNo.Rep3No)
                    {
                        ElnoTro.TBBase.EntityEqFeeSum entEqSum = new ElnoTro.TBBase.EntityEqFeeSum(eqSum);
						entEqSum.ProjManDayNo = entManDayNo;
						entManDayNo.ProjEqFeeSums.Add(entEqSum);
						_IO.ProjEqFeeSumsNochange.RemoveAt(i--);
                    }
                }
                // eq sums 2
                entManDayNo.ProjEq2FeeSums = new ArrayList();
                for (int i = 0; i < _IO.ProjEqFeeSum2sNochange.Count; i++)
                {
                    ElnoTro.TBBase.ProjEqFeeSum2 eqSum2 = _IO.ProjEqFeeSum2sNochange[i] as ElnoTro.TBBase.ProjEqFeeSum2;
                    if (eqSum2.Rep3No == manDayNo.Rep3No)
                    {
                        ElnoTro.TBBase.EntityEqFeeSum2 entEqSum2 = new ElnoTro.TBBase.EntityEqFeeSum2(eqSum2);
						entEqSum2.ProjManDayNo = entManDayNo;
						entManDayNo.ProjEq2FeeSums.Add(entEqSum2);
						_IO.ProjEqFeeSum2sNochange.RemoveAt(i--);
                    }
                }
                // man day adjs
                entManDayNo.ProjManDayAdjs = new ArrayList();
                for (int i = 0; i < _IO.ProjManDayAdjsNochange.Count; i++)
                {
                    ElnoTro.TBBase.ProjManDayAdj manDayAdj = _IO.ProjManDayAdjsNochange[i] as ElnoTro.TBBase.ProjManDayAdj;
                    if (manDayAdj.Rep3No == manDayNo.Rep3No)
                    {
                        ElnoTro.TBBase.EntityManDayAdj entManDayAdj = new ElnoTro.TBBase.EntityManDayAdj(manDayAdj);
						entManDayAdj.ProjManDayNo = entManDayNo;
						entManDayNo.ProjManDayAdjs.Add(entManDayAdj);
						_IO.ProjManDayAdjsNochange.RemoveAt(i--);
                    }
                }
                m_entityBudget.ProjManDayNos.Add(entManDayNo);
            }
            // All ten em-no lists are created empty before routing, so each exists for
            // BuildTotalFee, WriteBudget and the state resets even when no row belongs to it.
            m_entityBudget.EmNosMain = new ArrayList();
            m_entityBudget.EmNosAttach = new ArrayList();
            m_entityBudget.EmNosTool = new ArrayList();
            m_entityBudget.EmNosMaterial = new ArrayList();
            m_entityBudget.EmNosCable = new ArrayList();
            m_entityBudget.EmNosMainForeign = new ArrayList();
            m_entityBudget.EmNosAttachForeign = new ArrayList();
            m_entityBudget.EmNosToolForeign = new ArrayList();
            m_entityBudget.EmNosMaterialForeign = new ArrayList();
            m_entityBudget.EmNosCableForeign = new ArrayList();
            // Each em-no collects its items, fees and groups by Rep4No, removing matched rows from
            // the _IO lists.
            foreach (ElnoTro.TBBase.EmNo emNo in _IO.EmNosNochange)
            {
                ElnoTro.TBBase.EntityEmNo entEmNo = new ElnoTro.TBBase.EntityEmNo(emNo);
                entEmNo.Budget = m_entityBudget;
                // items
                entEmNo.EmItems = new ArrayList();
                for(int i = 0; i < _IO.EmItemsNochange.Count; i++)
                {
                    ElnoTro.TBBase.EmItem emItem = _IO.EmItemsNochange[i] as ElnoTro.TBBase.EmItem;
                    // As with man days, when two em-nos share a Rep4No the first one takes every
                    // matching item, fee and group, because matched rows are removed.
                    if (emItem.Rep4No == emNo.Rep4No)
                    {
                        ElnoTro.TBBase.EntityEmItem entEmItem = new ElnoTro.TBBase.EntityEmItem(emItem);
                        entEmItem.EntityEmNo = entEmNo;
                        entEmNo.EmItems.Add(entEmItem);
                        _IO.EmItemsNochange.RemoveAt(i--);
                    }
                }
                // fees
                entEmNo.EmFees = new ArrayList();
                for (int i = 0; i < _IO.EmFeesNochange.Count; i++)
                {
                    ElnoTro.TBBase.EmFee emFee = _IO.EmFeesNochange[i] as ElnoTro.TBBase.EmFee;
                    if (emFee.Rep4No == emNo.Rep4No)
                    {
                        ElnoTro.TBBase.EntityEmFee entEmFee = new ElnoTro.TBBase.EntityEmFee(emFee);
                        entEmFee.EntityEmNo = entEmNo;
                        entEmNo.EmFees.Add(entEmFee);
                        _IO.EmFeesNochange.RemoveAt(i--);
                    }
                }
                // groups
                entEmNo.EmGroups = new ArrayList();
                for (int i = 0; i < _IO.EmGroupsNochange.Count; i++)
                {
                    ElnoTro.TBBase.EmGroup emGroup = _IO.EmGroupsNochange[i] as ElnoTro.TBBase.EmGroup;
                    if (emGroup.Rep4No == emNo.Rep4No)
                    {
                        ElnoTro.TBBase.EntityEmGroup entEmGroup = new ElnoTro.TBBase.EntityEmGroup(emGroup);
                        entEmGroup.EmGroup = emGroup;
                        entEmNo.EmGroups.Add(entEmGroup);
                        _IO.EmGroupsNochange.RemoveAt(i--);
                    }
                }
                // set to em no arrays
                if (emNo.EmForeignID == 1)
                {
                    // EmForeignID 1 selects the domestic lists, and any other value selects the
                    // foreign lists. EmTypeId 1 to 5 then picks main, attach, tool, material or
                    // cable, the same pairing that NewBudget uses when it creates em-nos. An em-no
                    // with another type id is placed in no list.
                    if (emNo.EmTypeId == 1)
                    {
                        m_entityBudget.EmNosMain.Add(entEmNo);
                    }
                    else if (emNo.EmTypeId == 2)
                    {
                        m_entityBudget.EmNosAttach.Add(entEmNo);
                    }
                    else if (emNo.EmTypeId == 3)
                    {
                        m_entityBudget.EmNosTool.Add(entEmNo);
                    }
                    else if (emNo.EmTypeId == 4)
                    {
                        m_entityBudget.EmNosMaterial.Add(entEmNo);
                    }
                    else if (emNo.EmTypeId == 5)
                    {
                        m_entityBudget.EmNosCable.Add(entEmNo);
                    }
                }
                else
                {
                    if (emNo.EmTypeId == 1)
                    {
                        m_entityBudget.EmNosMainForeign.Add(entEmNo);
                    }
                    else if (emNo.EmTypeId == 2)
                    {
                        m_entityBudget.EmNosAttachForeign.Add(entEmNo);
                    }
                    else if (emNo.EmTypeId == 3)
                    {
                        m_entityBudget.EmNosToolForeign.Add(entEmNo);
                    }
                    else if (emNo.EmTypeId == 4)
                    {
                        m_entityBudget.EmNosMaterialForeign.Add(entEmNo);
                    }
                    else if (emNo.EmTypeId == 5)
                    {
                        m_entityBudget.EmNosCableForeign.Add(entEmNo);
                    }
                }
            }
            // set budget fee rate
            SetBudgetFeeRate(true);
            // Rates are first resolved against the budget's ManagerType with p_bRead true, which
            // leaves a rate without a usable catalog as it was loaded; the fee manager is then
            // initialised from the finished graph and its queue built.
            if (!m_FeeManager.InitVariable(m_entityBudget) || !m_FeeManager.GentCalcQueue())
			{
				return false;
			}
			// build fee tree
			m_entityBudget.TotalFees = new System.Collections.ArrayList();
			m_entityBudget.ProjFees = new System.Collections.ArrayList();
			m_entityBudget.OtherFees = new System.Collections.ArrayList();
			m_entityBudget.ForeignOtherFees = new System.Collections.ArrayList();
			BuildTotalFee();
			BuildTreeTables();

			return bResult;
		}
        /// <summary>
        /// Creates a budget marked esInsert from templates: a parameter template, settings copied
        /// from the last opened budget or fixed defaults, fee and fee-rate templates, one man-day
        /// no, and one em-no in each of the ten em-no lists. Returns false as soon as a template
        /// cannot be read or a child cannot be created, leaving m_entityBudget partly built.
        /// </summary>
        public bool NewBudget()
        {
            ArrayList arrParamTemplet = null;
            // The parameter template is required, and a failed read or a null list stops creation
            // before the current budget is touched.
            if (!TBDBOP.BudgetIO.GetParameTemplet(out arrParamTemplet))
            {
                return false;
            }
            if (arrParamTemplet == null)
            {
                return false;
            }
            // create budget guid
            string strBudgetGuid = DrabeNix.Functions.StringFun.NewGUID();
			// set param guids
			foreach(TBBase.BudgetParam param in arrParamTemplet)
			{
				// The same new GUID goes into each parameter, the budget base, every fee, every
				// fee rate and every rate item, so all rows of the new budget share one budget id.
				param.BudgetId = strBudgetGuid;
			}
			// new default budget
            m_entityBudget = new TBBase.EntityBudget();
			// The field was assigned directly rather than through the Budget property, so the
			// summary helper is repointed by hand just below.
			m_entityBudget.Params = arrParamTemplet;
			m_entityBudget.State = TBBase.ENUM_ENTITY_STATE.esInsert;
			m_entityBudget.Summarys = new ArrayList();
			_SummaryOP.Budget = m_entityBudget;
			_SummaryOP.LoadSummary();
            // read mode
            TBBase.EntityBudget entModeBudget = null;
            // A missing or unreadable last budget leaves entModeBudget null, which sends
            // SetBudgetInfos down its false path so that the fixed defaults further down apply.
            ReadBudgetMode(ref entModeBudget);

            // setup guid and state
            m_entityBudget.BudgetBase.BudgetId = strBudgetGuid;
            // Creation date, end date and O_Date all start at the current time.
            m_entityBudget.CreateDate = System.DateTime.Now;
			m_entityBudget.EndDate = System.DateTime.Now;
			m_entityBudget.O_Date = System.DateTime.Now;
			// OwnerId comes from the logged-in operator, or -1 without one. SetBudgetInfos also
			// copies OwnerId, so this value stands only when no previous budget could be read.
			if (TBBase.GlobalVariables.GlobalOperator != null)
			{
				m_entityBudget.OwnerId = TBBase.GlobalVariables.GlobalOperator.O_ID;
			}
			else
			{
				m_entityBudget.OwnerId = -1;
			}
            // setup blanks
            if (!SetBudgetInfos(entModeBudget, ref m_entityBudget))
            {
                // Fixed defaults, used only when SetBudgetInfos had no previous budget to copy
                // from.
                m_entityBudget.AuditingN = "";
                m_entityBudget.BudgetNo = "";
                m_entityBudget.BudgetSerial = -1;
                m_entityBudget.BuilderName = "";
                m_entityBudget.CommuniID = -1;
                m_entityBudget.DirectorN = "";
                m_entityBudget.SpecialtyTypeID = "0002";
                m_entityBudget.ManagerType = "0003";
                m_entityBudget.BudgetName = "光电缆线路工程";
                m_entityBudget.ProjectName = "";
                m_entityBudget.PWriterName = "";
                m_entityBudget.Area = 0;
                m_entityBudget.ArtificerRate = 48;
                m_entityBudget.ArtificerT = 0;
                m_entityBudget.CommWorkerRate = 19;
                m_entityBudget.CommWorkerT = 0;
                m_entityBudget.DesignPhase = 0;
                m_entityBudget.DispatchRate = 0.62;
                m_entityBudget.Distance = 0;
                m_entityBudget.ExchangeRate = 1;
                m_entityBudget.IsAutoRelate = true;
                m_entityBudget.Kind = 0;
                m_entityBudget.MoneyName = "";
                m_entityBudget.Phase = 1;
                m_entityBudget.Size = 0;
                m_entityBudget.SizeUnit = "";
                m_entityBudget.TypeId = "";
                m_entityBudget.SurveyModulus = 1;
                m_entityBudget.SurveyRealObjAttachRate = 1;
                m_entityBudget.SurveyWorkloadRate = 0.8;
                m_entityBudget.DesignAttachRate = 1;
                m_entityBudget.DesignComplexRate = 1;
                m_entityBudget.DesignModulus = 1;
                m_entityBudget.DesignSpecialtyRate = 1;
                m_entityBudget.IsUsePrepareFee = true;
                m_entityBudget.IsAutoRelateMachine = true;
                m_entityBudget.IsAutoRelateInstrument = true;
                m_entityBudget.DesignWorkoutRate = 0.1;
                m_entityBudget.SuperviseSpecialtyRate = 1;
                m_entityBudget.SuperviseComplexRate = 1;
                m_entityBudget.SuperviseHighRate = 1;
                m_entityBudget.SuperviseModulus = 1;
                m_entityBudget.InterferenceRate = 1;
                m_entityBudget.OutdoorRate = 1;
                m_entityBudget.IsAutoManDayAdj = true;
                // transportion fee
                m_entityBudget.TransFiber = 1500;
                m_entityBudget.TransCable = 1500;
                m_entityBudget.TransPlastic = 1500;
                m_entityBudget.TransWood = 1500;
                m_entityBudget.TransCement = 500;
                m_entityBudget.TransOther = 1500;
            }
            // def fees for all & def fee rates
            FeeOP feeOP = new FeeOP();
            ArrayList arrFees = new ArrayList();
            // Fee and fee-rate templates are fetched under the budget id "00", then stamped with
            // the new GUID and marked esInsert, so that the first write inserts them.
            if (!feeOP.GetFeeEntityList("00", ref arrFees))
            {
                return false;
            }
			foreach(TBBase.EntityFee entFee in arrFees)
			{
				entFee.FeeForall.BudgetID = strBudgetGuid;
				entFee.State = TBBase.ENUM_ENTITY_STATE.esInsert;
			}
            m_entityBudget.FeesForAll = arrFees;
            ArrayList arrFeeRates = new ArrayList();
            if (!feeOP.GetFeeRateByBudgetID("00", ref arrFeeRates))
            {
                return false;
            }
            foreach(TBBase.EntityFeeRate entFeeRate in arrFeeRates)
            {
				entFeeRate.FeeRate.BudgetID = strBudgetGuid;
				// Rate items get the new id and esInsert as well, so they are inserted together
				// with their rate.
				for (int i = 0; i < entFeeRate.FeeRateItemList.Count; i++)
				{
					TBBase.EntityFeeRateItem entFeeRateItem = entFeeRate.FeeRateItemList[i] as TBBase.EntityFeeRateItem;
					entFeeRateItem.BudgetID = strBudgetGuid;
					entFeeRateItem.State = TBBase.ENUM_ENTITY_STATE.esInsert;
				}
				entFeeRate.State = TBBase.ENUM_ENTITY_STATE.esInsert;
            }
            m_entityBudget.FeeRates = arrFeeRates;
            // def proj man day nos, manday nos, eq fees, em nos
            string strSheetName = "默认页";
			// One man-day no is created through Table3OP, which is handed this BudgetOP so it can
			// reach the new budget; the list is created empty just before.
			m_entityBudget.ProjManDayNos = new System.Collections.ArrayList();
			TBBase.EntityProjManDayNo entProjManDayNo;
            Table3OP table3OP = new Table3OP();
            table3OP.BudgetOP = this;
            if (!table3OP.NewManDayNo(strSheetName, out entProjManDayNo))
            {
                return false;
            }
            // em nos
            int iEmTypeId = 1;
            int iEmForeignId = 1;
            Table4OP table4OP = new Table4OP();
            // main
            m_entityBudget.EmNosMain = new System.Collections.ArrayList();
            TBBase.EntityEmNo entEmNo;
            // Ten em-nos are created, one per list: foreign id 1 for the domestic lists and 2 for
            // the foreign ones, with type ids 1 to 5 for main, attach, tool, material and cable.
            // ReadBudget routes stored em-nos back by the same ids, and any failed creation
            // returns false at once.
            if (!Table4OP.NewEmNoEntity(m_entityBudget, iEmForeignId, iEmTypeId, strSheetName, out entEmNo))
            {
                return false;
            }
            m_entityBudget.EmNosMain.Add(entEmNo);
            // attach
            iEmTypeId = 2;
            iEmForeignId = 1;
            m_entityBudget.EmNosAttach = new System.Collections.ArrayList();
            if (!Table4OP.NewEmNoEntity(m_entityBudget, iEmForeignId, iEmTypeId, strSheetName, out entEmNo))
            {
                return false;
            }
            m_entityBudget.EmNosAttach.Add(entEmNo);
            // tool
            iEmTypeId = 3;
            iEmForeignId = 1;
            m_entityBudget.EmNosTool = new System.Collections.ArrayList();
            if (!Table4OP.NewEmNoEntity(m_entityBudget, iEmForeignId, iEmTypeId, strSheetName, out entEmNo))
            {
                return false;
            }
            m_entityBudget.EmNosTool.Add(entEmNo);
            // material
            iEmTypeId = 4;
            iEmForeignId = 1;
            m_entityBudget.EmNosMaterial = new ArrayList();
            if (!Table4OP.NewEmNoEntity(m_entityBudget, iEmForeignId, iEmTypeId, strSheetName, out entEmNo))
            {
                return false;
            }
            m_entityBudget.EmNosMaterial.Add(entEmNo);
            // cable
            iEmTypeId = 5;
            iEmForeignId = 1;
            m_entityBudget.EmNosCable = new ArrayList();
            if (!Table4OP.NewEmNoEntity(m_entityBudget, iEmForeignId, iEmTypeId, strSheetName, out entEmNo))
            {
                return false;
            }
            m_entityBudget.EmNosCable.Add(entEmNo);
            // main foregin
            iEmTypeId=1;
            iEmForeignId=2;
            m_entityBudget.EmNosMainForeign = new ArrayList();
            if (!Table4OP.NewEmNoEntity(m_entityBudget, iEmForeignId, iEmTypeId, strSheetName, out entEmNo))
            {
                return false;
            }
            m_entityBudget.EmNosMainForeign.Add(entEmNo);
            // attach foriegn
            iEmTypeId=2;
            iEmForeignId=2;
            m_entityBudget.EmNosAttachForeign = new ArrayList();
            if (!Table4OP.NewEmNoEntity(m_entityBudget, iEmForeignId, iEmTypeId, strSheetName, out entEmNo))
            {
                return false;
            }
            m_entityBudget.EmNosAttachForeign.Add(entEmNo);
            // tool foriegn
            iEmTypeId=3;
            iEmForeignId=2;
            m_entityBudget.EmNosToolForeign = new ArrayList();
            if (!Table4OP.NewEmNoEntity(m_entityBudget, iEmForeignId, iEmTypeId, strSheetName, out entEmNo))
            {
                return false;
            }
            m_entityBudget.EmNosToolForeign.Add(entEmNo);
            // material foriegn
            iEmTypeId=4;
            iEmForeignId=2;
            m_entityBudget.EmNosMaterialForeign = new ArrayList();
            if (!Table4OP.NewEmNoEntity(m_entityBudget, iEmForeignId, iEmTypeId, strSheetName, out entEmNo))
            {
                return false;
            }
            m_entityBudget.EmNosMaterialForeign.Add(entEmNo);
            // cable foriegn
            iEmTypeId=5;
            iEmForeignId=2;
            m_entityBudget.EmNosCableForeign = new ArrayList();
            if (!Table4OP.NewEmNoEntity(m_entityBudget, iEmForeignId, iEmTypeId, strSheetName, out entEmNo))
            {
                return false;
            }
            m_entityBudget.EmNosCableForeign.Add(entEmNo);
            // fee tree lines --> automatically calculated
			// build total fee groups
			m_entityBudget.TotalFees = new System.Collections.ArrayList();
			m_entityBudget.ProjFees = new System.Collections.ArrayList();
			m_entityBudget.OtherFees = new System.Collections.ArrayList();
			m_entityBudget.ForeignOtherFees = new System.Collections.ArrayList();
            // As in ReadBudget, the fee collections are recreated first, then the totals are built
            // and the displayed fees are sorted into their groups.
            BuildTotalFee();
			BuildTreeTables();

            return true;
        }
		/// <summary>
		/// Sorts displayed fees into ProjFees, OtherFees and ForeignOtherFees by layer prefix.
		/// Three fees found by name act as group heads, each recording its FeeLayer as its group's
		/// prefix; only the first head joins its own list. A later fee belongs to a group when its
		/// layer is longer than the head's and starts with it, e.g. head "01" and fee "0103". Heads
		/// must precede members, and the lists are appended to, not cleared.
		/// </summary>
		public void BuildTreeTables()
		{
			string strBpFeeLayer = "0000000000000000000000000000000";
			string strOpFeeLayer = "0000000000000000000000000000000";
			string strFpFeeLayer = "0000000000000000000000000000000";
			string strSubLayer = null;
			for (int i = 0; i < m_entityBudget.FeesForAll.Count; i++)
			{
				TBBase.EntityFee entFee = m_entityBudget.FeesForAll[i] as TBBase.EntityFee;
				// Hidden fees join no group, and a hidden head never records its prefix because
				// this check runs first.
				if (!entFee.FeeForall.IsDisplay)
				{
					continue;
				}
				if (entFee.FeeName == "建筑安装工程费")
				{
					strBpFeeLayer = entFee.FeeLayer;
					m_entityBudget.ProjFees.Add(entFee);
					continue;
				}
				if (entFee.FeeName == "工程建设其他费")
				{
					strOpFeeLayer = entFee.FeeLayer;
					continue;
				}
				if (entFee.FeeName == "引进工程其他费")
				{
					strFpFeeLayer = entFee.FeeLayer;
					continue;
				}
				// Groups are tried in order, project first, then other, then foreign, and the
				// first matching prefix wins. A fee whose layer is no longer than a head's layer
				// is never a member of that group.
				if (entFee.FeeLayer.Length > strBpFeeLayer.Length)
				{
					strSubLayer = entFee.FeeLayer.Substring(0, strBpFeeLayer.Length);
					if (strSubLayer.CompareTo(strBpFeeLayer) == 0)
					{
						m_entityBudget.ProjFees.Add(entFee);
						continue;
					}
				}
				if (entFee.FeeLayer.Length > strOpFeeLayer.Length)
				{
					strSubLayer = entFee.FeeLayer.Substring(0, strOpFeeLayer.Length);
					if (strSubLayer.CompareTo(strOpFeeLayer) == 0)
					{
						m_entityBudget.OtherFees.Add(entFee);
						continue;
					}
				}
				if (entFee.FeeLayer.Length > strFpFeeLayer.Length)
				{
					strSubLayer = entFee.FeeLayer.Substring(0, strFpFeeLayer.Length);
					if (strSubLayer.CompareTo(strFpFeeLayer) == 0)
					{
						m_entityBudget.ForeignOtherFees.Add(entFee);
						continue;
					}
				}
			}
		}
		/// <summary>
		/// Rebuilds the TotalFees rows: the build fee row, three equipment rows and up to four
		/// other-fee rows, then a small total after the first four rows, a total after the first
		/// six, blank rows, a grand total, the prepare fee row and two blank rows. TotalFees must
		/// already exist, and at least six rows must precede the inserts or ArrayList.Insert
		/// throws. Returns true whenever it completes.
		/// </summary>
		public bool BuildTotalFee()
		{
			m_entityBudget.TotalFees.Clear();
			// add basic project fee
			TBBase.EntityTotalFee entFixProjFee = GetFixProjectFee();
			// The build fee row is added only when a fee with that name exists, which shifts every
			// later row and so changes which rows fall inside the first four and the first six.
			if (entFixProjFee != null)
			{
				m_entityBudget.TotalFees.Add(entFixProjFee);
			}
			// add internal equip fees
			GetInternalEquipFee();
			// add other fees
			GetOtherFee();
			// get small total fee and total fee
			TBBase.EntityTotalFee entSmallTotalFee = new TBBase.EntityTotalFee();
			// Three accumulator rows: the sum of the first four rows, the sum of the first six,
			// and the sum of all rows.
			entSmallTotalFee.FeeName = "小计(工程费)";
			TBBase.EntityTotalFee entTotalFee = new TBBase.EntityTotalFee();
			entTotalFee.FeeName = "合计";
            TBBase.EntityTotalFee entAllTotalFee = new TBBase.EntityTotalFee();
            entAllTotalFee.FeeName = "总计";
			for (int i = 0; i < m_entityBudget.TotalFees.Count; i++)
			{
				TBBase.EntityTotalFee entTotalFee2 = m_entityBudget.TotalFees[i] as TBBase.EntityTotalFee;
				// With the build fee present, the first four rows are the build fee and the three
				// equipment rows, and rows 4 and 5 are the first two other fees. Example: BuildFee
				// 100 in row 0 and SetupEquipFee 50 in row 2 give the small total BuildFee 100 and
				// SetupEquipFee 50.
				if (i < 4)
				{
					entSmallTotalFee.SmallProjFee += entTotalFee2.SmallProjFee;
					entSmallTotalFee.SetupEquipFee += entTotalFee2.SetupEquipFee;
					entSmallTotalFee.NoSetupEquipFee += entTotalFee2.NoSetupEquipFee;
					entSmallTotalFee.BuildFee += entTotalFee2.BuildFee;
					entSmallTotalFee.OtherFee += entTotalFee2.OtherFee;
					entSmallTotalFee.PrepareFee += entTotalFee2.PrepareFee;
				}
				if (i < 6)
				{
					entTotalFee.SmallProjFee += entTotalFee2.SmallProjFee;
					entTotalFee.SetupEquipFee += entTotalFee2.SetupEquipFee;
					entTotalFee.NoSetupEquipFee += entTotalFee2.NoSetupEquipFee;
					entTotalFee.BuildFee += entTotalFee2.BuildFee;
					entTotalFee.OtherFee += entTotalFee2.OtherFee;
					entTotalFee.PrepareFee += entTotalFee2.PrepareFee;
				}
                entAllTotalFee.SmallProjFee += entTotalFee2.SmallProjFee;
                entAllTotalFee.SetupEquipFee += entTotalFee2.SetupEquipFee;
                entAllTotalFee.NoSetupEquipFee += entTotalFee2.NoSetupEquipFee;
                entAllTotalFee.BuildFee += entTotalFee2.BuildFee;
                entAllTotalFee.OtherFee += entTotalFee2.OtherFee;
                entAllTotalFee.PrepareFee += entTotalFee2.PrepareFee;
			}
			// Inserts shift later rows: once the small total sits at 4, index 7 lies after the two
			// rows that followed it, matching the i < 6 sum. For eight original rows the order
			// becomes r0 r1 r2 r3 small r4 r5 total r6 r7.
			m_entityBudget.TotalFees.Insert(4, entSmallTotalFee);
			m_entityBudget.TotalFees.Insert(7, entTotalFee);
			// insert blank line
			for (int i = 0; i < 3; i++)
			{
				TBBase.EntityTotalFee entBlankFee = new TBBase.EntityTotalFee();
				entBlankFee.FeeName = "";
				m_entityBudget.TotalFees.Add(entBlankFee);
			}
            // The grand total is complete before the prepare fee row is appended, so that row is
            // not part of any of the three sums.
            m_entityBudget.TotalFees.Add(entAllTotalFee);
            // insert prepare fee
            for (int i = m_entityBudget.FeesForAll.Count - 1; i > -1; i--)
            {
                ElnoTro.TBBase.EntityFee entFee = m_entityBudget.FeesForAll[i] as ElnoTro.TBBase.EntityFee;
                if (entFee.FeeName.CompareTo("生产准备及开办费") == 0)
                {
                    ElnoTro.TBBase.EntityTotalFee entTotalFee2 = new ElnoTro.TBBase.EntityTotalFee();
                    entTotalFee2.FeeForall = entFee.FeeForall;
                    entTotalFee2.OtherFee = entFee.FeeValue;
                    m_entityBudget.TotalFees.Add(entTotalFee2);
                    break;
                }
            }
			// insert blank line
			for (int i = 0; i < 2; i++)
			{
				TBBase.EntityTotalFee entBlankFee = new TBBase.EntityTotalFee();
				entBlankFee.FeeName = "";
				m_entityBudget.TotalFees.Add(entBlankFee);
			}

			return true;
		}
        /// <summary>
        /// Appends a row for each fee matching one of four names, in FeesForAll order, with each
        /// name filling a different column: two fill OtherFee, one fills PrepareFee and one
        /// SmallProjFee. The row for the second OtherFee name also carries FeeValueU in
        /// TotalPriceU.
        /// </summary>
        private void GetOtherFee()
        {
            int iOtherFeeCount = 0;
            for (int i = 0; i < m_entityBudget.FeesForAll.Count; i++)
            {
                ElnoTro.TBBase.EntityFee entFee = m_entityBudget.FeesForAll[i] as ElnoTro.TBBase.EntityFee;
                if (entFee.FeeName == "工程建设其他费")
                {
                    ElnoTro.TBBase.EntityTotalFee entTotalFee = new ElnoTro.TBBase.EntityTotalFee();
                    entTotalFee.FeeForall = entFee.FeeForall;
                    entTotalFee.OtherFee = entFee.FeeValue;
                    m_entityBudget.TotalFees.Add(entTotalFee);
                    iOtherFeeCount++;
                }
                else if (entFee.FeeName == "引进工程其他费")
                {
                    ElnoTro.TBBase.EntityTotalFee entTotalFee = new ElnoTro.TBBase.EntityTotalFee();
                    entTotalFee.FeeForall = entFee.FeeForall;
                    entTotalFee.OtherFee = entFee.FeeValue;
                    entTotalFee.TotalPriceU = entFee.FeeValueU;
                    m_entityBudget.TotalFees.Add(entTotalFee);
                    iOtherFeeCount++;
                }
                else if (entFee.FeeName == "预备费")
                {
                    ElnoTro.TBBase.EntityTotalFee entTotalFee = new TBBase.EntityTotalFee();
                    entTotalFee.FeeForall = entFee.FeeForall;
                    entTotalFee.PrepareFee = entFee.FeeValue;
                    m_entityBudget.TotalFees.Add(entTotalFee);
                    iOtherFeeCount++;
                }
                else if (entFee.FeeName == "小型建筑工程费")
                {
                    ElnoTro.TBBase.EntityTotalFee entTotalFee = new TBBase.EntityTotalFee();
                    entTotalFee.FeeForall = entFee.FeeForall;
                    entTotalFee.SmallProjFee = entFee.FeeValue;
                    m_entityBudget.TotalFees.Add(entTotalFee);
                    iOtherFeeCount++;
                }
                // The counter counts matches, not distinct names, so two fees with the same name
                // use up two of the four slots and a name further down the list may then be left
                // out.
                if (iOtherFeeCount == 4)
                {
                    break;
                }
            }
        }
        /// <summary>
        /// Sums fee values by name into three groups and always appends three rows, foreign
        /// equipment, domestic equipment, then tools, even when a sum is zero. Each sum is rounded
        /// with Calculate.Round to zero decimal places first; e.g. 1200.4 and 300.3 add to 1500.7
        /// before rounding to a whole amount. Both equipment sums go to SetupEquipFee, the tool sum
        /// to NoSetupEquipFee.
        /// </summary>
        private void GetInternalEquipFee()
        {
            double dblTotalFee = 0;
            double dblTotalFeeForeign = 0;
            double dblUnSetupEquip = 0;
            for (int i = 0; i < m_entityBudget.FeesForAll.Count; i++)
            {
                ElnoTro.TBBase.EntityFee entFee = m_entityBudget.FeesForAll[i] as ElnoTro.TBBase.EntityFee;
                // Each matching branch continues to the next fee, so a fee is counted in at most
                // one of the three groups.
                if (entFee.FeeName == "国内主要设备购置费"
                    || entFee.FeeName == "国内配套设备购置费"
                    || entFee.FeeName == "国内光电缆购置费")
                {
                    dblTotalFee += entFee.FeeValue;
                    continue;
                }
                if (entFee.FeeName == "国外主要设备购置费"
                    || entFee.FeeName == "国外配套设备购置费"
                    || entFee.FeeName == "国外光电缆购置费")
                {
                    dblTotalFeeForeign += entFee.FeeValue;
                    continue;
                }
                if (entFee.FeeName == "国内工器具购置费"
                    || entFee.FeeName == "国外工器具购置费")
                {
                    dblUnSetupEquip += entFee.FeeValue;
                    continue;
                }
            }
            // set total amounts
            ElnoTro.TBBase.EntityTotalFee entEquipTotalFee = new ElnoTro.TBBase.EntityTotalFee();
			entEquipTotalFee.FeeName = "引进工程设备费";
			dblTotalFeeForeign = Calculate.Round(dblTotalFeeForeign, 0);
			entEquipTotalFee.SetupEquipFee = dblTotalFeeForeign;
            m_entityBudget.TotalFees.Add(entEquipTotalFee);

            // A new row object is made for each total; reusing the previous one would overwrite a
            // row already in TotalFees.
            entEquipTotalFee = new ElnoTro.TBBase.EntityTotalFee();
            dblTotalFee = Calculate.Round(dblTotalFee, 0);
            entEquipTotalFee.SetupEquipFee = dblTotalFee;
            entEquipTotalFee.FeeName = "国内设备费";
            m_entityBudget.TotalFees.Add(entEquipTotalFee);


            entEquipTotalFee = new ElnoTro.TBBase.EntityTotalFee();
            dblUnSetupEquip = Calculate.Round(dblUnSetupEquip, 0);
            entEquipTotalFee.NoSetupEquipFee = dblUnSetupEquip;
            entEquipTotalFee.FeeName = "工具、仪器、仪表费";
            m_entityBudget.TotalFees.Add(entEquipTotalFee);
        }
        /// <summary>
        /// Returns a row holding the FeeValue of the first fee with the build-fee name as its
        /// BuildFee, or null when no such fee exists.
        /// </summary>
        private ElnoTro.TBBase.EntityTotalFee GetFixProjectFee()
        {
            ElnoTro.TBBase.EntityTotalFee entTotalFee = null;
            for (int i = 0; i < m_entityBudget.FeesForAll.Count; i++)
            {
                ElnoTro.TBBase.EntityFee entFee = m_entityBudget.FeesForAll[i] as ElnoTro.TBBase.EntityFee;
                if (entFee.FeeName == "建筑安装工程费")
                {
                    entTotalFee = new TBBase.EntityTotalFee();
                    entTotalFee.FeeForall = entFee.FeeForall;
                    entTotalFee.BuildFee = entFee.FeeValue;
                    break;
                }
            }
            return entTotalFee;
        }
		/// <summary>
		/// Copies the values of one catalog into each fee rate: the catalog whose CatalogId equals
		/// the budget's ManagerType, otherwise the one with id "0001". With neither, the rate is
		/// zeroed when p_bRead is false and left as loaded when it is true. Returns false only when
		/// the budget or its FeeRates is null.
		/// </summary>
		public bool SetBudgetFeeRate(bool p_bRead)
		{
			if (m_entityBudget == null || m_entityBudget.FeeRates == null)
			{
				return false;
			}
			for(int i = 0; i < m_entityBudget.FeeRates.Count; i++)
			{
				TBBase.EntityFeeRate entFeeRate = m_entityBudget.FeeRates[i] as TBBase.EntityFeeRate;
				// get catalog
				TBBase.EntityFeeRateCatalog entCatalog = null;
				TBBase.EntityFeeRateCatalog entDefCatalog = null;
				// The loop breaks with entCatalog set on an exact match. A "0001" catalog is
				// remembered, and continue skips the reset, so entCatalog still holds it if the
				// loop ends there. Example: catalogs ["0001", "0003"] with ManagerType "0003" pick
				// "0003"; with ManagerType "0002" they end null and fall back to "0001".
				for (int k = 0; k < entFeeRate.FeeRateCatalogList.Count; k++)
				{
					entCatalog = entFeeRate.FeeRateCatalogList[k] as TBBase.EntityFeeRateCatalog;
					if (entCatalog.FeeRateCatalog.CatalogId == m_entityBudget.ManagerType)
					{
						break;
					}
					if (entCatalog.FeeRateCatalog.CatalogId.CompareTo("0001") == 0)
					{
						entDefCatalog = entCatalog;
						continue;
					}
					entCatalog = null;
				}
				if (entCatalog == null)
				{
					entCatalog = entDefCatalog;
				}
				if (entCatalog == null)
				{
					if (!p_bRead)
					{
						// When not reading, a rate with no usable catalog is cleared to 0 with an
						// empty formula, so values from a catalog chosen earlier do not remain on
						// it.
						entFeeRate.Ratevalue = 0;
						entFeeRate.Formula = "";
					}
					continue;
				}
				// Rate types 0 and 1 take a single value and formula; types 2 and 3 take the rate
				// items for the chosen catalog as SectionItems, plus its LastIncX and LastIncY.
				// Any other rate type is left unchanged.
				switch(entFeeRate.RateType)
				{
					case 0:
					case 1:
						entFeeRate.Ratevalue = entCatalog.Ratevalue;
						entFeeRate.Formula = entCatalog.Formula;
						break;
					case 2:
					case 3:
						// SectionItems is cleared first so that repeated calls do not add the same
						// items twice.
						entFeeRate.SectionItems.Clear();
						for (int k = 0; k < entFeeRate.FeeRateItemList.Count; k++)
						{
							TBBase.EntityFeeRateItem entFeeRateItemTemp = entFeeRate.FeeRateItemList[k] as TBBase.EntityFeeRateItem;
							if (entFeeRateItemTemp.CatalogId == entCatalog.FeeRateCatalog.CatalogId)
							{
								entFeeRate.SectionItems.Add(entFeeRateItemTemp);
							}
						}
						entFeeRate.LastIncX = entCatalog.LastIncX;
						entFeeRate.LastIncY = entCatalog.LastIncY;
						break;
				}				
			}
			return true;
		}
		
		/// <summary>
		/// Recalculates an edited budget in three steps: equipment fee sums through Table3OP, em
		/// item materials through Table4OP, then all fees through the fee manager. Returns true
		/// without work when ChangeFlag is false; on the first failing step it returns false with
		/// ChangeFlag still set, so a later call repeats every step.
		/// </summary>
		public bool UpdateBudget()
		{
			if (!_ChangeFlag)
			{
				return true;
			}
			if (m_entityBudget == null || m_FeeManager == null)
			{
				return false;
			}
			if (m_entityBudget.ProjManDayNos == null)
			{
				return false;
			}
			// Both helpers are handed this BudgetOP so they work on the current budget, and the
			// full fee calculation runs only after both of them succeed.
			Table3OP table3OP = new Table3OP();
			table3OP.BudgetOP = this;
			//更新机械设备费,添加了一个系数
			if (table3OP.UpdateEqFeeSumAll() == false)
			{
				return false;		//如果更新失败则终止						
			}

            //更新表四的费用，主要是光电缆线路工程中的箱式杆配件费，在重预算中需要更新表四和表三中的光电缆线路
            Table4OP table4OP = new Table4OP();
            table4OP.BudgetOP = this;			
            if (!table4OP.UpdateEmItemsMaterial())
            {
                return false;		//如果更新失败则终止						
            }
			
			if (!m_FeeManager.CalculateAllFee())
			{
				return false;
			}
			// Cleared only here, after every step has succeeded.
			_ChangeFlag = false;
			return true;
		}
		
		#region static funs
		/// <summary>
		/// Reads a budget through a throwaway BudgetOP: type 0 opens p_strName through TBBudgetIO,
		/// type 1 treats p_strName as a budget id on the remote database connection. Any other type
		/// returns false. p_Budget is set only on success and otherwise stays null.
		/// </summary>
		public static bool ReadBudget(string p_strName, int p_budgetType, out ElnoTro.TBBase.EntityBudget p_Budget)
		{
			BudgetOP op = new BudgetOP();
			p_Budget = null;
			bool bResult = false;
			string strMsg = "";
			switch(p_budgetType)
			{
				case 0:
				{
				TBDBOP.TBBudgetIO ioTB = new ElnoTro.TBDBOP.TBBudgetIO();
				// A store that cannot be opened returns false before any read is attempted.
				if (! ioTB.Open(p_strName))
				{
					return false;
				}
				op.IO = ioTB;
				bResult = op.ReadBudget(ref strMsg);
				// The store is closed after the read whether or not the read succeeded.
				ioTB.Close();
				ioTB = null;
			}
					break;
				case 1:
				{
				TBDBOP.DBBudgetIO ioDB = new ElnoTro.TBDBOP.DBBudgetIO();
				ioDB.BudgetID = p_strName;
                ioDB.Connection = TBBase.GlobalVariables.GlobalRemoteCon;
				op._IO = ioDB;
                PublicFunOP.SetCurGloableCon(false);
				bResult = op.ReadBudget(ref strMsg);
				ioDB = null;
			}
					break;
				default:
					bResult = false;
					break;
			}
			if (bResult)
			{
				p_Budget = op.Budget;
			}
			return bResult;
		}
		/// <summary>
		/// Writes p_Budget through a throwaway BudgetOP: type 0 creates a new store named p_strName
		/// and closes it afterwards, type 1 writes to the remote database under budget id p_strName
		/// with p_bIsTrans as AutoBeginTrain. Other types return false. On success the instance
		/// WriteBudget resets entity states, so the caller's budget object changes too.
		/// </summary>
		public static bool WriteBudget(string p_strName, int p_budgetType,
			ElnoTro.TBBase.EntityBudget p_Budget, bool p_bIsTrans)
		{
			if (p_Budget == null)
			{
				return false;
			}
			BudgetOP op = new BudgetOP();
			// Assigning through the property also points the summary helper at the budget being
			// written.
			op.Budget = p_Budget;
			bool bResult = true;
			switch(p_budgetType)
			{
				case 0:
				{
				TBDBOP.TBBudgetIO ioTB = new ElnoTro.TBDBOP.TBBudgetIO();
				// Create is used rather than Open, so type 0 writes go to a newly created store
				// named p_strName.
				if (! ioTB.Create(p_strName))
				{
					return false;
				}
				op.IO = ioTB;
				bResult = op.WriteBudget();
				ioTB.Close();
				ioTB = null;
			}
					break;
				case 1:
				{
				TBDBOP.DBBudgetIO ioDB = new ElnoTro.TBDBOP.DBBudgetIO();
				ioDB.BudgetID = p_strName;
				ioDB.AutoBeginTrain = p_bIsTrans;
				ioDB.Connection = TBBase.GlobalVariables.GlobalRemoteCon;
				op.IO = ioDB;
				
				bResult = op.WriteBudget();
				ioDB = null;
			}
					break;
				default:
					bResult = false;
					break;
			}
			return bResult;
		}
		/// <summary>
		/// Looks up a budget name in the database and returns its operator and budget ids. Both
		/// outputs are cleared first, and the answer is false without a lookup when no store is set
		/// or when the store's runtime type is exactly TBBudgetIO.
		/// </summary>
		public bool ExistIsBudgetByName(string p_strBudgetName, ref string p_strOperatorID,
			ref string p_strBudgetID)
		{
			p_strBudgetID = "";
			p_strOperatorID = "";
			if (_IO == null)
			{
				return false;
			}
			Type t = _IO.GetType();
			if (t == typeof(TBDBOP.TBBudgetIO))
			{
				return false;
			}
			return TBDBOP.DBBudgetIO.ExistIsBudgetByName(p_strBudgetName, out p_strOperatorID, out p_strBudgetID);
		}
		/// <summary>
		/// A null or blank id returns false before the database is asked to delete the budget's
		/// data.
		/// </summary>
		public bool DeleteAllBudgetInfo(string p_strBudgetID)
		{
			if (p_strBudgetID == null || p_strBudgetID.Trim() == "")
			{
				return false;
			}
			return TBDBOP.DBBudgetIO.DeleteAllBudgetInfo(p_strBudgetID);
		}
		/// <summary>
		/// 写预算
		/// </summary>
		/// <param name="p_EBudget"></param>
		/// <param name="p_bIsUpdate"></param>
		/// <param name="p_strBudgetID"></param>
		/// <returns></returns>
		public static bool WriteBudget(TBBase.EntityBudget p_EBudget, bool p_bIsUpdate,
			string p_strBudgetID)
		{
			// Runs the delete and the write inside one transaction on GlobalCon and commits only
			// when both succeed. The write is attempted even after a failed delete, and any
			// failure rolls everything back. The delete uses p_strBudgetID while the write uses
			// the budget's own BudgetId through the type 1 path.
			if (p_EBudget == null)
			{
				return false;
			}
			bool bBrokeDown = false;
			// The transaction begins before the delete, so removing the old rows and writing the
			// new ones are committed or rolled back together.
			TBBase.GlobalVariables.GlobalCon.BeginTrans();
			if (p_bIsUpdate)
			{
				if (!TBDBOP.DBBudgetIO.DeleteAllBudgetInfo(p_strBudgetID))
				{
					bBrokeDown = true;
				}
			}
			// The write goes through the instance WriteBudget, so on success the entity states of
			// p_EBudget are already reset before the transaction is committed or rolled back.
			if (WriteBudget(p_EBudget.BudgetId, 1, p_EBudget, false) == false)
			{
				bBrokeDown = true;
			}
			if (bBrokeDown)
			{
				TBBase.GlobalVariables.GlobalCon.RollbackTrans();
				return false;
			}
			else
			{
				TBBase.GlobalVariables.GlobalCon.CommitTrans();
				return true;
			}
		}
		/// <summary>
		/// 由于保存新工程时已经有了一个guid,而服务器已经存在这个guid
		/// 所以这是要改变工程id,用来保存新工程
		/// </summary>
		/// <param name="p_eBudget"></param>
		/// <returns></returns>
		public static bool UpdateBudgetID(TBBase.EntityBudget p_eBudget)
		{
			// Marks the budget and its child entities esInsert and writes the budget's current
			// BudgetId into each child, so a following write inserts every row under that id. The
			// id is taken from p_eBudget.BudgetId, which must already hold the new value. Rows
			// marked deleted become esInsert too, unlike in UpdataBudgetState, and every list
			// walked must be non-null.
			if (p_eBudget == null)
				return false;
			string strBudgetID = p_eBudget.BudgetId;
			// The budget itself only has its state changed here, since its id is the source value
			// copied to the children.
			p_eBudget.State = TBBase.ENUM_ENTITY_STATE.esInsert;
			//em nos
			//	attach	
			for (int i = 0; i < p_eBudget.EmNosAttach.Count; i++)
			{
				// Each of the ten em-no lists is walked in turn, and every em-no, its items and
				// its fees get esInsert and the id.
				TBBase.EntityEmNo entEmNo = p_eBudget.EmNosAttach[i] as TBBase.EntityEmNo;
				entEmNo.State = TBBase.ENUM_ENTITY_STATE.esInsert;
				entEmNo.BudgetID = strBudgetID;
				for (int j = 0; j < entEmNo.EmItems.Count; j++)
				{
					TBBase.EntityEmItem entEmItem = entEmNo.EmItems[j] as TBBase.EntityEmItem;
					entEmItem.State = TBBase.ENUM_ENTITY_STATE.esInsert;
					entEmItem.BudgetID = strBudgetID;
				}
				for (int j = 0; j < entEmNo.EmFees.Count; j++)
				{
					TBBase.EntityEmFee entEmFee = entEmNo.EmFees[j] as TBBase.EntityEmFee;
					entEmFee.State = TBBase.ENUM_ENTITY_STATE.esInsert;
					entEmFee.BudgetID = strBudgetID;
				}
			}
			//	attach foreign
			for (int i = 0; i < p_eBudget.EmNosAttachForeign.Count; i++)
			{
				TBBase.EntityEmNo entEmNo = p_eBudget.EmNosAttachForeign[i] as TBBase.EntityEmNo;
				entEmNo.State = TBBase.ENUM_ENTITY_STATE.esInsert;
				entEmNo.BudgetID = strBudgetID;
				for (int j = 0; j < entEmNo.EmItems.Count; j++)
				{
					TBBase.EntityEmItem entEmItem = entEmNo.EmItems[j] as TBBase.EntityEmItem;
					entEmItem.State = TBBase.ENUM_ENTITY_STATE.esInsert;
					entEmItem.BudgetID = strBudgetID;
				}
				for (int j = 0; j < entEmNo.EmFees.Count; j++)
				{
					TBBase.EntityEmFee entEmFee = entEmNo.EmFees[j] as TBBase.EntityEmFee;
					entEmFee.State = TBBase.ENUM_ENTITY_STATE.esInsert;
					entEmFee.BudgetID = strBudgetID;
				}
			}
			//	cable
			for (int i = 0; i < p_eBudget.EmNosCable.Count; i++)
			{
				TBBase.EntityEmNo entEmNo = p_eBudget.EmNosCable[i] as TBBase.EntityEmNo;
				entEmNo.State = TBBase.ENUM_ENTITY_STATE.esInsert;
				entEmNo.BudgetID = strBudgetID;
				for (int j = 0; j < entEmNo.EmItems.Count; j++)
				{
					TBBase.EntityEmItem entEmItem = entEmNo.EmItems[j] as TBBase.EntityEmItem;
					entEmItem.State = TBBase.ENUM_ENTITY_STATE.esInsert;
					entEmItem.BudgetID = strBudgetID;
				}
				for (int j = 0; j < entEmNo.EmFees.Count; j++)
				{
					TBBase.EntityEmFee entEmFee = entEmNo.EmFees[j] as TBBase.EntityEmFee;
					entEmFee.State = TBBase.ENUM_ENTITY_STATE.esInsert;
					entEmFee.BudgetID = strBudgetID;
				}
			}
			//cable foriegn
			for (int i = 0; i < p_eBudget.EmNosCableForeign.Count; i++)
			{
				TBBase.EntityEmNo entEmNo = p_eBudget.EmNosCableForeign[i] as TBBase.EntityEmNo;
				entEmNo.State = TBBase.ENUM_ENTITY_STATE.esInsert;
				entEmNo.BudgetID = strBudgetID;
				for (int j = 0; j < entEmNo.EmItems.Count; j++)
				{
					TBBase.EntityEmItem entEmItem = entEmNo.EmItems[j] as TBBase.EntityEmItem;
					entEmItem.State = TBBase.ENUM_ENTITY_STATE.esInsert;
					entEmItem.BudgetID = strBudgetID;
				}
				for (int j = 0; j < entEmNo.EmFees.Count; j++)
				{
					TBBase.EntityEmFee entEmFee = entEmNo.EmFees[j] as TBBase.EntityEmFee;
					entEmFee.State = TBBase.ENUM_ENTITY_STATE.esInsert;
					entEmFee.BudgetID = strBudgetID;
				}
			}
			//main
			for (int i = 0; i < p_eBudget.EmNosMain.Count; i++)
			{
				TBBase.EntityEmNo entEmNo = p_eBudget.EmNosMain[i] as TBBase.EntityEmNo;
				entEmNo.State = TBBase.ENUM_ENTITY_STATE.esInsert;
				entEmNo.BudgetID = strBudgetID;
				for (int j = 0; j < entEmNo.EmItems.Count; j++)
				{
					TBBase.EntityEmItem entEmItem = entEmNo.EmItems[j] as TBBase.EntityEmItem;
					entEmItem.State = TBBase.ENUM_ENTITY_STATE.esInsert;
					entEmItem.BudgetID = strBudgetID;
				}
				for (int j = 0; j < entEmNo.EmFees.Count; j++)
				{
					TBBase.EntityEmFee entEmFee = entEmNo.EmFees[j] as TBBase.EntityEmFee;
					entEmFee.State = TBBase.ENUM_ENTITY_STATE.esInsert;
					entEmFee.BudgetID = strBudgetID;
				}
			}
			//main foreign
			for (int i = 0; i < p_eBudget.EmNosMainForeign.Count; i++)
			{
				TBBase.EntityEmNo entEmNo = p_eBudget.EmNosMainForeign[i] as TBBase.EntityEmNo;
				entEmNo.State = TBBase.ENUM_ENTITY_STATE.esInsert;
				entEmNo.BudgetID = strBudgetID;
				for (int j = 0; j < entEmNo.EmItems.Count; j++)
				{
					TBBase.EntityEmItem entEmItem = entEmNo.EmItems[j] as TBBase.EntityEmItem;
					entEmItem.State = TBBase.ENUM_ENTITY_STATE.esInsert;
					entEmItem.BudgetID = strBudgetID;
				}
				for (int j = 0; j < entEmNo.EmFees.Count; j++)
				{
					TBBase.EntityEmFee entEmFee = entEmNo.EmFees[j] as TBBase.EntityEmFee;
					entEmFee.State = TBBase.ENUM_ENTITY_STATE.esInsert;
					entEmFee.BudgetID = strBudgetID;
				}
			}
			//material
			for (int i = 0; i < p_eBudget.EmNosMaterial.Count; i++)
			{
				TBBase.EntityEmNo entEmNo = p_eBudget.EmNosMaterial[i] as TBBase.EntityEmNo;
				entEmNo.State = TBBase.ENUM_ENTITY_STATE.esInsert;
				entEmNo.BudgetID = strBudgetID;
				for (int j = 0; j < entEmNo.EmItems.Count; j++)
				{
					TBBase.EntityEmItem entEmItem = entEmNo.EmItems[j] as TBBase.EntityEmItem;
					entEmItem.State = TBBase.ENUM_ENTITY_STATE.esInsert;
					entEmItem.BudgetID = strBudgetID;
				}
				for (int j = 0; j < entEmNo.EmFees.Count; j++)
				{
					TBBase.EntityEmFee entEmFee = entEmNo.EmFees[j] as TBBase.EntityEmFee;
					entEmFee.State = TBBase.ENUM_ENTITY_STATE.esInsert;
					entEmFee.BudgetID = strBudgetID;
				}
			}
			//material foreign
			for (int i = 0; i < p_eBudget.EmNosMaterialForeign.Count; i++)
			{
				TBBase.EntityEmNo entEmNo = p_eBudget.EmNosMaterialForeign[i] as TBBase.EntityEmNo;
				entEmNo.State = TBBase.ENUM_ENTITY_STATE.esInsert;
				entEmNo.BudgetID = strBudgetID;
				for (int j = 0; j < entEmNo.EmItems.Count; j++)
				{
					TBBase.EntityEmItem entEmItem = entEmNo.EmItems[j] as TBBase.EntityEmItem;
					entEmItem.State = TBBase.ENUM_ENTITY_STATE.esInsert;
					entEmItem.BudgetID = strBudgetID;
				}
				for (int j = 0; j < entEmNo.EmFees.Count; j++)
				{
					TBBase.EntityEmFee entEmFee = entEmNo.EmFees[j] as TBBase.EntityEmFee;
					entEmFee.State = TBBase.ENUM_ENTITY_STATE.esInsert;
					entEmFee.BudgetID = strBudgetID;
				}
			}
			//tool
			for (int i = 0; i < p_eBudget.EmNosTool.Count; i++)
			{
				TBBase.EntityEmNo entEmNo = p_eBudget.EmNosTool[i] as TBBase.EntityEmNo;
				entEmNo.State = TBBase.ENUM_ENTITY_STATE.esInsert;
				entEmNo.BudgetID = strBudgetID;
				for (int j = 0; j < entEmNo.EmItems.Count; j++)
				{
					TBBase.EntityEmItem entEmItem = entEmNo.EmItems[j] as TBBase.EntityEmItem;
					entEmItem.State = TBBase.ENUM_ENTITY_STATE.esInsert;
					entEmItem.BudgetID = strBudgetID;
				}
				for (int j = 0; j < entEmNo.EmFees.Count; j++)
				{
					TBBase.EntityEmFee entEmFee = entEmNo.EmFees[j] as TBBase.EntityEmFee;
					entEmFee.State = TBBase.ENUM_ENTITY_STATE.esInsert;
					entEmFee.BudgetID = strBudgetID;
				}
			}
			//tool foreign
			for (int i = 0; i < p_eBudget.EmNosToolForeign.Count; i++)
			{
				TBBase.EntityEmNo entEmNo = p_eBudget.EmNosToolForeign[i] as TBBase.EntityEmNo;
				entEmNo.State = TBBase.ENUM_ENTITY_STATE.esInsert;
				entEmNo.BudgetID = strBudgetID;
				for (int j = 0; j < entEmNo.EmItems.Count; j++)
				{
					TBBase.EntityEmItem entEmItem = entEmNo.EmItems[j] as TBBase.EntityEmItem;
					entEmItem.State = TBBase.ENUM_ENTITY_STATE.esInsert;
					entEmItem.BudgetID = strBudgetID;
				}
				for (int j = 0; j < entEmNo.EmFees.Count; j++)
				{
					TBBase.EntityEmFee entEmFee = entEmNo.EmFees[j] as TBBase.EntityEmFee;
					entEmFee.State = TBBase.ENUM_ENTITY_STATE.esInsert;
					entEmFee.BudgetID = strBudgetID;
				}
			}
			//fee rates
			for (int i = 0; i < p_eBudget.FeeRates.Count; i++)
			{
				TBBase.EntityFeeRate entFeeRate = p_eBudget.FeeRates[i] as TBBase.EntityFeeRate;
				// Fee rates and their items get both state and id.
				entFeeRate.State = TBBase.ENUM_ENTITY_STATE.esInsert;
				entFeeRate.BudgetID = strBudgetID;
				for (int j = 0; j < entFeeRate.FeeRateItemList.Count; j++)
				{
					TBBase.EntityFeeRateItem entFeeRateItem = entFeeRate.FeeRateItemList[j] as TBBase.EntityFeeRateItem;
					entFeeRateItem.State = TBBase.ENUM_ENTITY_STATE.esInsert;
					entFeeRateItem.BudgetID = strBudgetID;
				}
			}
			//fees for all
			for (int i = 0; i < p_eBudget.FeesForAll.Count; i++)
			{
				TBBase.EntityFee entFee = p_eBudget.FeesForAll[i] as TBBase.EntityFee;
				// Every fee row in FeesForAll gets esInsert and the id.
				entFee.State = TBBase.ENUM_ENTITY_STATE.esInsert;
				entFee.BudgetID = strBudgetID;
			}
			//budget params
			for (int i = 0; i < p_eBudget.Params.Count; i++)
			{
				TBBase.BudgetParam param = p_eBudget.Params[i] as TBBase.BudgetParam;
				// Params are only given the id; their state is not changed here.
				param.BudgetId = strBudgetID;
			}
			// total fees
			for (int i = 0; i < p_eBudget.TotalFees.Count; i++)
			{
				TBBase.EntityTotalFee entTotalFee = p_eBudget.TotalFees[i] as TBBase.EntityTotalFee;
				// Total fee rows get both state and id.
				entTotalFee.State = TBBase.ENUM_ENTITY_STATE.esInsert;
				entTotalFee.BudgetID = strBudgetID;
			}
			//proj man day nos
			for (int i = 0; i < p_eBudget.ProjManDayNos.Count; i++)
			{
				TBBase.EntityProjManDayNo entManDayNo = p_eBudget.ProjManDayNos[i] as TBBase.EntityProjManDayNo;
				// Each man-day no and everything below it, sums, adjustments, man days and their
				// items and temps, gets esInsert and the id.
				entManDayNo.State = TBBase.ENUM_ENTITY_STATE.esInsert;
				entManDayNo.BudgetID = strBudgetID;
				//eq fee sum 2
				for (int j = 0; j < entManDayNo.ProjEq2FeeSums.Count; j++)
				{
					TBBase.EntityEqFeeSum2 entEqFeeSum2 = entManDayNo.ProjEq2FeeSums[j] as TBBase.EntityEqFeeSum2;
					entEqFeeSum2.State = TBBase.ENUM_ENTITY_STATE.esInsert;
					entEqFeeSum2.BudgetID = strBudgetID;
				}
				//eq fee sums
				for (int j = 0; j < entManDayNo.ProjEqFeeSums.Count; j++)
				{
					TBBase.EntityEqFeeSum entEqFeeSum = entManDayNo.ProjEqFeeSums[j] as TBBase.EntityEqFeeSum;
					entEqFeeSum.State = TBBase.ENUM_ENTITY_STATE.esInsert;
					entEqFeeSum.BudgetID = strBudgetID;
				}
				//man day adjs
				for (int j = 0; j < entManDayNo.ProjManDayAdjs.Count; j++)
				{
					TBBase.EntityManDayAdj entManDayAdj = entManDayNo.ProjManDayAdjs[j] as TBBase.EntityManDayAdj;
					entManDayAdj.State = TBBase.ENUM_ENTITY_STATE.esInsert;
					entManDayAdj.BudgetID = strBudgetID;
				}
				//man days
				for (int j = 0; j < entManDayNo.ProjManDays.Count; j++)
				{
					TBBase.EntityManDay entManDay = entManDayNo.ProjManDays[j] as TBBase.EntityManDay;
					entManDay.State = TBBase.ENUM_ENTITY_STATE.esInsert;
					entManDay.BudgetID = strBudgetID;
					//proj eq fee item 2
					for (int k = 0; k < entManDay.ProjEq2FeeItems.Count; k++)
					{
						TBBase.EntityEqFeeItem2 entEqFeeItem2 = entManDay.ProjEq2FeeItems[k] as TBBase.EntityEqFeeItem2;
						entEqFeeItem2.State = TBBase.ENUM_ENTITY_STATE.esInsert;
						entEqFeeItem2.BudgetID = strBudgetID;
					}
					//proj eq fee items
					for (int k = 0; k < entManDay.ProjEqFeeItems.Count; k++)
					{
						TBBase.EntityEqFeeItem entEqFeeItem = entManDay.ProjEqFeeItems[k] as TBBase.EntityEqFeeItem;
						entEqFeeItem.State = TBBase.ENUM_ENTITY_STATE.esInsert;
						entEqFeeItem.BudgetID = strBudgetID;
					}
					//proj man day temps
					for (int k = 0; k < entManDay.ProjManDayTemps.Count; k++)
					{
						TBBase.EntityProjManDayTemp entProjManDayTemp = entManDay.ProjManDayTemps[k] as TBBase.EntityProjManDayTemp;
						entProjManDayTemp.State = TBBase.ENUM_ENTITY_STATE.esInsert;
						entProjManDayTemp.BudgetID = strBudgetID;
					}
				}
			}
			//summarys
			for (int i = 0; i < p_eBudget.Summarys.Count; i++)
			{
				TBBase.BudgetSummary budSummary = p_eBudget.Summarys[i] as TBBase.BudgetSummary;
				// Summaries are only given the id, like the params.
				budSummary.BudgetId = strBudgetID;
			}
			return true;
		}
		/// <summary>
		/// 检查一个预算是否是已删除的预算
		/// </summary>
		/// <param name="p_strBudetID"></param>
		/// <param name="p_strOID"></param>
		/// <returns></returns>
		public static bool CheckIsDelBudget(string p_strBudetID, out string p_strOID)
		{
			// Asks the database whether a budget id belongs to a deleted budget. p_strOID is
			// cleared first, and a null or blank id returns false without a query.
			p_strOID = "";
			if (p_strBudetID == null || p_strBudetID.Trim() == "")
			{
				return false;
			}
			return TBDBOP.DBBudgetIO.CheckIsDelBudget(p_strBudetID, out p_strOID);
		}
		/// <summary>
		/// 检查一个预算名称是否已经存在
		/// </summary>
		/// <param name="p_strBudgetName"></param>
		/// <returns></returns>
		public static bool CheckBudgeNameIsExist(string p_strBudgetName)
		{
			// A null or blank name returns false without a query.
			if (p_strBudgetName == null || p_strBudgetName.Trim() == "")
			{
				return false;
			}
			return TBDBOP.DBBudgetIO.CheckBudgeNameIsExist(p_strBudgetName);
		}
        /// <summary>
        /// 读取预算属性
        /// </summary>
        /// <param name="p_EBudget"></param>
        /// <returns></returns>
        private bool ReadBudgetMode(ref TBBase.EntityBudget p_EBudget)
        {
            // Opens the budget named in GlobalVariables.LastBudgetName and builds a budget holding
            // only its base data and params, which NewBudget uses as a source of settings. Returns
            // false, leaving p_EBudget untouched, when the store cannot be opened or read.
            TBDBOP.TBBudgetIO tbIO = new TBDBOP.TBBudgetIO();
            if(!tbIO.Open(TBBase.GlobalVariables.LastBudgetName))
            {
                return false;
            }
            if(tbIO.ReadAll())
            {
                p_EBudget = new TBBase.EntityBudget(tbIO.BudgetNochange);
                p_EBudget.Params = tbIO.ParamsNochange;
                tbIO.Close();
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// 设置新新预算的预算属性值
        /// </summary>
        /// <param name="p_EOBudget"></param>
        /// <param name="p_EBudget"></param>
        /// <returns></returns>
        private bool SetBudgetInfos(TBBase.EntityBudget p_EOBudget, ref TBBase.EntityBudget p_EBudget)
        {
            // Copies property values of p_EOBudget onto the new budget, including names, rates,
            // transport settings and OwnerId, but not the budget id, dates or params. Returns
            // false for a null source so that the caller can apply its own defaults instead.
            if(p_EOBudget == null)
            {
                return false;
            }
            p_EBudget.IsAutoRelate = p_EOBudget.IsAutoRelate;
            p_EBudget.TypeId = p_EOBudget.TypeId;
            p_EBudget.IsLocked = p_EOBudget.IsLocked;
            p_EBudget.SpecialtyTypeID = p_EOBudget.SpecialtyTypeID;
            p_EBudget.ProjectCode = p_EOBudget.ProjectCode;
            p_EBudget.Designer = p_EOBudget.Designer;
            p_EBudget.AssessorCode = p_EOBudget.AssessorCode;
            p_EBudget.OrganizerCode = p_EOBudget.OrganizerCode;
            p_EBudget.IsUsePrepareFee = p_EOBudget.IsUsePrepareFee;
            p_EBudget.IsAutoRelateMachine = p_EOBudget.IsAutoRelateMachine;
            p_EBudget.IsAutoRelateInstrument = p_EOBudget.IsAutoRelateInstrument;
            p_EBudget.IsAutoManDayAdj = p_EOBudget.IsAutoManDayAdj;
            p_EBudget.Phase = p_EOBudget.Phase;
            p_EBudget.Kind = p_EOBudget.Kind;
            p_EBudget.Area = p_EOBudget.Area;
            p_EBudget.Size = p_EOBudget.Size;
            p_EBudget.ArtificerRate = p_EOBudget.ArtificerRate;
            p_EBudget.CommWorkerRate = p_EOBudget.CommWorkerRate;
            p_EBudget.Distance = p_EOBudget.Distance;
            p_EBudget.DispatchRate = p_EOBudget.DispatchRate;
            p_EBudget.DesignPhase = p_EOBudget.DesignPhase;
            p_EBudget.ExchangeRate = p_EOBudget.ExchangeRate;
            p_EBudget.ArtificerT = p_EOBudget.ArtificerT;
            p_EBudget.CommWorkerT = p_EOBudget.CommWorkerT;
            p_EBudget.TonnageT = p_EOBudget.TonnageT;
            p_EBudget.DispatchDistance = p_EOBudget.DispatchDistance;
            p_EBudget.SurveyChunnel = p_EOBudget.SurveyChunnel;
            p_EBudget.SurveyFiberPole = p_EOBudget.SurveyFiberPole;
            p_EBudget.SurveyFiberChunnel = p_EOBudget.SurveyFiberChunnel;
            p_EBudget.SurveyUnderwater = p_EOBudget.SurveyUnderwater;
            p_EBudget.SurveySeaFloor = p_EOBudget.SurveySeaFloor;
            p_EBudget.SurveyMicrowave162 = p_EOBudget.SurveyMicrowave162;
            p_EBudget.SurveyMicrowaveOther = p_EOBudget.SurveyMicrowaveOther;
            p_EBudget.SurveySatellite12 = p_EOBudget.SurveySatellite12;
            p_EBudget.SurveySatellite34 = p_EOBudget.SurveySatellite34;
            p_EBudget.SurveySatelliteSingle = p_EOBudget.SurveySatelliteSingle;
            p_EBudget.SurveySatelliteVSAT = p_EOBudget.SurveySatelliteVSAT;
            p_EBudget.SurveyMobile = p_EOBudget.SurveyMobile;
            p_EBudget.SurveyRealObjFeeBase = p_EOBudget.SurveyRealObjFeeBase;
            p_EBudget.SurveyRealObjCount = p_EOBudget.SurveyRealObjCount;
            p_EBudget.SurveyRealObjAttachRate = p_EOBudget.SurveyRealObjAttachRate;
            p_EBudget.SurveyWorkloadRate = p_EOBudget.SurveyWorkloadRate;
            p_EBudget.SurveyModulus = p_EOBudget.SurveyModulus;
            p_EBudget.DesignSpecialtyRate = p_EOBudget.DesignSpecialtyRate;
            p_EBudget.DesignComplexRate = p_EOBudget.DesignComplexRate;
            p_EBudget.DesignAttachRate = p_EOBudget.DesignAttachRate;
            p_EBudget.DesignOtherFee = p_EOBudget.DesignOtherFee;
            p_EBudget.DesignModulus = p_EOBudget.DesignModulus;
            p_EBudget.DesignWorkoutRate = p_EOBudget.DesignWorkoutRate;
            p_EBudget.SuperviseSpecialtyRate = p_EOBudget.SuperviseSpecialtyRate;
            p_EBudget.SuperviseComplexRate = p_EOBudget.SuperviseComplexRate;
            p_EBudget.SuperviseHighRate = p_EOBudget.SuperviseHighRate;
            p_EBudget.SuperviseModulus = p_EOBudget.SuperviseModulus;
            p_EBudget.InterferenceRate = p_EOBudget.InterferenceRate;
            p_EBudget.OutdoorRate = p_EOBudget.OutdoorRate;
            p_EBudget.SurveyMobileCell = p_EOBudget.SurveyMobileCell;
            p_EBudget.TransFiber = p_EOBudget.TransFiber;
            p_EBudget.TransCable = p_EOBudget.TransCable;
            p_EBudget.TransPlastic = p_EOBudget.TransPlastic;
            p_EBudget.TransWood = p_EOBudget.TransWood;
            p_EBudget.TransCement = p_EOBudget.TransCement;
            p_EBudget.TransOther = p_EOBudget.TransOther;
            p_EBudget.TransEquipment = p_EOBudget.TransEquipment;
			p_EBudget.BudgetName = p_EOBudget.BudgetName;
			p_EBudget.BudgetSerial = p_EOBudget.BudgetSerial;
			p_EBudget.BudgetNo = p_EOBudget.BudgetNo;
			p_EBudget.CommuniID = p_EOBudget.CommuniID;
			p_EBudget.ManagerType = p_EOBudget.ManagerType;
			p_EBudget.BuilderName = p_EOBudget.BuilderName;
			p_EBudget.ProjectName = p_EOBudget.ProjectName;
			p_EBudget.PWriterName = p_EOBudget.PWriterName;
			p_EBudget.DirectorN = p_EOBudget.DirectorN;
			p_EBudget.AuditingN = p_EOBudget.AuditingN;
            p_EBudget.OwnerId = p_EOBudget.OwnerId;
            p_EBudget.MoneyName = p_EOBudget.MoneyName;
            return true;
        }
        /// <summary>
        /// 检查一个预算id是否已经存在于数据库
        /// </summary>
        /// <param name="p_strBudgetID"></param>
        /// <returns></returns>
        public static bool CheckBudgetIsExistByID(string p_strBudgetID)
        {
            // A null or blank id returns false without a query.
            if(p_strBudgetID == null || p_strBudgetID.Trim() == "")
            {
                return false;
            }
            return TBDBOP.DBBudgetIO.CheckBudgetIsExistByID(p_strBudgetID);
        }

        /// <summary>
        /// 清楚一个预算的状态值
        /// </summary>
        /// <param name="p_eBudget"></param>
        /// <returns></returns>
        public static bool UpdataBudgetState(TBBase.EntityBudget p_eBudget)
        {
            // Marks the budget and every entity not pending delete as esInsert, without changing
            // any ids. An entity marked esDelete keeps that state and its children are not
            // visited, so a deleted em-no's items keep their states. Params and summaries are not
            // touched, and every list walked must be non-null.
            if(p_eBudget == null)
            {
                return false;
            }
            // The budget itself becomes esInsert whatever its previous state was.
            p_eBudget.State = TBBase.ENUM_ENTITY_STATE.esInsert;
            //em nos
            //	attach	
            for (int i = 0; i < p_eBudget.EmNosAttach.Count; i++)
            {
                TBBase.EntityEmNo entEmNo = p_eBudget.EmNosAttach[i] as TBBase.EntityEmNo;
                // A deleted em-no keeps its state and its items and fees are skipped; within a
                // kept em-no, deleted items and fees also keep theirs.
                if (entEmNo.State != TBBase.ENUM_ENTITY_STATE.esDelete)
                {
                    entEmNo.State = TBBase.ENUM_ENTITY_STATE.esInsert;
                    for (int j = 0; j < entEmNo.EmItems.Count; j++)
                    {
                        TBBase.EntityEmItem entEmItem = entEmNo.EmItems[j] as TBBase.EntityEmItem;
                        if (entEmItem.State != TBBase.ENUM_ENTITY_STATE.esDelete)
                        {
                            entEmItem.State = TBBase.ENUM_ENTITY_STATE.esInsert;
                        }
                    }
                    for (int j = 0; j < entEmNo.EmFees.Count; j++)
                    {
                        TBBase.EntityEmFee entEmFee = entEmNo.EmFees[j] as TBBase.EntityEmFee;
                        if (entEmFee.State != TBBase.ENUM_ENTITY_STATE.esDelete)
                        {
                            entEmFee.State = TBBase.ENUM_ENTITY_STATE.esInsert;
                        }
                    }
                }
            }
            //	attach foreign
            for (int i = 0; i < p_eBudget.EmNosAttachForeign.Count; i++)
            {
                TBBase.EntityEmNo entEmNo = p_eBudget.EmNosAttachForeign[i] as TBBase.EntityEmNo;
                if (entEmNo.State != TBBase.ENUM_ENTITY_STATE.esDelete)
                {
                    entEmNo.State = TBBase.ENUM_ENTITY_STATE.esInsert;
                    for (int j = 0; j < entEmNo.EmItems.Count; j++)
                    {
                        TBBase.EntityEmItem entEmItem = entEmNo.EmItems[j] as TBBase.EntityEmItem;
                        if (entEmItem.State != TBBase.ENUM_ENTITY_STATE.esDelete)
                        {
                            entEmItem.State = TBBase.ENUM_ENTITY_STATE.esInsert;
                        }
                    }
                    for (int j = 0; j < entEmNo.EmFees.Count; j++)
                    {
                        TBBase.EntityEmFee entEmFee = entEmNo.EmFees[j] as TBBase.EntityEmFee;
                        if (entEmFee.State != TBBase.ENUM_ENTITY_STATE.esDelete)
                        {
                            entEmFee.State = TBBase.ENUM_ENTITY_STATE.esInsert;
                        }
                    }
                }
            }
            //	cable
            for (int i = 0; i < p_eBudget.EmNosCable.Count; i++)
            {
                TBBase.EntityEmNo entEmNo = p_eBudget.EmNosCable[i] as TBBase.EntityEmNo;
                if (entEmNo.State != TBBase.ENUM_ENTITY_STATE.esDelete)
                {
                    entEmNo.State = TBBase.ENUM_ENTITY_STATE.esInsert;
                    for (int j = 0; j < entEmNo.EmItems.Count; j++)
                    {
                        TBBase.EntityEmItem entEmItem = entEmNo.EmItems[j] as TBBase.EntityEmItem;
                        if (entEmItem.State != TBBase.ENUM_ENTITY_STATE.esDelete)
                        {
                            entEmItem.State = TBBase.ENUM_ENTITY_STATE.esInsert;
                        }
                    }
                    for (int j = 0; j < entEmNo.EmFees.Count; j++)
                    {
                        TBBase.EntityEmFee entEmFee = entEmNo.EmFees[j] as TBBase.EntityEmFee;
                        if (entEmFee.State != TBBase.ENUM_ENTITY_STATE.esDelete)
                        {
                            entEmFee.State = TBBase.ENUM_ENTITY_STATE.esInsert;
                        }
                    }
                }
            }
            //cable foriegn
            for (int i = 0; i < p_eBudget.EmNosCableForeign.Count; i++)
            {
                TBBase.EntityEmNo entEmNo = p_eBudget.EmNosCableForeign[i] as TBBase.EntityEmNo;
                if (entEmNo.State != TBBase.ENUM_ENTITY_STATE.esDelete)
                {
                    entEmNo.State = TBBase.ENUM_ENTITY_STATE.esInsert;
                    for (int j = 0; j < entEmNo.EmItems.Count; j++)
                    {
                        TBBase.EntityEmItem entEmItem = entEmNo.EmItems[j] as TBBase.EntityEmItem;
                        if (entEmItem.State != TBBase.ENUM_ENTITY_STATE.esDelete)
                        {
                            entEmItem.State = TBBase.ENUM_ENTITY_STATE.esInsert;
                        }
                    }
                    for (int j = 0; j < entEmNo.EmFees.Count; j++)
                    {
                        TBBase.EntityEmFee entEmFee = entEmNo.EmFees[j] as TBBase.EntityEmFee;
                        if (entEmFee.State != TBBase.ENUM_ENTITY_STATE.esDelete)
                        {
                            entEmFee.State = TBBase.ENUM_ENTITY_STATE.esInsert;
                        }
                    }
                }
            }
            //main
            for (int i = 0; i < p_eBudget.EmNosMain.Count; i++)
            {
                TBBase.EntityEmNo entEmNo = p_eBudget.EmNosMain[i] as TBBase.EntityEmNo;
                if (entEmNo.State != TBBase.ENUM_ENTITY_STATE.esDelete)
                {
                    entEmNo.State = TBBase.ENUM_ENTITY_STATE.esInsert;
                    for (int j = 0; j < entEmNo.EmItems.Count; j++)
                    {
                        TBBase.EntityEmItem entEmItem = entEmNo.EmItems[j] as TBBase.EntityEmItem;
                        if (entEmItem.State != TBBase.ENUM_ENTITY_STATE.esDelete)
                        {
                            entEmItem.State = TBBase.ENUM_ENTITY_STATE.esInsert;
                        }
                    }
                    for (int j = 0; j < entEmNo.EmFees.Count; j++)
                    {
                        TBBase.EntityEmFee entEmFee = entEmNo.EmFees[j] as TBBase.EntityEmFee;
                        if (entEmFee.State != TBBase.ENUM_ENTITY_STATE.esDelete)
                        {
                            entEmFee.State = TBBase.ENUM_ENTITY_STATE.esInsert;
                        }
                    }
                }
            }
            //main foreign
            for (int i = 0; i < p_eBudget.EmNosMainForeign.Count; i++)
            {
                TBBase.EntityEmNo entEmNo = p_eBudget.EmNosMainForeign[i] as TBBase.EntityEmNo;
                if (entEmNo.State != TBBase.ENUM_ENTITY_STATE.esDelete)
                {
                    entEmNo.State = TBBase.ENUM_ENTITY_STATE.esInsert;
                    for (int j = 0; j < entEmNo.EmItems.Count; j++)
                    {
                        TBBase.EntityEmItem entEmItem = entEmNo.EmItems[j] as TBBase.EntityEmItem;
                        if (entEmItem.State != TBBase.ENUM_ENTITY_STATE.esDelete)
                        {
                            entEmItem.State = TBBase.ENUM_ENTITY_STATE.esInsert;
                        }
                    }
                    for (int j = 0; j < entEmNo.EmFees.Count; j++)
                    {
                        TBBase.EntityEmFee entEmFee = entEmNo.EmFees[j] as TBBase.EntityEmFee;
                        if (entEmFee.State != TBBase.ENUM_ENTITY_STATE.esDelete)
                        {
                            entEmFee.State = TBBase.ENUM_ENTITY_STATE.esInsert;
                        }
                    }
                }
            }
            //material
            for (int i = 0; i < p_eBudget.EmNosMaterial.Count; i++)
            {
                TBBase.EntityEmNo entEmNo = p_eBudget.EmNosMaterial[i] as TBBase.EntityEmNo;
                if (entEmNo.State != TBBase.ENUM_ENTITY_STATE.esDelete)
                {
                    entEmNo.State = TBBase.ENUM_ENTITY_STATE.esInsert;
                    for (int j = 0; j < entEmNo.EmItems.Count; j++)
                    {
                        TBBase.EntityEmItem entEmItem = entEmNo.EmItems[j] as TBBase.EntityEmItem;
                        if (entEmItem.State != TBBase.ENUM_ENTITY_STATE.esDelete)
                        {
                            entEmItem.State = TBBase.ENUM_ENTITY_STATE.esInsert;
                        }
                    }
                    for (int j = 0; j < entEmNo.EmFees.Count; j++)
                    {
                        TBBase.EntityEmFee entEmFee = entEmNo.EmFees[j] as TBBase.EntityEmFee;
                        if (entEmFee.State != TBBase.ENUM_ENTITY_STATE.esDelete)
                        {
                            entEmFee.State = TBBase.ENUM_ENTITY_STATE.esInsert;
                        }
                    }
                }
            }
            //material foreign
            for (int i = 0; i < p_eBudget.EmNosMaterialForeign.Count; i++)
            {
                TBBase.EntityEmNo entEmNo = p_eBudget.EmNosMaterialForeign[i] as TBBase.EntityEmNo;
                if (entEmNo.State != TBBase.ENUM_ENTITY_STATE.esDelete)
                {
                    entEmNo.State = TBBase.ENUM_ENTITY_STATE.esInsert;
                    for (int j = 0; j < entEmNo.EmItems.Count; j++)
                    {
                        TBBase.EntityEmItem entEmItem = entEmNo.EmItems[j] as TBBase.EntityEmItem;
                        if (entEmItem.State != TBBase.ENUM_ENTITY_STATE.esDelete)
                        {
                            entEmItem.State = TBBase.ENUM_ENTITY_STATE.esInsert;
                        }
                    }
                    for (int j = 0; j < entEmNo.EmFees.Count; j++)
                    {
                        TBBase.EntityEmFee entEmFee = entEmNo.EmFees[j] as TBBase.EntityEmFee;
                        if (entEmFee.State != TBBase.ENUM_ENTITY_STATE.esDelete)
                        {
                            entEmFee.State = TBBase.ENUM_ENTITY_STATE.esInsert;
                        }
                    }
                }
            }
            //tool
            for (int i = 0; i < p_eBudget.EmNosTool.Count; i++)
            {
                TBBase.EntityEmNo entEmNo = p_eBudget.EmNosTool[i] as TBBase.EntityEmNo;
                if (entEmNo.State != TBBase.ENUM_ENTITY_STATE.esDelete)
                {
                    entEmNo.State = TBBase.ENUM_ENTITY_STATE.esInsert;
                    for (int j = 0; j < entEmNo.EmItems.Count; j++)
                    {
                        TBBase.EntityEmItem entEmItem = entEmNo.EmItems[j] as TBBase.EntityEmItem;
                        if (entEmItem.State != TBBase.ENUM_ENTITY_STATE.esDelete)
                        {
                            entEmItem.State = TBBase.ENUM_ENTITY_STATE.esInsert;
                        }
                    }
                    for (int j = 0; j < entEmNo.EmFees.Count; j++)
                    {
                        TBBase.EntityEmFee entEmFee = entEmNo.EmFees[j] as TBBase.EntityEmFee;
                        if (entEmFee.State != TBBase.ENUM_ENTITY_STATE.esDelete)
                        {
                            entEmFee.State = TBBase.ENUM_ENTITY_STATE.esInsert;
                        }
                    }
                }
            }
            //tool foreign
            for (int i = 0; i < p_eBudget.EmNosToolForeign.Count; i++)
            {
                TBBase.EntityEmNo entEmNo = p_eBudget.EmNosToolForeign[i] as TBBase.EntityEmNo;
                if (entEmNo.State != TBBase.ENUM_ENTITY_STATE.esDelete)
                {
                    entEmNo.State = TBBase.ENUM_ENTITY_STATE.esInsert;
                    for (int j = 0; j < entEmNo.EmItems.Count; j++)
                    {
                        TBBase.EntityEmItem entEmItem = entEmNo.EmItems[j] as TBBase.EntityEmItem;
                        if (entEmItem.State != TBBase.ENUM_ENTITY_STATE.esDelete)
                        {
                            entEmItem.State = TBBase.ENUM_ENTITY_STATE.esInsert;
                        }
                    }
                    for (int j = 0; j < entEmNo.EmFees.Count; j++)
                    {
                        TBBase.EntityEmFee entEmFee = entEmNo.EmFees[j] as TBBase.EntityEmFee;
                        if (entEmFee.State != TBBase.ENUM_ENTITY_STATE.esDelete)
                        {
                            entEmFee.State = TBBase.ENUM_ENTITY_STATE.esInsert;
                        }
                    }
                }
            }
            //fee rates
            for (int i = 0; i < p_eBudget.FeeRates.Count; i++)
            {
                TBBase.EntityFeeRate entFeeRate = p_eBudget.FeeRates[i] as TBBase.EntityFeeRate;
                // Fee rates follow the same rule, and items are visited only under a rate that is
                // not deleted.
                if (entFeeRate.State != TBBase.ENUM_ENTITY_STATE.esDelete)
                {
                    entFeeRate.State = TBBase.ENUM_ENTITY_STATE.esInsert;
                    for (int j = 0; j < entFeeRate.FeeRateItemList.Count; j++)
                    {
                        TBBase.EntityFeeRateItem entFeeRateItem = entFeeRate.FeeRateItemList[j] as TBBase.EntityFeeRateItem;
                        if (entFeeRateItem.State != TBBase.ENUM_ENTITY_STATE.esDelete)
                        {
                            entFeeRateItem.State = TBBase.ENUM_ENTITY_STATE.esInsert;
                        }
                    }
                }
            }
            //fees for all
            for (int i = 0; i < p_eBudget.FeesForAll.Count; i++)
            {
                TBBase.EntityFee entFee = p_eBudget.FeesForAll[i] as TBBase.EntityFee;
                // Fee rows and total fee rows have no children, so only the esDelete check applies
                // to them.
                if (entFee.State != TBBase.ENUM_ENTITY_STATE.esDelete)
                {
                    entFee.State = TBBase.ENUM_ENTITY_STATE.esInsert;
                }
            }
            // total fees
            for (int i = 0; i < p_eBudget.TotalFees.Count; i++)
            {
                TBBase.EntityTotalFee entTotalFee = p_eBudget.TotalFees[i] as TBBase.EntityTotalFee;
                if (entTotalFee.State != TBBase.ENUM_ENTITY_STATE.esDelete)
                {
                    entTotalFee.State = TBBase.ENUM_ENTITY_STATE.esInsert;
                }
            }
            //proj man day nos
            for (int i = 0; i < p_eBudget.ProjManDayNos.Count; i++)
            {
                TBBase.EntityProjManDayNo entManDayNo = p_eBudget.ProjManDayNos[i] as TBBase.EntityProjManDayNo;
                // Man-day nos follow the same rule at every level: a deleted man-day no hides its
                // sums, adjustments and man days, and a deleted man day hides its items and temps.
                if (entManDayNo.State != TBBase.ENUM_ENTITY_STATE.esDelete)
                {
                    entManDayNo.State = TBBase.ENUM_ENTITY_STATE.esInsert;
                    //eq fee sum 2
                    for (int j = 0; j < entManDayNo.ProjEq2FeeSums.Count; j++)
                    {
                        TBBase.EntityEqFeeSum2 entEqFeeSum2 = entManDayNo.ProjEq2FeeSums[j] as TBBase.EntityEqFeeSum2;
                        if (entEqFeeSum2.State != TBBase.ENUM_ENTITY_STATE.esDelete)
                        {
                            entEqFeeSum2.State = TBBase.ENUM_ENTITY_STATE.esInsert;
                        }
                    }
                    //eq fee sums
                    for (int j = 0; j < entManDayNo.ProjEqFeeSums.Count; j++)
                    {
                        TBBase.EntityEqFeeSum entEqFeeSum = entManDayNo.ProjEqFeeSums[j] as TBBase.EntityEqFeeSum;
                        if (entEqFeeSum.State != TBBase.ENUM_ENTITY_STATE.esDelete)
                        {
                            entEqFeeSum.State = TBBase.ENUM_ENTITY_STATE.esInsert;
                        }
                    }
                    //man day adjs
                    for (int j = 0; j < entManDayNo.ProjManDayAdjs.Count; j++)
                    {
                        TBBase.EntityManDayAdj entManDayAdj = entManDayNo.ProjManDayAdjs[j] as TBBase.EntityManDayAdj;
                        if (entManDayAdj.State != TBBase.ENUM_ENTITY_STATE.esDelete)
                        {
                            entManDayAdj.State = TBBase.ENUM_ENTITY_STATE.esInsert;
                        }
                    }
                    //man days
                    for (int j = 0; j < entManDayNo.ProjManDays.Count; j++)
                    {
                        TBBase.EntityManDay entManDay = entManDayNo.ProjManDays[j] as TBBase.EntityManDay;
                        if (entManDay.State != TBBase.ENUM_ENTITY_STATE.esDelete)
                        {
                            entManDay.State = TBBase.ENUM_ENTITY_STATE.esInsert;
                            //proj eq fee item 2
                            for (int k = 0; k < entManDay.ProjEq2FeeItems.Count; k++)
                            {
                                TBBase.EntityEqFeeItem2 entEqFeeItem2 = entManDay.ProjEq2FeeItems[k] as TBBase.EntityEqFeeItem2;
                                if (entEqFeeItem2.State != TBBase.ENUM_ENTITY_STATE.esDelete)
                                {
                                    entEqFeeItem2.State = TBBase.ENUM_ENTITY_STATE.esInsert;
                                }
                            }
                            //proj eq fee items
                            for (int k = 0; k < entManDay.ProjEqFeeItems.Count; k++)
                            {
                                TBBase.EntityEqFeeItem entEqFeeItem = entManDay.ProjEqFeeItems[k] as TBBase.EntityEqFeeItem;
                                if (entEqFeeItem.State != TBBase.ENUM_ENTITY_STATE.esDelete)
                                {
                                    entEqFeeItem.State = TBBase.ENUM_ENTITY_STATE.esInsert;
                                }
                            }
                            //proj man day temps
                            for (int k = 0; k < entManDay.ProjManDayTemps.Count; k++)
                            {
                                TBBase.EntityProjManDayTemp entProjManDayTemp = entManDay.ProjManDayTemps[k] as TBBase.EntityProjManDayTemp;
                                if (entProjManDayTemp.State != TBBase.ENUM_ENTITY_STATE.esDelete)
                                {
                                    entProjManDayTemp.State = TBBase.ENUM_ENTITY_STATE.esInsert;
                                }
                            }
                        }
                    }
                }
            }
            return true;
        }
		#endregion
    }
}
