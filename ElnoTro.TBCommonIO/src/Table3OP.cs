/*
 * Keeps the man-day sheet of a budget in step: pages of type EntityProjManDayNo hold man-day rows,
 * adjustment rows and two kinds of equipment fee sums, and each row holds two kinds of equipment
 * items plus material rows. Every creator takes a free number from PublicFunOP.GetID, copies the
 * parent's keys, marks the entity StateNew and appends it to the parent's list. Deletion removes
 * StateNew entities outright and only flags the others StateDelete, so the summing loops skip
 * flagged ones. UpdatePageManDayBase and UpdateEqFeeSumAll recalculate page totals and then push
 * budget-wide results into the budget's rates and fee variables.
 */
using System.Collections;
using ElnoTro.TBBase;
using ElnoTro.TBDBOP;
namespace ElnoTro.TBCommonIO
{
	/// <summary>
	/// 工日单类
	/// </summary>
	public class Table3OP
	{
		/// <summary>
		/// 概预算实体
		/// </summary>
		BudgetOP _BudgetOP;
		/// <summary>
		/// Budget is null whenever no BudgetOP has been assigned. NewManDayNo, DeleteManDayNo and
		/// the total methods check for this and return false, so BudgetOP must be set before
		/// calling them.
		/// </summary>
		public EntityBudget Budget
		{
			get { return (_BudgetOP == null ? null : _BudgetOP.Budget);}
		}
		public BudgetOP BudgetOP
		{
			get { return _BudgetOP;}
			set { _BudgetOP = value;}
		}
		/// <summary>
		/// Adds CommworkerT and ArtificerT over every page of the budget, including pages flagged
		/// StateDelete, because no State is checked. A null budget or a null page list gives 0.
		/// Example: pages with 30+50 and 10+5 give 95.
		/// </summary>
		public static double GetBudgetManDayBase(EntityBudget p_entBudget)
		{
			if (p_entBudget == null)
				return 0;
			double dTot = 0;
			if (p_entBudget.ProjManDayNos != null)
			{
				foreach(EntityProjManDayNo entManDayNo in p_entBudget.ProjManDayNos)
				{
					dTot += entManDayNo.CommworkerT + entManDayNo.ArtificerT;
				}
			}
			return dTot;
		}
		/// <summary>
		/// Marker written to an adjustment's Reserve1 so the automatically kept row can be told
		/// apart from rows the user added; UpdateSmallManDayAdj only touches rows that carry it.
		/// </summary>
		static string m_strSmallManDayAdjFlag = "!@#$%";
		/// <summary>
		/// Keeps one marked adjustment row per page in step with the budget-wide total from
		/// GetBudgetManDayBase. Below 100 the rate is 0.15, from 100 to below 250 it is 0.10, and
		/// at 250 or more the marked rows are deleted. When IsAutoManDayAdj is false every marked
		/// row is deleted whatever the total. Example: a total of 180 sets or creates a 0.10 row on
		/// each page.
		/// </summary>
		static private bool UpdateSmallManDayAdj(EntityBudget p_entBudget)
		{//小工法
			if(p_entBudget == null)
				return false;
            //1.获取工日总和计算小工法调整
            double dMTot = GetBudgetManDayBase(p_entBudget);
            string strNotes = "";
            double dRate = 0;
            bool bDelete = false;
            // Deletion is decided here, before the thresholds. The thresholds still fill strNotes
            // and dRate, but those values go unused once bDelete is true.
            if (!p_entBudget.IsAutoManDayAdj)
                bDelete = true;
            if (dMTot < 100)
            {
                strNotes = "不足100工日调整";
                dRate = 0.15;
            }
            else if (dMTot < 250)
            {
                strNotes = "不足250工日调整";
                dRate = 0.10;
            }
            else
                bDelete = true;
            //2.查找并新增/修改/删除工日调整
            foreach (EntityProjManDayNo entManDayNo in p_entBudget.ProjManDayNos)
            {
                bool bSmallAdj = false;
                foreach (EntityManDayAdj entManDayAdj in entManDayNo.ProjManDayAdjs)
                {
                    // Rows already flagged StateDelete are ignored, so a deleted marked row does
                    // not stop a new one from being created. The break means only the first live
                    // marked row on a page is updated or deleted.
                    if (entManDayAdj.Reserve1 == m_strSmallManDayAdjFlag && entManDayAdj.State != ENUM_ENTITY_STATE.StateDelete)
                    {
                        bSmallAdj = true;
                        if (bDelete)
                            DeleteTBObject(entManDayNo.ProjManDayAdjs, entManDayAdj);
                        else
                        {
                            entManDayAdj.FeeName = strNotes;
                            entManDayAdj.FeeBaseName = "工日";
                            entManDayAdj.Rate = dRate;
                        }
                        break;
                    }
                }
                // No live marked row exists on this page, so one is created, but only when the
                // total calls for an adjustment.
                if (!bSmallAdj)
                {//表示没有找到工日调整
                    if (!bDelete)
                    {//新增加工日调整
                        EntityManDayAdj entManDayAdj = null;
                        // NewManDayAdj gives the row the next AdjNo and appends it to the page.
                        // The marker written below is what lets later calls find this row again.
                        if (NewManDayAdj(entManDayNo, out entManDayAdj))
                        {
                            entManDayAdj.FeeName = strNotes;
                            entManDayAdj.FeeBaseName = "工日";
                            entManDayAdj.Rate = dRate;
                            entManDayAdj.Reserve1 = m_strSmallManDayAdjFlag;
                        }
                    }
                }
            }
			return  true;
		}
		/// <summary>
		/// Rebuilds a page's ArtificerT and CommworkerT from its live rows and works out the share
		/// of ArtificerT that comes from IsOut rows. It writes that share to one of two budget
		/// rates depending on ManagerType, then refreshes the marked adjustment rows across the
		/// whole budget; the result is the one returned by UpdateSmallManDayAdj.
		/// </summary>
		static public bool UpdatePageManDayBase(EntityProjManDayNo p_entManDayNo)
		{
			if(p_entManDayNo == null)
				return false;
			// Totals are reset first because they are rebuilt only from the rows; rows flagged
			// StateDelete add nothing.
			p_entManDayNo.ArtificerT = 0;
			p_entManDayNo.CommworkerT = 0;
			double dOut = 0;
			foreach(EntityManDay entManDay in p_entManDayNo.ProjManDays)
			{
				if(entManDay.State != ENUM_ENTITY_STATE.StateDelete)
				{
					if(entManDay.IsOut)
						dOut += entManDay.ArtificerT;
					p_entManDayNo.ArtificerT += entManDay.ArtificerT;
					p_entManDayNo.CommworkerT += entManDay.CommWorkerT;
				}
			}
			// A zero ArtificerT falls back to 1, which avoids dividing by zero. Example: a total
			// of 40 with IsOut rows summing to 10 gives 0.25.
			double dOutRate = (p_entManDayNo.ArtificerT == 0 ? 1:dOut/p_entManDayNo.ArtificerT);
			// The first group of ManagerType codes receives the share as OutdoorRate and the
			// second as InterferenceRate. The other rate is set to 1, and any other code gets 1
			// for both. The page's Budget must be non-null.
			if(p_entManDayNo.Budget.ManagerType == "0022" || p_entManDayNo.Budget.ManagerType == "0023" || p_entManDayNo.Budget.ManagerType == "0024" || p_entManDayNo.Budget.ManagerType == "0026")
			{
				p_entManDayNo.Budget.OutdoorRate = dOutRate;
				p_entManDayNo.Budget.InterferenceRate = 1;
			}
			else if(p_entManDayNo.Budget.ManagerType == "0003" || p_entManDayNo.Budget.ManagerType == "0004" || p_entManDayNo.Budget.ManagerType == "0005" || p_entManDayNo.Budget.ManagerType == "0019")
			{
				p_entManDayNo.Budget.OutdoorRate = 1;
				p_entManDayNo.Budget.InterferenceRate = dOutRate;
			}
			else
			{
				p_entManDayNo.Budget.OutdoorRate = 1;
				p_entManDayNo.Budget.InterferenceRate = 1;
			}
			// This has to run after the page totals above are set, because GetBudgetManDayBase
			// reads them. It updates every page, since the thresholds depend on the budget-wide
			// total that has just changed.
			return UpdateSmallManDayAdj(p_entManDayNo.Budget);
		}
		/// <summary>
		/// Rebuilds AdjArtificerT and AdjCommworkerT as the sums of ArtificerTAdj and
		/// CommWorkerTAdj over live adjustment rows. The per-row values are not computed here, so
		/// they must already be set.
		/// </summary>
		static public bool UpdatePageManDayAdj(EntityProjManDayNo p_entManDayNo)
		{
			if(p_entManDayNo == null)
				return false;
			p_entManDayNo.AdjArtificerT = 0;
			p_entManDayNo.AdjCommworkerT = 0;
			foreach(EntityManDayAdj entManDayAdj in p_entManDayNo.ProjManDayAdjs)
			{
				if(entManDayAdj.State != ENUM_ENTITY_STATE.StateDelete)
				{
					p_entManDayNo.AdjArtificerT += entManDayAdj.ArtificerTAdj;
					p_entManDayNo.AdjCommworkerT += entManDayAdj.CommWorkerTAdj;
				}
			}
			return true;
		}
		/// <summary>
		/// Copies a page. It finds a free name made of the source name plus "(n)", creates the page
		/// through the name overload and copies the page fields. It then copies each man-day row,
		/// with its items and materials, and each adjustment row. If a child copy fails it returns
		/// false, and the new page and the children copied so far stay in the budget.
		/// </summary>
		public bool NewManDayNo(EntityProjManDayNo p_entManDayNoSource, out EntityProjManDayNo p_entManDayNo)
		{
			p_entManDayNo = null;
			if(Budget == null || p_entManDayNoSource == null)
				return false;
			string strManDayNoName = "";
			bool bNameRepeated = true;
			int iRepeatTime = 1;
			// The counter starts at 1 and goes up by one on each clash. Example: source "A" with
			// an existing "A(1)" tries "A(1)", clashes, and then takes "A(2)".
			while(bNameRepeated)
			{
				strManDayNoName = p_entManDayNoSource.Rep3Name + "(" + iRepeatTime + ")";
				foreach(EntityProjManDayNo entSourceManDayNo in Budget.ProjManDayNos)
				{
					if(entSourceManDayNo.Rep3Name == strManDayNoName)
					{
						iRepeatTime ++;
						bNameRepeated = true;
						break;
					}
					else
						bNameRepeated = false;
				}
			}
			if(!NewManDayNo(strManDayNoName, out p_entManDayNo))
				return false;
			p_entManDayNo.AdjArtificerT = p_entManDayNoSource.AdjArtificerT;
			p_entManDayNo.AdjCommworkerT = p_entManDayNoSource.AdjCommworkerT;
			p_entManDayNo.ArtificerT = p_entManDayNoSource.ArtificerT;
			p_entManDayNo.CommworkerT = p_entManDayNoSource.CommworkerT;
			p_entManDayNo.EqNoT = p_entManDayNoSource.EqNoT;
			p_entManDayNo.EqNoT2 = p_entManDayNoSource.EqNoT2;
			p_entManDayNo.EqPriceT = p_entManDayNoSource.EqPriceT;
			p_entManDayNo.EqPriceT2 = p_entManDayNoSource.EqPriceT2;
			p_entManDayNo.Rep4No = p_entManDayNoSource.Rep4No;
			p_entManDayNo.SortFields = p_entManDayNoSource.SortFields;
			p_entManDayNo.SumArtificerT = p_entManDayNoSource.SumArtificerT;
			p_entManDayNo.SumCommworkerT = p_entManDayNoSource.SumCommworkerT;
			// The page just added sits at Count-1, so Count-2 is the page that was last before it.
			// Example: if that page has Rep3Idx 4, the copy gets 5, the same value the name
			// overload set.
			if(Budget.ProjManDayNos.Count > 1)
				p_entManDayNo.Rep3Idx = ((EntityProjManDayNo)Budget.ProjManDayNos[Budget.ProjManDayNos.Count - 2]).Rep3Idx + 1;
			// Children go through the copy overloads, so each one gets a fresh number from its new
			// parent and the new page's Rep3No rather than the source's.
			if(p_entManDayNoSource.ProjManDays != null)
			{
				EntityManDay entManDay = null;
				foreach(EntityManDay entSourceManDay in p_entManDayNoSource.ProjManDays)
					if(!NewManDay(p_entManDayNo, entSourceManDay, out entManDay))
						return false;
			}
			if(p_entManDayNoSource.ProjManDayAdjs != null)
			{
				EntityManDayAdj entManDayAdj = null;
				foreach(EntityManDayAdj entSourceManDayAdj in p_entManDayNoSource.ProjManDayAdjs)
					if(!NewManDayAdj(p_entManDayNo, entSourceManDayAdj, out entManDayAdj))
						return false;
			}
			return true;
		}
		/// <summary>
		/// Creates an empty page. It takes a free Rep3No from PublicFunOP.GetID over the existing
		/// pages, gives the page empty child lists, StateNew and the given name, then appends it to
		/// the budget. A Rep3Idx one past the last page's is set only when other pages already
		/// exist, and it follows list position, not the largest Rep3Idx.
		/// </summary>
		public bool NewManDayNo(string p_strName, out EntityProjManDayNo p_entManDayNo)
		{
			p_entManDayNo = null;
			if(Budget == null)
				return false;
			if(Budget.ProjManDayNos == null)
				return false;
			int iNo = 0;
			if(!PublicFunOP.GetID(Budget.ProjManDayNos, out iNo))
				return false;
			p_entManDayNo = new EntityProjManDayNo();
			p_entManDayNo.Budget = Budget;
			p_entManDayNo.ProjEq2FeeSums = new ArrayList();
			p_entManDayNo.ProjEqFeeSums = new ArrayList();
			p_entManDayNo.ProjManDayAdjs = new ArrayList();
			p_entManDayNo.ProjManDays = new ArrayList();
			p_entManDayNo.Rep3No = iNo;
			p_entManDayNo.State = ENUM_ENTITY_STATE.StateNew;
			p_entManDayNo.Rep3Name = p_strName;
			if(Budget.ProjManDayNos.Count > 0)
				p_entManDayNo.Rep3Idx = ((EntityProjManDayNo)Budget.ProjManDayNos[Budget.ProjManDayNos.Count - 1]).Rep3Idx + 1;
			Budget.ProjManDayNos.Add(p_entManDayNo);
			return true;
		}
		/// <summary>
		/// Deletes a page and its children using the shared rule: StateNew entities leave their
		/// lists, and all others stay in place flagged StateDelete. This covers the rows, each
		/// row's three child lists and the page's adjustment rows. The page's fee sum lists are
		/// left as they are.
		/// </summary>
		public bool DeleteManDayNo(EntityProjManDayNo p_entManDayNo)
		{
			if(p_entManDayNo == null)
				return false;
			if(Budget == null)
				return false;
			if(p_entManDayNo.State == ENUM_ENTITY_STATE.StateNew)
				Budget.ProjManDayNos.Remove(p_entManDayNo);
			else
				p_entManDayNo.State = ENUM_ENTITY_STATE.StateDelete;
			// An index loop is used because rows are removed while walking the list. The i-- after
			// RemoveAt makes the next pass look at the element that moved into slot i. A removed
			// row's children are still reached through the local variable.
			for(int i = 0; i < p_entManDayNo.ProjManDays.Count; i++)
			{
				EntityManDay entManDay = p_entManDayNo.ProjManDays[i] as EntityManDay;
				if(entManDay.State == ENUM_ENTITY_STATE.StateNew)
				{
					p_entManDayNo.ProjManDays.RemoveAt(i);
					i--;
				}
				else
					entManDay.State = ENUM_ENTITY_STATE.StateDelete;
				DeleteAttachs(entManDay.ProjEqFeeItems);
				DeleteAttachs(entManDay.ProjEq2FeeItems);
				DeleteAttachs(entManDay.ProjManDayTemps);
			}
			DeleteAttachs(p_entManDayNo.ProjManDayAdjs);
			return true;
		}
		/// <summary>
		/// Any non-null name is accepted, including one already used by another page; NewManDayNo's
		/// "(n)" search is not applied here.
		/// </summary>
		static public bool RenameManDayNo(EntityProjManDayNo p_entManDayNo, string p_strName)
		{
			if(p_entManDayNo == null || p_strName == null)
				return false;
			p_entManDayNo.Rep3Name = p_strName;
			return true;
		}
		/// <summary>
		/// Applies the delete rule to every entry of a child list; a null list does nothing.
		/// Example: for [A new, B stored], A is removed and i steps back to -1, so the loop returns
		/// to index 0 and flags B StateDelete. Every entry must be a TBObject.
		/// </summary>
		static public void DeleteAttachs(ArrayList p_arrAttachs)
		{
			if(p_arrAttachs == null)
				return;
			for(int i = 0; i < p_arrAttachs.Count; i ++)
			{
				TBObject tbObj = p_arrAttachs[i] as TBObject;
				if(tbObj.State == ENUM_ENTITY_STATE.StateNew)
				{
					p_arrAttachs.RemoveAt(i);
					i--;
				}
				else
					tbObj.State = ENUM_ENTITY_STATE.StateDelete;
			}
		}
		// 1=人工 2=机械
		static private double GetAdjustParam(int p_iType,int p_iArea)
		{
			// Maps an area value and a type to a multiplier. Areas 2 and 3 share their values,
			// area 6 gives 1.3 for any type, and an area outside 1 to 6 gives 1. In areas 1 to 5,
			// a type other than 1 or 2 leaves the starting 0. Example: area 4 with type 2 gives
			// 1.84.
			double dParam = 0;
            switch (p_iArea)
            {
            case 1:
                if (p_iType == 1)
                    dParam = 1.13;
                else if (p_iType == 2)
                    dParam = 1.29;
                break;
            case 2:
            case 3:
                if (p_iType == 1)
                    dParam = 1.3;
                else if (p_iType == 2)
                    dParam = 1.54;
                break;
            case 4:
                if (p_iType == 1)
                    dParam = 1.37;
                else if (p_iType == 2)
                    dParam = 1.84;
                break;
            case 5:
                if (p_iType == 1)
                    dParam = 1.1;
                else if (p_iType == 2)
                    dParam = 1;
                break;
            case 6:
                dParam = 1.3;
                break;
            default:
                dParam = 1;
                break;
            }
			return dParam;
		}
		/// <summary>
		/// Flags or removes the row through DeleteTBObject, then applies the same rule to the row's
		/// three child lists. A null row makes DeleteTBObject fail, so those lists are never
		/// reached.
		/// </summary>
		static public bool DeleteManDay(EntityProjManDayNo p_entManDayNo, EntityManDay p_entManDay)
		{
			if(p_entManDayNo == null)
				return false;
			if(!DeleteTBObject(p_entManDayNo.ProjManDays, p_entManDay))
				return false;
			DeleteAttachs(p_entManDay.ProjEqFeeItems);
			DeleteAttachs(p_entManDay.ProjEq2FeeItems);
			DeleteAttachs(p_entManDay.ProjManDayTemps);
			return true;
		}
		/// <summary>
		/// Base creator for man-day rows. It creates the list if missing, takes the next Serial
		/// from GetID, copies BudgetID and Rep3No from the page, and sets AdjParam from the type-1
		/// factor for the budget's Area. The row is appended in StateNew with empty child lists;
		/// the page's Budget must be non-null.
		/// </summary>
		static public bool NewManDay(EntityProjManDayNo p_entManDayNo, out EntityManDay p_entManDay)
		{
			p_entManDay = null;
			if(p_entManDayNo == null)
				return false;
			if(p_entManDayNo.ProjManDays == null)
				p_entManDayNo.ProjManDays = new ArrayList();
			int iID = 0;
			if(!PublicFunOP.GetID(p_entManDayNo.ProjManDays, out iID))
				return false;
			p_entManDay = new EntityManDay();
			p_entManDay.BudgetID = p_entManDayNo.BudgetID;
			p_entManDay.Rep3No = p_entManDayNo.Rep3No;
			p_entManDay.Serial = iID;
			p_entManDay.AdjParam = GetAdjustParam(1, p_entManDayNo.Budget.Area);
			p_entManDay.ProjManDayNo = p_entManDayNo;
			p_entManDay.ProjEqFeeItems = new ArrayList();
			p_entManDay.ProjEq2FeeItems = new ArrayList();
			p_entManDay.ProjManDayTemps = new ArrayList();
			p_entManDay.State = ENUM_ENTITY_STATE.StateNew;
			p_entManDayNo.ProjManDays.Add(p_entManDay);
			return true;
		}
		/// <summary>
		/// The base creator supplies fresh keys. The source's content is copied over them, and the
		/// source's AdjParam replaces the value derived from the area. Each child is then copied
		/// through its own copy overload.
		/// </summary>
		static public bool NewManDay(EntityProjManDayNo p_entManDayNo, EntityManDay p_entManDaySource, out EntityManDay p_entManDay)
		{
			p_entManDay = null;
			if(p_entManDaySource == null)
				return false;
			if(!NewManDay(p_entManDayNo, out p_entManDay))
				return false;
			p_entManDay.R_ID = p_entManDaySource.R_ID;
			p_entManDay.RationID = p_entManDaySource.RationID;
			p_entManDay.ProjName = p_entManDaySource.ProjName;
			p_entManDay.MetricUnit = p_entManDaySource.MetricUnit;
			p_entManDay.Artificer = p_entManDaySource.Artificer;
			p_entManDay.CommWorker = p_entManDaySource.CommWorker;
			p_entManDay.AdjParam = p_entManDaySource.AdjParam;
			p_entManDay.Amount = p_entManDaySource.Amount;
			p_entManDay.ArtificerT = p_entManDaySource.ArtificerT;
			p_entManDay.CommWorkerT = p_entManDaySource.CommWorkerT;
			p_entManDay.GroupId = p_entManDaySource.GroupId;
			p_entManDay.HasMaterial = p_entManDaySource.HasMaterial;
			p_entManDay.IsOut = p_entManDaySource.IsOut;
			p_entManDay.Notes = p_entManDaySource.Notes;
			p_entManDay.WorkType = p_entManDaySource.WorkType;
			foreach(EntityEqFeeItem entEqFeeItemSource in p_entManDaySource.ProjEqFeeItems)
			{
				EntityEqFeeItem entEqFeeItem = null;
				if(!NewEqFeeItem(p_entManDay, entEqFeeItemSource, out entEqFeeItem))
					return false;
			}
			foreach(EntityEqFeeItem2 entEqFeeItem2Source in p_entManDaySource.ProjEq2FeeItems)
			{
				EntityEqFeeItem2 entEqFeeItem2 = null;
				if(!NewEqFeeItem2(p_entManDay, entEqFeeItem2Source, out entEqFeeItem2))
					return false;
			}
			// Material rows are copied only when HasMaterial is true; otherwise the source's
			// ProjManDayTemps are skipped and the copy keeps an empty list.
			if(!p_entManDay.HasMaterial)
				return true;
			foreach(EntityProjManDayTemp entManDayTempSource in p_entManDaySource.ProjManDayTemps)
			{
				EntityProjManDayTemp entManDayTemp = null;
				if(!NewManDayTemp(p_entManDay, entManDayTempSource, out entManDayTemp))
					return false;
			}
			return true;
		}
		/// <summary>
		/// Fills a row from a ration record and, for each flag that is set, appends one child per
		/// material, machine or instrument read through ProjRationOP. Existing children are not
		/// cleared, so a second call on the same row adds them again. A failed read or child
		/// creation returns false, and the changes made so far are kept.
		/// </summary>
		static public bool UpdateManDayByRation(EntityManDay p_entManDay, EntityProjRation p_entRation, bool p_bAutoRelate, bool p_bAutoRelateMachine, bool p_bAutoRelateInstrument)
		{
			if(p_entManDay == null || p_entRation == null)
				return false;
			p_entManDay.R_ID = p_entRation.R_ID;
			p_entManDay.RationID = p_entRation.RationID;
			p_entManDay.ProjName = p_entRation.I_Name;
			p_entManDay.MetricUnit = p_entRation.MetricUnit;
			p_entManDay.Artificer = p_entRation.Artificer;
			p_entManDay.CommWorker = p_entRation.CommWorker;
			if(p_bAutoRelate)
			{
				// HasMaterial is set before the materials are read, so it stays true even if the
				// read fails.
				p_entManDay.HasMaterial = true;
				if(!ProjRationOP.GetRationMaterials(p_entRation))
					return false;
				foreach(EntityCodeEquiMaterialInRation entMaterial in p_entRation.Materials)
				{
					EntityProjManDayTemp entManDayTemp = null;
					if(!NewManDayTemp(p_entManDay, entMaterial, out entManDayTemp))
						return false;
				}
			}
			if(p_bAutoRelateMachine)
			{
				if(!ProjRationOP.GetRationMachines(p_entRation))
					return false;
				foreach(EntityCodeEquiMaterialInRation entMachine in p_entRation.Machines)
				{
					EntityEqFeeItem entEqFeeItem = null;
					if(!NewEqFeeItem(p_entManDay, entMachine, out entEqFeeItem))
						return false;
				}
			}
			if(p_bAutoRelateInstrument)
			{
				if(!ProjRationOP.GetRationInstruments(p_entRation))
					return false;
				foreach(EntityCodeEquiMaterialInRation entInstrument in p_entRation.Instruments)
				{
					EntityEqFeeItem2 entEqFeeItem2 = null;
					if(!NewEqFeeItem2(p_entManDay, entInstrument, out entEqFeeItem2))
						return false;
				}
			}
			return true;
		}
		/// <summary>
		/// The blank row is appended before the fill is tried, so if the fill fails it stays on the
		/// page.
		/// </summary>
		static public bool NewManDay(EntityProjManDayNo p_entManDayNo, EntityProjRation p_entRation, bool p_bAutoRelate, bool p_bAutoRelateMachine, bool p_bAutoRelateInstrument, out EntityManDay p_entManDay)
		{
			if(!NewManDay(p_entManDayNo, out p_entManDay))
				return false;
			return UpdateManDayByRation(p_entManDay, p_entRation, p_bAutoRelate, p_bAutoRelateMachine, p_bAutoRelateInstrument);
		}
		/// <summary>
		/// The shared delete rule: a StateNew object is removed from the container and any other
		/// object is only flagged StateDelete. ArrayList.Remove takes out the first entry equal to
		/// the object.
		/// </summary>
		static public bool DeleteTBObject(ArrayList p_arrContainer, TBObject p_tbObj)
		{
			if(p_arrContainer == null || p_tbObj == null)
				return false;
			if(p_tbObj.State == ENUM_ENTITY_STATE.StateNew)
                p_arrContainer.Remove(p_tbObj);
            else
                p_tbObj.State = ENUM_ENTITY_STATE.StateDelete;
			return true;
		}
		static public bool DeleteEqFeeItem(EntityManDay p_entManDay, EntityEqFeeItem p_entEqFeeItem)
		{
			if(p_entManDay == null)
				return false;
			return DeleteTBObject(p_entManDay.ProjEqFeeItems, p_entEqFeeItem);
		}
		/// <summary>
		/// Creates a type-1 equipment item under a row. It takes EqFeeItemNo from GetID, BudgetID,
		/// Rep3No and Serial from the row, and Modulus from the type-2 factor of the budget's Area.
		/// The row's ProjManDayNo and that page's Budget must be non-null. EqFeeSumNo is left for
		/// UpdateEqFeeSum to set.
		/// </summary>
		static public bool NewEqFeeItem(EntityManDay p_entManDay, out EntityEqFeeItem p_entEqFeeItem)
		{
			p_entEqFeeItem = null;
			if(p_entManDay == null)
				return false;
			if(p_entManDay.ProjEqFeeItems == null)
				p_entManDay.ProjEqFeeItems = new ArrayList();
			int iID = 0;
			if(!PublicFunOP.GetID(p_entManDay.ProjEqFeeItems, out iID))
				return false;
			p_entEqFeeItem = new EntityEqFeeItem();
			p_entEqFeeItem.BudgetID = p_entManDay.BudgetID;
			p_entEqFeeItem.EqFeeItemNo = iID;
			p_entEqFeeItem.Rep3No = p_entManDay.Rep3No;
			p_entEqFeeItem.Serial = p_entManDay.Serial;
			p_entEqFeeItem.Modulus = GetAdjustParam(2, p_entManDay.ProjManDayNo.Budget.Area);
			p_entEqFeeItem.ManDay = p_entManDay;
			p_entEqFeeItem.State = ENUM_ENTITY_STATE.StateNew;
			p_entManDay.ProjEqFeeItems.Add(p_entEqFeeItem);
			return true;
		}
		/// <summary>
		/// The ration's RatiValue becomes EqNo.
		/// </summary>
		static public bool NewEqFeeItem(EntityManDay p_entManDay, EntityCodeEquiMaterialInRation p_entRationItem, out EntityEqFeeItem p_entEqFeeItem)
		{
			p_entEqFeeItem = null;
			if(p_entRationItem == null)
				return false;
			if(!NewEqFeeItem(p_entManDay, out p_entEqFeeItem))
				return false;
			p_entEqFeeItem.EmId = p_entRationItem.EmID;
			p_entEqFeeItem.EmName = p_entRationItem.EmName;
			p_entEqFeeItem.MetricUnit = p_entRationItem.MetricUnit;
			p_entEqFeeItem.EqPrice = p_entRationItem.EmPrice;
			p_entEqFeeItem.EqNo = p_entRationItem.RatiValue;
			return true;
		}
		/// <summary>
		/// A code record carries no quantity, so EqNo keeps its default.
		/// </summary>
		static public bool NewEqFeeItem(EntityManDay p_entManDay, EntityCodeEquiMaterial p_entCode, out EntityEqFeeItem p_entEqFeeItem)
		{
			p_entEqFeeItem = null;
			if(p_entCode == null)
				return false;
			if(!NewEqFeeItem(p_entManDay, out p_entEqFeeItem))
				return false;
			p_entEqFeeItem.EmId = p_entCode.EmID;
			p_entEqFeeItem.EmName = p_entCode.EmName;
			p_entEqFeeItem.MetricUnit = p_entCode.MetricUnit;
			p_entEqFeeItem.EqPrice = p_entCode.EmPrice;
			return true;
		}
		/// <summary>
		/// Copies content from an existing item, including Modulus and EqFeeSumNo. The copied
		/// EqFeeSumNo stays as it is until UpdateEqFeeSum relinks the item.
		/// </summary>
		static public bool NewEqFeeItem(EntityManDay p_entManDay, EntityEqFeeItem p_entEqFeeItemSource, out EntityEqFeeItem p_entEqFeeItem)
		{
			p_entEqFeeItem = null;
			if(p_entEqFeeItemSource == null)
				return false;
			if(!NewEqFeeItem(p_entManDay, out p_entEqFeeItem))
				return false;
			p_entEqFeeItem.EmId = p_entEqFeeItemSource.EmId;
			p_entEqFeeItem.EmName = p_entEqFeeItemSource.EmName;
			p_entEqFeeItem.MetricUnit = p_entEqFeeItemSource.MetricUnit;
			p_entEqFeeItem.EqPrice = p_entEqFeeItemSource.EqPrice;
			p_entEqFeeItem.EqFeeSumNo = p_entEqFeeItemSource.EqFeeSumNo;
			p_entEqFeeItem.EqNo = p_entEqFeeItemSource.EqNo;
			p_entEqFeeItem.EqNoT = p_entEqFeeItemSource.EqNoT;
			p_entEqFeeItem.EqPriceT = p_entEqFeeItemSource.EqPriceT;
			p_entEqFeeItem.Modulus = p_entEqFeeItemSource.Modulus;
			p_entEqFeeItem.Notes = p_entEqFeeItemSource.Notes;
			return true;
		}
		static public bool DeleteEqFeeItem2(EntityManDay p_entManDay, EntityEqFeeItem2 p_entEqFeeItem2)
		{
			if(p_entManDay == null)
				return false;
			return DeleteTBObject(p_entManDay.ProjEq2FeeItems, p_entEqFeeItem2);
		}
		/// <summary>
		/// Same layout as NewEqFeeItem, except that Modulus is fixed at 1 instead of the area
		/// factor.
		/// </summary>
		static public bool NewEqFeeItem2(EntityManDay p_entManDay, out EntityEqFeeItem2 p_entEqFeeItem2)
		{
			p_entEqFeeItem2 = null;
			if(p_entManDay == null)
				return false;
			if(p_entManDay.ProjEq2FeeItems == null)
				p_entManDay.ProjEq2FeeItems = new ArrayList();
			int iID = 0;
			if(!PublicFunOP.GetID(p_entManDay.ProjEq2FeeItems, out iID))
				return false;
			p_entEqFeeItem2 = new EntityEqFeeItem2();
			p_entEqFeeItem2.BudgetID = p_entManDay.BudgetID;
			p_entEqFeeItem2.EqFeeItemNo = iID;
			p_entEqFeeItem2.Rep3No = p_entManDay.Rep3No;
			p_entEqFeeItem2.Serial = p_entManDay.Serial;
			p_entEqFeeItem2.Modulus = 1;
			p_entEqFeeItem2.ManDay = p_entManDay;
			p_entEqFeeItem2.EqFeeSumNo = -1; //-1 表示关联到父任务
			p_entEqFeeItem2.State = ENUM_ENTITY_STATE.StateNew;
			p_entManDay.ProjEq2FeeItems.Add(p_entEqFeeItem2);
			return true;
		}
		static public bool NewEqFeeItem2(EntityManDay p_entManDay, EntityCodeEquiMaterialInRation p_entRationItem, out EntityEqFeeItem2 p_entEqFeeItem2)
		{
			p_entEqFeeItem2 = null;
			if(p_entRationItem == null)
				return false;
			if(!NewEqFeeItem2(p_entManDay, out p_entEqFeeItem2))
				return false;
			p_entEqFeeItem2.EmId = p_entRationItem.EmID;
			p_entEqFeeItem2.EmName = p_entRationItem.EmName;
			p_entEqFeeItem2.MetricUnit = p_entRationItem.MetricUnit;
			p_entEqFeeItem2.EqPrice = p_entRationItem.EmPrice;
			p_entEqFeeItem2.EqNo = p_entRationItem.RatiValue;
			return true;
		}
		static public bool NewEqFeeItem2(EntityManDay p_entManDay, EntityCodeEquiMaterial p_entCode, out EntityEqFeeItem2 p_entEqFeeItem2)
		{
			p_entEqFeeItem2 = null;
			if(p_entCode == null)
				return false;
			if(!NewEqFeeItem2(p_entManDay, out p_entEqFeeItem2))
				return false;
			p_entEqFeeItem2.EmId = p_entCode.EmID;
			p_entEqFeeItem2.EmName = p_entCode.EmName;
			p_entEqFeeItem2.MetricUnit = p_entCode.MetricUnit;
			p_entEqFeeItem2.EqPrice = p_entCode.EmPrice;
			return true;
		}
		/// <summary>
		/// The source's EqFeeSumNo replaces the -1 set by the base creator.
		/// </summary>
		static public bool NewEqFeeItem2(EntityManDay p_entManDay, EntityEqFeeItem2 p_entEqFeeItem2Source, out EntityEqFeeItem2 p_entEqFeeItem2)
		{
			p_entEqFeeItem2 = null;
			if(p_entEqFeeItem2Source == null)
				return false;
			if(!NewEqFeeItem2(p_entManDay, out p_entEqFeeItem2))
				return false;
			p_entEqFeeItem2.EmId = p_entEqFeeItem2Source.EmId;
			p_entEqFeeItem2.EmName = p_entEqFeeItem2Source.EmName;
			p_entEqFeeItem2.MetricUnit = p_entEqFeeItem2Source.MetricUnit;
			p_entEqFeeItem2.EqPrice = p_entEqFeeItem2Source.EqPrice;
			p_entEqFeeItem2.EqFeeSumNo = p_entEqFeeItem2Source.EqFeeSumNo;
			p_entEqFeeItem2.EqNo = p_entEqFeeItem2Source.EqNo;
			p_entEqFeeItem2.EqNoT = p_entEqFeeItem2Source.EqNoT;
			p_entEqFeeItem2.EqPriceT = p_entEqFeeItem2Source.EqPriceT;
			p_entEqFeeItem2.Modulus = p_entEqFeeItem2Source.Modulus;
			p_entEqFeeItem2.Notes = p_entEqFeeItem2Source.Notes;
			return true;
		}
		static public bool DeleteManDayTemp(EntityManDay p_entManDay, EntityProjManDayTemp p_entManDayTemp)
		{
			if(p_entManDay == null)
				return false;
			return DeleteTBObject(p_entManDay.ProjManDayTemps, p_entManDayTemp);
		}
		/// <summary>
		/// Creates a material row under a man-day row. It takes MaterialNo from GetID, the keys
		/// from the row and Rep4No from the row's page. Standard starts as an empty string and the
		/// state is StateNew.
		/// </summary>
		static public bool NewManDayTemp(EntityManDay p_entManDay, out EntityProjManDayTemp p_entManDayTemp)
		{
			p_entManDayTemp = null;
			if(p_entManDay == null)
				return false;
			if(p_entManDay.ProjManDayTemps == null)
				p_entManDay.ProjManDayTemps = new ArrayList();
			int iID = 0;
			if(!PublicFunOP.GetID(p_entManDay.ProjManDayTemps, out iID))
				return false;
			p_entManDayTemp = new EntityProjManDayTemp();
			p_entManDayTemp.BudgetID = p_entManDay.BudgetID;
			p_entManDayTemp.Rep3No = p_entManDay.Rep3No;
			p_entManDayTemp.Serial = p_entManDay.Serial;
			p_entManDayTemp.MaterialNo = iID;
			p_entManDayTemp.ManDay = p_entManDay;
			p_entManDayTemp.Rep4No = p_entManDay.ProjManDayNo.Rep4No;
			p_entManDayTemp.Standard = "";
			p_entManDayTemp.State = ENUM_ENTITY_STATE.StateNew;
			p_entManDay.ProjManDayTemps.Add(p_entManDayTemp);
			return true;
		}
		/// <summary>
		/// RatiValue becomes DeAmount; Amount is left unset here.
		/// </summary>
		static public bool NewManDayTemp(EntityManDay p_entManDay, EntityCodeEquiMaterialInRation p_entRationItem, out EntityProjManDayTemp p_entManDayTemp)
		{
			p_entManDayTemp = null;
			if(p_entRationItem == null)
				return false;
			if(!NewManDayTemp(p_entManDay, out p_entManDayTemp))
				return false;
			p_entManDayTemp.EmId = p_entRationItem.EmID;
			p_entManDayTemp.EmName = p_entRationItem.EmName;
			p_entManDayTemp.Standard = p_entRationItem.Standard;
			p_entManDayTemp.MetricUnit = p_entRationItem.MetricUnit;
			p_entManDayTemp.DeAmount = p_entRationItem.RatiValue;
			return true;
		}
		static public bool NewManDayTemp(EntityManDay p_entManDay, EntityCodeEquiMaterial p_entCode, out EntityProjManDayTemp p_entManDayTemp)
		{
			p_entManDayTemp = null;
			if(p_entCode == null)
				return false;
			if(!NewManDayTemp(p_entManDay, out p_entManDayTemp))
				return false;
			p_entManDayTemp.EmId = p_entCode.EmID;
			p_entManDayTemp.EmName = p_entCode.EmName;
			p_entManDayTemp.Standard = p_entCode.Standard;
			p_entManDayTemp.MetricUnit = p_entCode.MetricUnit;
			return true;
		}
		/// <summary>
		/// This copy overload carries over both Amount and DeAmount.
		/// </summary>
		static public bool NewManDayTemp(EntityManDay p_entManDay, EntityProjManDayTemp p_entManDayTempSource, out EntityProjManDayTemp p_entManDayTemp)
		{
			p_entManDayTemp = null;
			if(p_entManDayTempSource == null)
				return false;
			if(!NewManDayTemp(p_entManDay, out p_entManDayTemp))
				return false;
			p_entManDayTemp.EmId = p_entManDayTempSource.EmId;
			p_entManDayTemp.EmName = p_entManDayTempSource.EmName;
			p_entManDayTemp.Standard = p_entManDayTempSource.Standard;
			p_entManDayTemp.MetricUnit = p_entManDayTempSource.MetricUnit;
			p_entManDayTemp.Amount = p_entManDayTempSource.Amount;
			p_entManDayTemp.DeAmount = p_entManDayTempSource.DeAmount;
			return true;
		}
		/// <summary>
		/// Creates a type-1 sum seeded from an item, with EqFeeSumNo from GetID, Amout 0, and
		/// MetricUnit, ProjName and RationNo taken from the item's row. UpdateEqFeeSum matches on
		/// these same fields, so later items with the same key find this sum instead of creating
		/// another.
		/// </summary>
		static public bool NewEqFeeSum(EntityProjManDayNo p_entManDayNo, EntityEqFeeItem p_entEqFeeItem, out EntityEqFeeSum p_entEqFeeSum)
		{
			p_entEqFeeSum = null;
			if(p_entManDayNo == null || p_entEqFeeItem == null)
				return false;
			if(p_entManDayNo.ProjEqFeeSums == null)
				p_entManDayNo.ProjEqFeeSums = new ArrayList();
			int iID = 0;
			if(!PublicFunOP.GetID(p_entManDayNo.ProjEqFeeSums, out iID))
				return false;
			p_entEqFeeSum = new EntityEqFeeSum();
			p_entEqFeeSum.Amout = 0;
			p_entEqFeeSum.BudgetID = p_entManDayNo.BudgetID;
			p_entEqFeeSum.EmId = p_entEqFeeItem.EmId;
			p_entEqFeeSum.EmName = p_entEqFeeItem.EmName;
			p_entEqFeeSum.EqFeeSumNo = iID;
			p_entEqFeeSum.EqNo = p_entEqFeeItem.EqNo;
			p_entEqFeeSum.EqPrice = p_entEqFeeItem.EqPrice;
			p_entEqFeeSum.MetricUnit = p_entEqFeeItem.ManDay.MetricUnit;
			p_entEqFeeSum.Modulus = p_entEqFeeItem.Modulus;
			p_entEqFeeSum.ProjName = p_entEqFeeItem.ManDay.ProjName;
			p_entEqFeeSum.RationNo = p_entEqFeeItem.ManDay.RationID;
			p_entEqFeeSum.Rep3No = p_entManDayNo.Rep3No;
			p_entEqFeeSum.ProjManDayNo = p_entManDayNo;
			p_entEqFeeSum.State = ENUM_ENTITY_STATE.StateNew;
			p_entManDayNo.ProjEqFeeSums.Add(p_entEqFeeSum);
			return true;
		}
		/// <summary>
		/// Counterpart of NewEqFeeSum for the second item kind and the ProjEq2FeeSums list.
		/// </summary>
		static public bool NewEqFeeSum2(EntityProjManDayNo p_entManDayNo, EntityEqFeeItem2 p_entEqFeeItem2, out EntityEqFeeSum2 p_entEqFeeSum2)
		{
			p_entEqFeeSum2 = null;
			if(p_entManDayNo == null || p_entEqFeeItem2 == null)
				return false;
			if(p_entManDayNo.ProjEq2FeeSums == null)
				p_entManDayNo.ProjEq2FeeSums = new ArrayList();
			int iID = 0;
			if(!PublicFunOP.GetID(p_entManDayNo.ProjEq2FeeSums, out iID))
				return false;
			p_entEqFeeSum2 = new EntityEqFeeSum2();
			p_entEqFeeSum2.Amout = 0;
			p_entEqFeeSum2.BudgetID = p_entManDayNo.BudgetID;
			p_entEqFeeSum2.EmId = p_entEqFeeItem2.EmId;
			p_entEqFeeSum2.EmName = p_entEqFeeItem2.EmName;
			p_entEqFeeSum2.EqFeeSumNo = iID;
			p_entEqFeeSum2.EqNo = p_entEqFeeItem2.EqNo;
			p_entEqFeeSum2.EqPrice = p_entEqFeeItem2.EqPrice;
			p_entEqFeeSum2.MetricUnit = p_entEqFeeItem2.ManDay.MetricUnit;
			p_entEqFeeSum2.Modulus = p_entEqFeeItem2.Modulus;
			p_entEqFeeSum2.ProjName = p_entEqFeeItem2.ManDay.ProjName;
			p_entEqFeeSum2.RationNo = p_entEqFeeItem2.ManDay.RationID;
			p_entEqFeeSum2.Rep3No = p_entManDayNo.Rep3No;
			p_entEqFeeSum2.ProjManDayNo = p_entManDayNo;
			p_entEqFeeSum2.State = ENUM_ENTITY_STATE.StateNew;
			p_entManDayNo.ProjEq2FeeSums.Add(p_entEqFeeSum2);
			return true;
		}
		static public bool DeleteManDayAdj(EntityProjManDayNo p_entManDayNo, EntityManDayAdj p_entManDayAdj)
		{
			if(p_entManDayNo == null)
				return false;
			return DeleteTBObject(p_entManDayNo.ProjManDayAdjs, p_entManDayAdj);
		}
		/// <summary>
		/// Creates a blank adjustment row with the next AdjNo, Rate 0 and FeeBaseName preset,
		/// appended in StateNew; callers fill in the rest.
		/// </summary>
		static public bool NewManDayAdj(EntityProjManDayNo p_entManDayNo, out EntityManDayAdj p_entManDayAdj)
		{
			p_entManDayAdj = null;
			if(p_entManDayNo == null)
				return false;
			if(p_entManDayNo.ProjManDayAdjs == null)
				p_entManDayNo.ProjManDayAdjs = new ArrayList();
			int iNo = 0;
			if(!PublicFunOP.GetID(p_entManDayNo.ProjManDayAdjs, out iNo))
				return false;
			p_entManDayAdj = new EntityManDayAdj();
			p_entManDayAdj.AdjNo = iNo;
			p_entManDayAdj.BudgetID = p_entManDayNo.BudgetID;
			p_entManDayAdj.Rate = 0;
			p_entManDayAdj.FeeBaseName = "工日";
			p_entManDayAdj.Rep3No = p_entManDayNo.Rep3No;
			p_entManDayAdj.ProjManDayNo = p_entManDayNo;
			p_entManDayAdj.State = ENUM_ENTITY_STATE.StateNew;
			p_entManDayNo.ProjManDayAdjs.Add(p_entManDayAdj);
			return true;
		}
		/// <summary>
		/// Only FeeDeponOn, FeeName, Rate and FeeBaseName are copied. Reserve1 is not, so a copy of
		/// the marked row is not recognised as marked.
		/// </summary>
		static public bool NewManDayAdj(EntityProjManDayNo p_entManDayNo, EntityManDayAdj p_entManDayAdjSource, out EntityManDayAdj p_entManDayAdj)
		{
			p_entManDayAdj = null;
			if(p_entManDayAdjSource == null)
				return false;
			if(!NewManDayAdj(p_entManDayNo, out p_entManDayAdj))
				return false;
			p_entManDayAdj.FeeDeponOn = p_entManDayAdjSource.FeeDeponOn;
			p_entManDayAdj.FeeName = p_entManDayAdjSource.FeeName;
			p_entManDayAdj.Rate = p_entManDayAdjSource.Rate;
			p_entManDayAdj.FeeBaseName = p_entManDayAdjSource.FeeBaseName;
			return true;
		}
		/// <summary>
		/// Regroups a page's type-1 items into sums. It resets each sum's EqNoT and Amout, then
		/// links each live item of each live row to the sum with the same seven-field key, creating
		/// one if none matches, and adds the row's Amount to that sum. Finally it drops sums whose
		/// EqNoT is zero and totals the remaining sums' EqPriceT into the page's EqPriceT.
		/// </summary>
		public bool UpdateEqFeeSum(EntityProjManDayNo p_entManDayNo)
		{		
			if(p_entManDayNo == null)
				return false;
			foreach(EntityEqFeeSum entEqFeeSum in p_entManDayNo.ProjEqFeeSums)
			{
				entEqFeeSum.EqNoT = 0;
				entEqFeeSum.Amout = 0;
			}
			foreach(EntityManDay entManDay in p_entManDayNo.ProjManDays)
			{
				if(entManDay.State != ENUM_ENTITY_STATE.StateDelete)
				{//根据条件Metricunit + projname + rationid + emname + eqno + modulus + elprice
					foreach(EntityEqFeeItem entEqFeeItem in entManDay.ProjEqFeeItems)
					{
						if(entEqFeeItem.State != ENUM_ENTITY_STATE.StateDelete)
						{
							EntityEqFeeSum entEqFeeSum = null;
							foreach(EntityEqFeeSum entEqFeeSumLink in p_entManDayNo.ProjEqFeeSums)
							{
								// Example: two live rows with Amount 3 and 2, whose items share
								// unit, name, ration, EmName, EqNo, Modulus and EqPrice, feed one
								// sum with Amout 5. A different EqPrice on one of the items gives
								// two sums; the doubles are compared exactly.
								if(entEqFeeItem.ManDay.MetricUnit == entEqFeeSumLink.MetricUnit && entEqFeeItem.ManDay.ProjName == entEqFeeSumLink.ProjName && entEqFeeItem.ManDay.RationID == entEqFeeSumLink.RationNo && entEqFeeItem.EmName == entEqFeeSumLink.EmName && entEqFeeItem.EqNo == entEqFeeSumLink.EqNo && entEqFeeItem.Modulus == entEqFeeSumLink.Modulus && entEqFeeItem.EqPrice == entEqFeeSumLink.EqPrice)
								{
									entEqFeeSum = entEqFeeSumLink;
									break;
								}
							}
							if(entEqFeeSum == null)
							{
								if(!NewEqFeeSum(p_entManDayNo, entEqFeeItem, out entEqFeeSum))
									return false;
							}
							// The item keeps the sum's number rather than a reference, so sum
							// numbers must stay stable while items point at them.
							entEqFeeItem.EqFeeSumNo = entEqFeeSum.EqFeeSumNo;
							entEqFeeSum.Amout += entEqFeeItem.ManDay.Amount;
						}
					}
				}
			}
			// Uses the same index-and-step-back loop as DeleteAttachs. StateNew sums are removed,
			// and stored ones are flagged StateDelete, so the total below skips them.
			for(int i = 0; i < p_entManDayNo.ProjEqFeeSums.Count; i ++)
			{
				EntityEqFeeSum entEqFeeSum = p_entManDayNo.ProjEqFeeSums[i] as EntityEqFeeSum;
				if(entEqFeeSum.EqNoT == 0)
				{
					if(entEqFeeSum.State == ENUM_ENTITY_STATE.StateNew)
					{
						p_entManDayNo.ProjEqFeeSums.RemoveAt(i);
						i--;
					}
					else
						entEqFeeSum.State = ENUM_ENTITY_STATE.StateDelete;
				}
			}
			p_entManDayNo.EqPriceT = 0;
			foreach(EntityEqFeeSum entEqFeeSum in p_entManDayNo.ProjEqFeeSums)
			{
				if(entEqFeeSum.State != ENUM_ENTITY_STATE.StateDelete)
				{
					p_entManDayNo.EqPriceT += entEqFeeSum.EqPriceT;
				}
			}
			return true;
		}
		/// <summary>
		/// Adds up EqPriceT over all pages, whatever their State, writes the total to the fee
		/// variable found by name and has FeeManager recalculate from it. The out value stays 0. It
		/// returns false if no BudgetOP is set or the variable is not found.
		/// </summary>
		public bool UpdateEqFeeSumTotalAll(out double p_dTotalAll)
		{
			p_dTotalAll = 0;
			if(Budget == null)
				return false;
			EntityVariable varEntity;
			varEntity = _BudgetOP.FeeManager.GetVarEntity("机械使用费");
			if(varEntity == null)
				return false;
			double dTotClac = 0;
			foreach(EntityProjManDayNo projManDayNo in Budget.ProjManDayNos)
				dTotClac += projManDayNo.EqPriceT;
			varEntity.VarValue = dTotClac;
			_BudgetOP.FeeManager.CalculateFee(varEntity);
			return true;
		}
		/// <summary>
		/// Same regrouping as UpdateEqFeeSum, applied to ProjEq2FeeItems and ProjEq2FeeSums, with
		/// the result written to EqPriceT2.
		/// </summary>
		public bool UpdateEqFeeSum2(EntityProjManDayNo p_entManDayNo)
		{
			if(p_entManDayNo == null)
				return false;
			foreach(EntityEqFeeSum2 entEqFeeSum2 in p_entManDayNo.ProjEq2FeeSums)
			{
				entEqFeeSum2.EqNoT = 0;
				entEqFeeSum2.Amout = 0;
			}
			foreach(EntityManDay entManDay in p_entManDayNo.ProjManDays)
			{
				if(entManDay.State != ENUM_ENTITY_STATE.StateDelete)
				{//根据条件Metricunit + projname + rationid + emname + eqno + modulus + elprice
					foreach(EntityEqFeeItem2 entEqFeeItem2 in entManDay.ProjEq2FeeItems)
					{
						if(entEqFeeItem2.State != ENUM_ENTITY_STATE.StateDelete)
						{
							EntityEqFeeSum2 entEqFeeSum2 = null;
							foreach(EntityEqFeeSum2 entEqFeeSum2Link in p_entManDayNo.ProjEq2FeeSums)
							{
								if(entEqFeeItem2.ManDay.MetricUnit == entEqFeeSum2Link.MetricUnit && entEqFeeItem2.ManDay.ProjName == entEqFeeSum2Link.ProjName && entEqFeeItem2.ManDay.RationID == entEqFeeSum2Link.RationNo && entEqFeeItem2.EmName == entEqFeeSum2Link.EmName && entEqFeeItem2.EqNo == entEqFeeSum2Link.EqNo && entEqFeeItem2.Modulus == entEqFeeSum2Link.Modulus && entEqFeeItem2.EqPrice == entEqFeeSum2Link.EqPrice)
								{
									entEqFeeSum2 = entEqFeeSum2Link;
									break;
								}
							}
							if(entEqFeeSum2 == null)
							{
								if(!NewEqFeeSum2(p_entManDayNo, entEqFeeItem2, out entEqFeeSum2))
									return false;
							}
							entEqFeeItem2.EqFeeSumNo = entEqFeeSum2.EqFeeSumNo;
							entEqFeeSum2.Amout += entEqFeeItem2.ManDay.Amount;
						}
					}
				}
			}
			for(int i = 0; i < p_entManDayNo.ProjEq2FeeSums.Count; i ++)
			{
				EntityEqFeeSum2 entEqFeeSum2 = p_entManDayNo.ProjEq2FeeSums[i] as EntityEqFeeSum2;
				if(entEqFeeSum2.EqNoT == 0)
				{
					if(entEqFeeSum2.State == ENUM_ENTITY_STATE.StateNew)
					{
						p_entManDayNo.ProjEq2FeeSums.RemoveAt(i);
						i--;
					}
					else
						entEqFeeSum2.State = ENUM_ENTITY_STATE.StateDelete;
				}
			}
			p_entManDayNo.EqPriceT2 = 0;
			foreach(EntityEqFeeSum2 entEqFeeSum2 in p_entManDayNo.ProjEq2FeeSums)
			{
				if(entEqFeeSum2.State != ENUM_ENTITY_STATE.StateDelete)
				{
					p_entManDayNo.EqPriceT2 += entEqFeeSum2.EqPriceT;
				}
			}
			return true;
		}		
		/// <summary>
		/// Counterpart of UpdateEqFeeSumTotalAll that adds up EqPriceT2 into the second fee
		/// variable.
		/// </summary>
		public bool UpdateEqFeeSum2TotalAll(out double p_dTotalAll)
		{
			p_dTotalAll = 0;
			if(Budget == null)
				return false;
			EntityVariable varEntity;
			varEntity = _BudgetOP.FeeManager.GetVarEntity("仪表使用费");
			if(varEntity == null)
				return false;
			double dTotClac = 0;
			foreach(EntityProjManDayNo projManDayNo in Budget.ProjManDayNos)
				dTotClac += projManDayNo.EqPriceT2;
			varEntity.VarValue = dTotClac;
			_BudgetOP.FeeManager.CalculateFee(varEntity);
			return true;
		}		
		/// <summary>
		/// Order matters here: every page's EqPriceT and EqPriceT2 are rebuilt first, and only then
		/// do the two budget totals read them. The first page that fails stops the run, so later
		/// pages are not regrouped and both fee variables keep their old values.
		/// </summary>
		public bool UpdateEqFeeSumAll()
		{//费用累计
			if(Budget == null)
				return false;
			foreach(EntityProjManDayNo entManDayNo in Budget.ProjManDayNos)
				if(!UpdateEqFeeSum(entManDayNo) || !UpdateEqFeeSum2(entManDayNo))
					return false;
			double dTotal= 0;
			if(!UpdateEqFeeSumTotalAll(out dTotal))
				return false;
			if(!UpdateEqFeeSum2TotalAll(out dTotal))
				return false;
			return true;
		}
	}
}
