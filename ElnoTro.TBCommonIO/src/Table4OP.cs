/*
 * Maintains a budget's equipment and material tables, one list of sub-tables (EntityEmNo) per
 * type, with their items, extra fees and groups. The tables come from Budget, and the fee
 * variables come from BudgetOP.FeeManager, so BudgetOP must be set before any instance method can
 * do work. UpdateTotals recomputes one sub-table's subtotal rows, sums and flag-tagged fees from
 * cached rate variables. UpdateTotalAll then adds the sub-tables into one total fee variable.
 * UpdateEmItemsMaterial rebuilds the summed material items from the man-day temp entries and then
 * runs both steps. AutoSubtotalMaterial regroups items by GroupId and inserts labelled subtotal
 * rows, using the static type list.
 */
using System;
using System.Collections;
using System.Windows.Forms;


using ElnoTro.TBBase;

namespace ElnoTro.TBCommonIO
{
	/// <summary>
	/// 表四设备、材料表操作
	/// 不能直接删除 EntityManDayTemp的实体
	/// </summary>
	public class Table4OP
	{
		/// <summary>
		/// 运杂费标识
		/// </summary>
		private const string m_strTransFiberFeeFlag = "@@@TransFiber";
		private const string m_strTransCableFeeFlag = "@@@TransCable";
		private const string m_strTransOtherFeeFlag = "@@@TransOther";
		private const string m_strTransPlasticFeeFlag = "@@@TransPlastic";
		private const string m_strTransWoodFeeFlag = "@@@TransWood";
		private const string m_strTransCementFeeFlag = "@@@TransCement";
		private const string m_strTransFeeFlag = "@@@Trans";
		private const string m_strPremiumFeeFlag = "@@@Premium";
		/// <summary>
		/// The poundage flag is only written when a sub-table is created; UpdateTotals never
		/// recomputes the value of a fee carrying it.
		/// </summary>
		private const string m_strPoundageFeeFlag = "@@@Poundage";
		private const string m_strKeepFeeFlag = "@@@Keep";
		/// <summary>
		/// Static, so one list is shared by every Table4OP instance. AutoSubtotalMaterial reads it
		/// to label subtotal rows, and it casts each entry to EntityCodeItem.
		/// </summary>
		private static ArrayList _arrEmTypes = new ArrayList();
		/// <summary>
		/// Write-only; assigning it through any instance replaces the shared list for all
		/// instances.
		/// </summary>
		public ArrayList arrEmType
		{
			set
			{
				_arrEmTypes = value;
			}
		}

		/// <summary>
		/// 运费费率实体
		/// </summary>
		private EntityVariable m_varTransEquipment,				//设备运杂费费率
			m_varTransFiber,				//光缆运杂费费率
			m_varTransCable,				//电缆运杂费费率
			m_varTransOther,				//钢材及制品运杂费费率
			m_varTransPlastic,				//塑料及其制品运杂费费率
			m_varTransWood,					//木材及其制品运杂费费率
			m_varTransCement,				//水泥及其制品运杂费费率
			m_varPremiumEquipment,			//National_equipment_transportation_insurance_cost_rate设备保险费费率
			m_varPremiumMaterial,			//材料运输保险费费率
			m_varKeepEquipment,				//需要安装的设备采购及保管费费率
			m_varKeepTool,					//不需要安装的设备采购及保管费费率
			m_varKeepMaterial;				//材料采购及保管费费率

		/// <summary>
		/// 本概算实体
		/// </summary>
		public EntityBudget Budget
		{
			// Yields null until BudgetOP is assigned, and the instance methods that check Budget
			// then return false or null.
			get
			{
				if (_BudgetOP == null)
				{
					return null;
				}
				else
				{
					return _BudgetOP.Budget;
				}
			}
		}

		/// <summary>
		/// Source of both the Budget and the FeeManager. The setter below only assigns, so rate
		/// variables already cached from an earlier FeeManager stay in the fields after a
		/// replacement.
		/// </summary>
		private BudgetOP _BudgetOP;
		/// <summary>
		/// BudgetOP
		/// </summary>
		public BudgetOP BudgetOP
		{
			set
			{
				_BudgetOP = value;
			}
			get
			{
				return _BudgetOP;
			}
		}
		/// <summary>
		/// 新建Table4OP实例
		/// </summary>
		public Table4OP()
		{
			
		}
		#region 项操作
		/// <summary>
		/// 修改设备、材料表项的数量
		/// </summary>
		/// <param name="p_entEmItem"></param>
		/// <param name="p_dNumberAdd"></param>
		/// <returns>成功返回true，否则返回false</returns>
		public bool AdjustEmItemCount(EntityEmItem p_entEmItem, double p_dNumberAdd)
		{
			// A null item gives false. A subtotal row gives true and nothing changes. For a summed
			// item the delta is also added to AdjAmount of the first linked man-day temp. Example:
			// Amout 10 with delta 2.5 becomes 12.5. TotalPrice is not recomputed here.
			if(p_entEmItem == null)
			{
				return false;
			}
			if (p_entEmItem.IsSubtotal)
			{
				return true;
			}
			if (p_entEmItem.IsSumValue)
			{
				ArrayList arrManDays = null;
				ArrayList arrManDayTemps = null;
				if (GetSourceManDays(p_entEmItem, out arrManDays, out arrManDayTemps) == false)
				{
					return false;
				}
				// A summed item with no linked temp entry is left unchanged and the call reports
				// failure.
				if (arrManDayTemps.Count <= 0)
				{
					return false;
				}
				EntityProjManDayTemp entTemp = arrManDayTemps[0] as EntityProjManDayTemp;
				entTemp.AdjAmount += p_dNumberAdd;
			}
			p_entEmItem.Amout += p_dNumberAdd;
			return true;
		}
		/// <summary>
		/// 获取设备材料项涉及的工日费信息
		/// </summary>
		/// <param name="p_entEmItem"></param>
		/// <param name="p_arrManDays"></param>
		/// <param name="p_arrManDayTemps"></param>
		/// <returns>成功返回true,否则返回false</returns>
		public bool GetSourceManDays(EntityEmItem p_entEmItem, out ArrayList p_arrManDays, out ArrayList p_arrManDayTemps)
		{
			// Both outputs stay null on failure. For a non-summed item they are empty lists and
			// the result is true.
			p_arrManDays = null;
			p_arrManDayTemps = null;
			if(p_entEmItem == null)
			{
				return false;
			}
			if(Budget == null)
			{
				return false;
			}
			p_arrManDays = new ArrayList();
			p_arrManDayTemps = new ArrayList();
			if (p_entEmItem.IsSumValue == false)
			{
				return true;
			}
			// Walks every man-day sub-table, then each man-day, then each temp. A temp is linked
			// to the item when both its Inserial and its Rep4No match. The two lists are parallel:
			// index i of one pairs with index i of the other, so a man-day repeats once per
			// matching temp. Deleted temps are not filtered out here.
			for (int i = 0, j = Budget.ProjManDayNos.Count; i < j; i++)
			{
				EntityProjManDayNo entManNo = Budget.ProjManDayNos[i] as EntityProjManDayNo;
				for (int m = 0, n = entManNo.ProjManDays.Count; m < n; m++)
				{
					EntityManDay entManDay = entManNo.ProjManDays[m] as EntityManDay;
					for (int s = 0, t = entManDay.ProjManDayTemps.Count; s < t; s++)
					{
						EntityProjManDayTemp entTemp = entManDay.ProjManDayTemps[s] as EntityProjManDayTemp;
						if (entTemp.Inserial == p_entEmItem.InSerial && entTemp.Rep4No == p_entEmItem.Rep4No)
						{
							p_arrManDays.Add(entManDay);
							p_arrManDayTemps.Add(entTemp);
						}
					}
				}
			}
			return true;
		}
		#endregion
		#region 节点操作
		/// <summary>
		/// 改变设备材料表子表的名称
		/// </summary>
		/// <param name="p_entEmNo"></param>
		/// <param name="p_strName"></param>
		/// <returns></returns>
		public static bool RenameEmNo(EntityEmNo p_entEmNo, string p_strName)
		{
			// A null name is rejected, but an empty string is accepted.
			if (p_entEmNo == null || p_strName == null)
			{
				return false;
			}
			p_entEmNo.Rep4Name = p_strName;
			// Only an unchanged entity is moved to modified, so an added entity keeps its added
			// state and is still saved as new.
			if (p_entEmNo.State == ENUM_ENTITY_STATE.notchange)
			{
				p_entEmNo.State = ENUM_ENTITY_STATE.modified;
			}
			return true;
		}
		/// <summary>
		/// 删除设备、材料表子表
		/// </summary>
		/// <param name="p_entEmNo"></param>
		/// <param name="p_emNoType"></param>
		/// <returns></returns>
		public bool DeleteEmNo(EntityEmNo p_entEmNo, EmNoTypes p_emNoType)
		{
			if (p_entEmNo == null)
			{
				return false;
			}
			// The list is chosen by p_emNoType, so the caller must pass the type whose list
			// actually holds p_entEmNo.
			ArrayList arrEmNos = GetEmNosByEmNoType(p_emNoType);
			if (arrEmNos == null)
			{
				return false;
			}
			// The attachments of items and fees are cleared before the sub-table itself is removed
			// from its list.
			Table3OP.DeleteAttachs(p_entEmNo.EmItems);
			Table3OP.DeleteAttachs(p_entEmNo.EmFees);
			return Table3OP.DeleteTBObject(arrEmNos, p_entEmNo);
		}
		/// <summary>
		/// 删除项
		/// </summary>
		/// <param name="p_entEmNo"></param>
		/// <param name="p_entEmItem"></param>
		/// <returns></returns>
		public bool DeleteEmItem(EntityEmNo p_entEmNo, EntityEmItem p_entEmItem)
		{
			if(p_entEmNo == null)
			{
				return false;
			}
			ArrayList arrManDays = null;
			ArrayList arrTemps = null;
			// A null item makes GetSourceManDays fail, so the method returns false before anything
			// is deleted.
			if (GetSourceManDays(p_entEmItem, out arrManDays, out arrTemps) == false)
			{
				return false;
			}
			if (arrManDays.Count != arrTemps.Count)
			{
				return false;
			}
			// Linked man-day temps are removed pair by pair first, so that no temp still points at
			// the item's InSerial once the item is gone.
			for (int i = 0, j = arrManDays.Count; i < j; i++)
			{
				EntityManDay entManDay = arrManDays[i] as EntityManDay;
				EntityProjManDayTemp entTemp = arrTemps[i] as EntityProjManDayTemp;
				Table3OP.DeleteManDayTemp(entManDay, entTemp);
			}
			if (Table3OP.DeleteTBObject(p_entEmNo.EmItems, p_entEmItem) == false)
			{
				return false;
			}
			return true;
		}
		/// <summary>
		/// 删除附加费
		/// </summary>
		/// <param name="p_entEmNo"></param>
		/// <param name="p_entEmFee"></param>
		/// <returns></returns>
		public static bool DeleteEmFee(EntityEmNo p_entEmNo, EntityEmFee p_entEmFee)
		{
			if (p_entEmNo == null)
			{
				return false;
			}
			if (Table3OP.DeleteTBObject(p_entEmNo.EmFees, p_entEmFee) == false)
			{
				return false;
			}
			return true;
		}
		/// <summary>
		/// 根据类型获取设备材料表的子表集
		/// </summary>
		/// <param name="p_enmEmNoType"></param>
		/// <returns></returns>
		public ArrayList GetEmNosByEmNoType(EmNoTypes p_enmEmNoType)
		{
			if (Budget == null)
			{
				return null;
			}
			// Each of the ten enum values maps to its own Budget list. Any other value yields
			// null, and the callers treat null as failure.
			switch (p_enmEmNoType)
			{
				case EmNoTypes.主要设备国内:
					return Budget.EmNosMain;
				case EmNoTypes.配套设备国内:
					return Budget.EmNosAttach;
				case EmNoTypes.工器具国内:
					return Budget.EmNosTool;
				case EmNoTypes.主材国内:
					return Budget.EmNosMaterial;
				case EmNoTypes.光电缆国内:
					return Budget.EmNosCable;
				case EmNoTypes.主要设备国外:
					return Budget.EmNosMainForeign;
				case EmNoTypes.配套设备国外:
					return Budget.EmNosAttachForeign;
				case EmNoTypes.工器具国外:
					return Budget.EmNosToolForeign;
				case EmNoTypes.主材国外:
					return Budget.EmNosMaterialForeign;
				case EmNoTypes.光电缆国外:
					return Budget.EmNosCableForeign;
				default:
					return null;
			}
		}
		/// <summary>
		/// 根据类型获取费用实体
		/// </summary>
		/// <param name="p_enmEmNoType"></param>
		/// <returns></returns>
		public EntityVariable GetTotalFeeByEmNoType(EmNoTypes p_enmEmNoType)
		{
			if (this.BudgetOP == null)
			{
				return null;
			}
			if (this.BudgetOP.FeeManager == null)
			{
				return null;
			}
			// The ten types map one to one onto named total-fee variables. The value found here is
			// the one UpdateTotalAll overwrites.
			string strFeeName = "";
			switch (p_enmEmNoType)
			{
				case EmNoTypes.主要设备国内:
					strFeeName = "国内主要设备购置费";
					break;
				case EmNoTypes.配套设备国内:
					strFeeName = "国内配套设备购置费";
					break;
				case EmNoTypes.工器具国内:
					strFeeName = "国内工器具购置费";
					break;
				case EmNoTypes.主材国内:
					strFeeName = "国内主材费";
					break;
				case EmNoTypes.光电缆国内:
					strFeeName = "国内光电缆购置费";
					break;
				case EmNoTypes.主要设备国外:
					strFeeName = "国外主要设备购置费";
					break;
				case EmNoTypes.配套设备国外:
					strFeeName = "国外配套设备购置费";
					break;
				case EmNoTypes.工器具国外:
					strFeeName = "国外工器具购置费";
					break;
				case EmNoTypes.主材国外:
					strFeeName = "国外主材费";
					break;
				case EmNoTypes.光电缆国外:
					strFeeName = "国外光电缆购置费";
					break;
				default:
					return null;
			}
			return this.BudgetOP.FeeManager.GetVarEntity(strFeeName);
		}
		/// <summary>
		/// 更新节点统计
		/// </summary>
		/// <param name="p_entEmNo"></param>
		/// <param name="p_enmEmNoType"></param>
		/// <returns></returns>
		public bool UpdateTotals(EntityEmNo p_entEmNo, EmNoTypes p_enmEmNoType)
		{
			if(Budget == null)
			{
				return false;
			}
			if(p_entEmNo == null)
			{
				return false;
			}
			if(p_entEmNo.EmItems == null)
			{
				return false;
			}

			#region 根据设备材料节点更新算法

			// dTempTotal is the running sum since the last subtotal row, and dTotal is the sum of
			// the whole sub-table. Each has a parallel U sum taken from TotalPriceU.
			double dTempTotal = 0;	//临时统计价值,组或小计的临时数据合计
			double dTempTotalU = 0;
			double dTotal = 0;	//小计合计价值,表的小计数据
			double dTotalU = 0;
			double dTranTotalS = 0;	//光缆运输费计算基数
			double dTranTotalC = 0;	//电缆运输费计算基数
			double dTranTotalO = 0;	//钢材及制品运输费计算基数
			double dTranTotalP = 0;	//塑料及其制品运输费计算基数
			double dTranTotalW = 0;	//木材及其制品运输费计算基数
			double dTranTotalE = 0;	//水泥及其制品运输费计算基数
			foreach (EntityEmItem entItem in p_entEmNo.EmItems)
			{
				// Deleted rows and rows not in use are skipped completely: they neither add to the
				// sums nor close a subtotal block.
				if (entItem.State != ENUM_ENTITY_STATE.deleted && entItem.IsUseing == true)
				{
					// A subtotal row takes the running sum and resets it, and it never adds into
					// dTotal, so nothing is counted twice. Example: 100, 50, subtotal, 30,
					// subtotal gives subtotals of 150 and 30, and dTotal is 180.
					if (entItem.IsSubtotal == true)
					{
						entItem.TotalPrice = dTempTotal;
						entItem.TotalPriceU = dTempTotalU;
						dTempTotal = 0;
						dTempTotalU = 0;
					}
					else
					{
						dTempTotal += entItem.TotalPrice;
						dTempTotalU += entItem.TotalPriceU;
						dTotal += entItem.TotalPrice;
						dTotalU += entItem.TotalPriceU;
						// Splits the item value into six transport bases by GroupId, 20010 through
						// 20015. Any other GroupId goes into the same base as 20012.
						switch (entItem.GroupId)
						{
							case 20010:
							{
								dTranTotalS += entItem.TotalPrice;
								break;
							}
							case 20011:
							{
								dTranTotalC += entItem.TotalPrice;
								break;
							}
							case 20012:
							{
								dTranTotalO += entItem.TotalPrice;
								break;
							}
							case 20013:
							{
								dTranTotalP += entItem.TotalPrice;
								break;
							}
							case 20014:
							{
								dTranTotalW += entItem.TotalPrice;
								break;
							}
							case 20015:
							{
								dTranTotalE += entItem.TotalPrice;
								break;
							}
							default:
							{
								dTranTotalO += entItem.TotalPrice;
								break;
							}
						}
					}
				}
			}
			p_entEmNo.StotalPrice = dTotal;
			p_entEmNo.StotalPriceU = dTotalU;
			// CTotalPrice follows the summed value unless it is fixed. A fixed value is then what
			// the equipment-type fee formulas below multiply.
			if (p_entEmNo.IsFixCTotalPrice == false)
			{
				//设置值
				p_entEmNo.CTotalPrice = p_entEmNo.StotalPrice;
				p_entEmNo.CTotalPriceU = p_entEmNo.StotalPriceU;
			}
			// The subtotal and sum fields above have already been written when a missing
			// FeeManager makes this return false.
			if (!GetFeeRateEntitys())
			{
				return false;
			}
            
			EntityEmFee tranFee = null;	//运输费
			EntityEmFee tranFeeFiber = null;	//光缆运输费
			EntityEmFee tranFeeCable = null;	//电缆运输费
			EntityEmFee tranFeeOther = null;	//钢材及制品运输费
			EntityEmFee tranFeePlastic = null;	//塑料及其制品运输费
			EntityEmFee tranFeeWood = null;	//木材及其制品运输费
			EntityEmFee tranFeeCement = null;	//水泥及其制品运输费
			EntityEmFee premiumFee = null;		//运输保险费
			EntityEmFee keepFee = null;		//采购及保管费
			// Picks each fee by its Reserve1 flag. Deleted fees are not skipped, and a later fee
			// with the same flag replaces an earlier one. Because of the else-if chain, the early
			// break can only be reached by a fee whose flag matches none of the nine tests.
			foreach (EntityEmFee entFee in p_entEmNo.EmFees)
			{
				//考虑运输费取值
				if(entFee.Reserve1 == m_strTransFeeFlag)
				{
					tranFee = entFee;
				}
				else if (entFee.Reserve1 == m_strPremiumFeeFlag)
				{
					premiumFee = entFee;
				}
				else if (entFee.Reserve1 == m_strKeepFeeFlag)
				{
					keepFee = entFee;
				}
				else if (entFee.Reserve1 == m_strTransFiberFeeFlag)
				{
					tranFeeFiber = entFee;
				}
				else if (entFee.Reserve1 == m_strTransCableFeeFlag)
				{
					tranFeeCable = entFee;
				}
				else if (entFee.Reserve1 == m_strTransOtherFeeFlag)
				{
					tranFeeOther = entFee;
				}
				else if (entFee.Reserve1 == m_strTransPlasticFeeFlag)
				{
					tranFeePlastic = entFee;
				}
				else if (entFee.Reserve1 == m_strTransWoodFeeFlag)
				{
					tranFeeWood = entFee;
				}
				else if (entFee.Reserve1 == m_strTransCementFeeFlag)
				{
					tranFeeCement = entFee;
				}
				else if(tranFee != null && premiumFee != null && keepFee != null
					|| tranFeeFiber != null && tranFeeCable != null && tranFeeOther != null && tranFeePlastic != null
					&& tranFeeWood != null && tranFeeCement != null
					&& premiumFee != null && keepFee != null)
				{
					break;
				}
			}
			// Each split transport fee is its own base times its own rate. Example: a fiber base
			// of 2000 at rate 0.015 gives 30.
			if (tranFeeFiber != null)
			{
				tranFeeFiber.FeeValue = dTranTotalS * this.m_varTransFiber.VarValue;
			}
			if (tranFeeCable != null)
			{
				tranFeeCable.FeeValue = dTranTotalC * this.m_varTransCable.VarValue;
			}
			if (tranFeeOther != null)
			{
				tranFeeOther.FeeValue = dTranTotalO * this.m_varTransOther.VarValue;
			}
			if (tranFeePlastic != null)
			{
				tranFeePlastic.FeeValue = dTranTotalP * this.m_varTransPlastic.VarValue;
			}
			if (tranFeeWood != null)
			{
				tranFeeWood.FeeValue = dTranTotalW * this.m_varTransWood.VarValue;
			}
			if (tranFeeCement != null)
			{
				tranFeeCement.FeeValue = dTranTotalE * this.m_varTransCement.VarValue;
			}
			if (tranFee != null)
			{
				// For the domestic material and cable types, the single transport fee is the sum
				// of the six split products. For all other types it is CTotalPrice times the
				// equipment rate; for example, 10000 × 0.01 gives 100.
				if (p_enmEmNoType == EmNoTypes.主材国内 || p_enmEmNoType == EmNoTypes.光电缆国内)
				{
					tranFee.FeeValue = dTranTotalS * this.m_varTransFiber.VarValue +
						dTranTotalC * this.m_varTransCable.VarValue +
						dTranTotalO * this.m_varTransOther.VarValue +
						dTranTotalP * this.m_varTransPlastic.VarValue +
						dTranTotalW * this.m_varTransWood.VarValue +
						dTranTotalE * this.m_varTransCement.VarValue;
				}
				else
				{
					tranFee.FeeValue = p_entEmNo.CTotalPrice * this.m_varTransEquipment.VarValue;
				}
			}
			//更新保险费
			if(premiumFee != null)
			{
				// The material types use dTotal, the plain item sum. A fixed CTotalPrice therefore
				// does not change their premium.
				if (p_enmEmNoType == EmNoTypes.主材国内 || p_enmEmNoType == EmNoTypes.光电缆国内)
				{
					premiumFee.FeeValue = dTotal * this.m_varPremiumMaterial.VarValue;	//当量计算基数
				}
				else
				{
					premiumFee.FeeValue = p_entEmNo.CTotalPrice * this.m_varPremiumEquipment.VarValue;
				}
			}
			//更新采购及保管费
			if(keepFee != null)
			{
				// Only four types get a purchase and storage fee computed. For any other type an
				// existing fee keeps whatever value it already had.
				if (p_enmEmNoType == EmNoTypes.主要设备国内)
				{
					keepFee.FeeValue = p_entEmNo.CTotalPrice * this.m_varKeepEquipment.VarValue;
				}
				else if (p_enmEmNoType == EmNoTypes.工器具国内)
				{
					keepFee.FeeValue = p_entEmNo.CTotalPrice * this.m_varKeepTool.VarValue;
				}
				else if (p_enmEmNoType == EmNoTypes.光电缆国内 || p_enmEmNoType == EmNoTypes.主材国内)
				{
					keepFee.FeeValue = dTotal * this.m_varKeepMaterial.VarValue;
				}
			}
			// Only fees that are not deleted and have Reserve2 set are summed. Others still get
			// their value computed above but are left out of FeeTotalValue and AtotalPrice.
			// Example: 10000 + 100 + 50 gives an AtotalPrice of 10150.
			double dFeeTotal = 0;
			//计算totalnmfee//其他附加费且支持记算在攻搽内部合计
			foreach (EntityEmFee entFee in p_entEmNo.EmFees)
			{
				if (entFee.State == ENUM_ENTITY_STATE.deleted || entFee.Reserve2 == false)
				{
					continue;
				}
				dFeeTotal += entFee.FeeValue;
			}
			p_entEmNo.FeeTotalValue = dFeeTotal;
			//计算atotalprice.
			p_entEmNo.AtotalPrice = p_entEmNo.CTotalPrice + dFeeTotal;

			#endregion

			return true;
		}
		/// <summary>
		/// 更新设备材料表的总价
		/// </summary>
		/// <param name="p_enmEmNoType"></param>
		/// <returns></returns>
		public bool UpdateTotalAll(EmNoTypes p_enmEmNoType, out double p_dTotalAll)
		{
			// Sums the AtotalPrice values as last stored by UpdateTotals, without recomputing any
			// of them, so UpdateTotals has to run first on each changed sub-table. The out value
			// keeps this sum even when the fee variable is not found and false is returned.
			p_dTotalAll = 0;
			ArrayList arrEmNos = GetEmNosByEmNoType(p_enmEmNoType);
			if (arrEmNos == null)
			{
				return false;
			}
			foreach (EntityEmNo entEmNo in arrEmNos)
			{
				if (entEmNo.State != ENUM_ENTITY_STATE.deleted)
				{
					p_dTotalAll = p_dTotalAll + entEmNo.AtotalPrice;
				}
			}
			EntityVariable entVar = GetTotalFeeByEmNoType(p_enmEmNoType);
			if (entVar == null)
			{
				return false;
			}
			// Writes the sum into the named total variable and lets FeeManager recalculate from
			// it.
			entVar.VarValue = p_dTotalAll;
			this.BudgetOP.FeeManager.CalculateFee(entVar);
			return true;
		}
		/// <summary>
		/// 取得费率实体对象
		/// </summary>
		/// <returns></returns>
		private bool GetFeeRateEntitys()
		{
			// A lazy cache: once all twelve rates are set it returns at once. Otherwise it looks
			// up by name only the fields that are still null, so a later call retries the missing
			// ones. It returns false only when BudgetOP or its FeeManager is absent.
			if (m_varTransEquipment != null &&
				m_varTransFiber != null &&
				m_varTransCable != null &&
				m_varTransOther != null &&
				m_varTransPlastic != null &&
				m_varTransWood != null &&
				m_varTransCement != null &&
				m_varPremiumEquipment != null &&
				m_varPremiumMaterial != null &&
				m_varKeepEquipment != null &&
				m_varKeepTool != null &&
				m_varKeepMaterial != null)
			{
				return true;
			}
			if (_BudgetOP == null)
			{
				return false;
			}
			if (_BudgetOP.FeeManager == null)
			{
				return false;
			}
			if (m_varTransEquipment == null)
			{
				m_varTransEquipment = this.BudgetOP.FeeManager.GetVarEntity("设备运杂费费率");
			}
			if (m_varTransFiber == null)
			{
				m_varTransFiber = this.BudgetOP.FeeManager.GetVarEntity("光缆运杂费费率");
			}
			if (m_varTransCable == null)
			{
				m_varTransCable = this.BudgetOP.FeeManager.GetVarEntity("电缆运杂费费率");
			}
			if (m_varTransOther == null)
			{
				m_varTransOther = this.BudgetOP.FeeManager.GetVarEntity("其他材料运杂费费率");
			}
			if (m_varTransPlastic == null)
			{
				m_varTransPlastic = this.BudgetOP.FeeManager.GetVarEntity("塑料及塑料制品运杂费费率");
			}
			if (m_varTransWood == null)
			{
				m_varTransWood = this.BudgetOP.FeeManager.GetVarEntity("木材及木制品运杂费费率");
			}
			if (m_varTransCement == null)
			{
				m_varTransCement = this.BudgetOP.FeeManager.GetVarEntity("水泥及水泥构件运杂费费率");
			}
			if (m_varPremiumEquipment == null)
			{
				m_varPremiumEquipment = this.BudgetOP.FeeManager.GetVarEntity("设备保险费费率");
			}
			if(m_varPremiumMaterial == null)
			{
				m_varPremiumMaterial = this.BudgetOP.FeeManager.GetVarEntity("材料运输保险费费率");
			}
			if(m_varKeepEquipment == null)
			{
				m_varKeepEquipment = this.BudgetOP.FeeManager.GetVarEntity("需要安装的设备采购及保管费费率");
			}
			if(m_varKeepTool == null)
			{
				m_varKeepTool = this.BudgetOP.FeeManager.GetVarEntity("不需要安装的设备采购及保管费费率");
			}
			if(m_varKeepMaterial == null)
			{
				m_varKeepMaterial = this.BudgetOP.FeeManager.GetVarEntity("材料采购及保管费费率");
			}
			return true;
		}
		
		/// <summary>
		/// 　　　增加小计
		/// </summary>
		/// <param name="p_entEmNo"></param>
		/// <param name="p_entEmItem"></param>
		/// <param name="p_entSubtotal"></param>
		/// <returns></returns>
		public static bool NewSubtotal(EntityEmNo p_entEmNo, EntityEmItem p_entEmItem, out EntityEmItem p_entSubtotal)
		{
			// Inserts a subtotal row just before p_entEmItem, or at the end when the item is null.
			// An item that is not in the list gives IndexOf -1, and the call fails.
			p_entSubtotal = null;
			if(p_entEmNo == null || p_entEmNo.EmItems == null)
			{
				return false;
			}
			int iIndex = p_entEmItem == null ? p_entEmNo.EmItems.Count : p_entEmNo.EmItems.IndexOf(p_entEmItem);
			if (iIndex < 0)
			{
				return false;
			}
			if (NewEmItemEntity(p_entEmNo, out p_entSubtotal) == false)
			{
				return false;
			}
			p_entSubtotal.EmName = "小计";
			p_entSubtotal.IsSubtotal = true;
			p_entEmNo.EmItems.Insert(iIndex, p_entSubtotal);

			int iResult = iIndex;
			EntityEmItem entItem;
			// Starts the new subtotal from the non-deleted rows back to the previous subtotal.
			// Unlike UpdateTotals, this does not check IsUseing.
			while ((iIndex = iIndex - 1) >= 0 )
			{
				entItem = p_entEmNo.EmItems[iIndex] as EntityEmItem;
				if (entItem.State == ENUM_ENTITY_STATE.deleted)
				{
					continue;
				}
				if (entItem.IsSubtotal )
				{
					break;
				}
				p_entSubtotal.TotalPrice += entItem.TotalPrice;
				p_entSubtotal.TotalPriceU += entItem.TotalPriceU;
			}
			// The next non-deleted subtotal after the insert gives up the amount now covered by
			// the new row, so block totals stay consistent. Example: with A 100, B 50 and S 150,
			// inserting before B gives the new row 100 and S 50. If no later subtotal exists,
			// nothing is adjusted.
			for(;;)
			{
				if ((iResult = iResult + 1) >= p_entEmNo.EmItems.Count)
				{
					break;
				}
				EntityEmItem entTemp = p_entEmNo.EmItems[iResult] as EntityEmItem;
				if (entTemp.State != ENUM_ENTITY_STATE.deleted && entTemp.IsSubtotal == true)
				{
					entTemp.TotalPrice -= p_entSubtotal.TotalPrice;
					entTemp.TotalPriceU -= p_entSubtotal.TotalPriceU;
					break;
				}
			}
			return true;
		}
		#endregion
		#region 实体定义

		/// <summary>
		/// 新建初始化的实体类设备材料表
		/// </summary>
		/// <param name="p_arrEntitys">BudgetId及InSerial不重复</param>
		/// <param name="p_entityEmNo"></param>
		/// <returns></returns>
		public static bool NewEmNoEntity(ArrayList p_arrEntitys, out EntityEmNo p_entityEmNo)
		{
			// The out entity is created before the id lookup, so it is non-null even when false is
			// returned. Rep4No comes from PublicFunOP.GetID over p_arrEntitys.
			p_entityEmNo = new EntityEmNo();
			p_entityEmNo.EmNo = new EmNo();
			p_entityEmNo.EmFees = new ArrayList();
			p_entityEmNo.EmItems = new ArrayList();
			p_entityEmNo.EmGroups = new ArrayList();
			p_entityEmNo.State = ENUM_ENTITY_STATE.added;
			int iSerial = 0;
			if (PublicFunOP.GetID(p_arrEntitys, out iSerial) == false)
			{
				return false;
			}
			p_entityEmNo.Rep4No = iSerial;
			p_entityEmNo.EmRate = 1.0;
			return true;
		}
		/// <param name="p_Budget"></param>
		/// <param name="p_iForeign"></param>
		/// <param name="p_iType"></param>
		/// <param name="p_strName"></param>
		/// <param name="p_entityEmNo"></param>
		/// <returns></returns>
		public static bool NewEmNoEntity(EntityBudget p_Budget, int p_iForeign, int p_iType, string p_strName, out EntityEmNo p_entityEmNo)
		{
			p_entityEmNo = null;
			// Gathers the sub-tables of all ten lists, so the new Rep4No is chosen against every
			// type at once and not only against its own list. The result of the inner call is not
			// checked.
			ArrayList arrEntitys = new ArrayList();
			if (p_Budget.EmNosAttach != null)
			{
				arrEntitys.AddRange(p_Budget.EmNosAttach);
			}
			if (p_Budget.EmNosAttachForeign != null)
			{
				arrEntitys.AddRange(p_Budget.EmNosAttachForeign);
			}
			if(p_Budget.EmNosCable != null)
			{
				arrEntitys.AddRange(p_Budget.EmNosCable);
			}
			if(p_Budget.EmNosCableForeign != null)
			{
				arrEntitys.AddRange(p_Budget.EmNosCableForeign);
			}
			if(p_Budget.EmNosMain != null)
			{
				arrEntitys.AddRange(p_Budget.EmNosMain);
			}
			if(p_Budget.EmNosMainForeign != null)
			{
				arrEntitys.AddRange(p_Budget.EmNosMainForeign);
			}
			if(p_Budget.EmNosMaterial != null)
			{
				arrEntitys.AddRange(p_Budget.EmNosMaterial);
			}
			if(p_Budget.EmNosMaterialForeign != null)
			{
				arrEntitys.AddRange(p_Budget.EmNosMaterialForeign);
			}
			if(p_Budget.EmNosTool != null)
			{
				arrEntitys.AddRange(p_Budget.EmNosTool);
			}
			if(p_Budget.EmNosToolForeign != null)
			{
				arrEntitys.AddRange(p_Budget.EmNosToolForeign);
			}
			NewEmNoEntity(arrEntitys, out p_entityEmNo);
			p_entityEmNo.Budget = p_Budget;
			p_entityEmNo.BudgetID = p_Budget.BudgetId;
			p_entityEmNo.EmForeignID = p_iForeign;
			p_entityEmNo.EmTypeId = p_iType;
			p_entityEmNo.Rep4Name = p_strName;
			// Standard fees are added only when p_iForeign is exactly 1. Each fee is added to
			// EmFees before the next is created, so the next id lookup sees it.
			if (p_iForeign == 1)
			{
				//设备材料国外才有的费用
				EntityEmFee entFee = null;
				// Type 4 gets six split transport fees in place of the single one. UpdateTotals
				// fills these from the six GroupId bases.
				if(p_iType == 4)
				{//光电缆，再次细分运杂费
					if (NewEmFeeEntity(p_entityEmNo, out entFee) == true)
					{
						entFee.FeeName = "运杂费(光缆)";
						entFee.Reserve1 = m_strTransFiberFeeFlag;
						p_entityEmNo.EmFees.Add(entFee);
					}
					if (NewEmFeeEntity(p_entityEmNo, out entFee) == true)
					{
						entFee.FeeName = "运杂费(电缆)";
						entFee.Reserve1 = m_strTransCableFeeFlag;
						p_entityEmNo.EmFees.Add(entFee);
					}
					if (NewEmFeeEntity(p_entityEmNo, out entFee) == true)
					{
						entFee.FeeName = "运杂费(钢材及其他)";
						entFee.Reserve1 = m_strTransOtherFeeFlag;
						p_entityEmNo.EmFees.Add(entFee);
					}
					if (NewEmFeeEntity(p_entityEmNo, out entFee) == true)
					{
						entFee.FeeName = "运杂费(塑料及其制品)";
						entFee.Reserve1 = m_strTransPlasticFeeFlag;
						p_entityEmNo.EmFees.Add(entFee);
					}
					if (NewEmFeeEntity(p_entityEmNo, out entFee) == true)
					{
						entFee.FeeName = "运杂费(木材及其制品)";
						entFee.Reserve1 = m_strTransWoodFeeFlag;
						p_entityEmNo.EmFees.Add(entFee);
					}
					if (NewEmFeeEntity(p_entityEmNo, out entFee) == true)
					{
						entFee.FeeName = "运杂费(水泥及其制品)";
						entFee.Reserve1 = m_strTransCementFeeFlag;
						p_entityEmNo.EmFees.Add(entFee);
					}
				}
				else if (NewEmFeeEntity(p_entityEmNo, out entFee) == true)
				{
					entFee.FeeName = "运杂费";
					entFee.Reserve1 = m_strTransFeeFlag;
					p_entityEmNo.EmFees.Add(entFee);
				}
				if (NewEmFeeEntity(p_entityEmNo, out entFee) == true)
				{
					entFee.FeeName = "运输保险费";
					entFee.Reserve1 = m_strPremiumFeeFlag;
					p_entityEmNo.EmFees.Add(entFee);
				}
				if (NewEmFeeEntity(p_entityEmNo, out entFee) == true)
				{
					entFee.FeeName = "采购及保管费";
					entFee.Reserve1 = m_strKeepFeeFlag;
					p_entityEmNo.EmFees.Add(entFee);
				}
				if (NewEmFeeEntity(p_entityEmNo, out entFee) == true)
				{
					entFee.FeeName = "采购代理服务费";
					entFee.Reserve1 = m_strPoundageFeeFlag;
					p_entityEmNo.EmFees.Add(entFee);
				}
			}
			return true;
		}
		/// <summary>
		/// 新建初始化的实体类设备材料表项
		/// </summary>
		/// <param name="p_entityEmItem"></param>
		/// <param name="p_arrEntitys"></param>
		/// <returns></returns>
		public static bool NewEmItemEntity(ArrayList p_arrEntitys, out EntityEmItem p_entityEmItem)
		{
			// Takes its InSerial from GetID over the list. When the list is not empty, the owner
			// and Rep4No are taken from its first element, which is assumed to be an EntityEmItem.
			// The new item is not added to the list.
			p_entityEmItem = new EntityEmItem(); 
			p_entityEmItem.EmItem = new EmItem();
			int iSerial = 0;
			if(PublicFunOP.GetID(p_arrEntitys, out iSerial) == false)
			{
				return false;
			}
			p_entityEmItem.InSerial = iSerial;
			p_entityEmItem.State = ENUM_ENTITY_STATE.added;
			p_entityEmItem.AdjValue = 1.0;
			if (p_arrEntitys.Count > 0)
			{
				EntityEmItem entTemp = (EntityEmItem)(p_arrEntitys[0]);
				p_entityEmItem.EntityEmNo = entTemp.EntityEmNo;
				p_entityEmItem.Rep4No = p_entityEmItem.EntityEmNo.Rep4No;
			}
			return true;
		}
		/// <summary>
		/// 新建初始化的实体类设备材料表项
		/// </summary>
		/// <param name="p_EEmNo"></param>
		/// <param name="p_entityEmItem"></param>
		/// <returns></returns>
		public static bool NewEmItemEntity(EntityEmNo p_EEmNo, out EntityEmItem p_entityEmItem)
		{
			// Sets the owner fields and IsUseing on the item, but does not add it to EmItems:
			// NewSubtotal and UpdateEmItemsMaterial insert it themselves.
			p_entityEmItem = null;
			ArrayList arrEntitys = p_EEmNo.EmItems;
			NewEmItemEntity(arrEntitys,out p_entityEmItem);
			p_entityEmItem.EntityEmNo = p_EEmNo;
			p_entityEmItem.BudgetID = p_EEmNo.BudgetID;
			p_entityEmItem.Rep4No = p_EEmNo.Rep4No;
			p_entityEmItem.IsUseing = true;
			return true;
		}
		/// <summary>
		/// 以参照值的属性新建初始化的实体类设备材料表项
		/// </summary>
		/// <param name="p_entEmNo"></param>
		/// <param name="p_entEmItemSource"></param>
		/// <param name="p_entEmItem"></param>
		/// <returns></returns>
		public static bool NewEmItemEntity(EntityEmNo p_entEmNo, EntityEmItem p_entEmItemSource, out EntityEmItem p_entEmItem)
		{
			p_entEmItem = null;
			if (p_entEmItemSource == null)
			{
				return false;
			}
			// Takes its new InSerial from the target's own item list and its Rep4No from the
			// target.
			return CopyEmItemEntity(p_entEmNo.EmItems, p_entEmItemSource, p_entEmNo.Rep4No, out p_entEmItem);
		}
		/// <summary>
		/// 新建初始化的实体类设备材料表项
		/// </summary>
		/// <param name="p_EEmNo"></param>
		/// <param name="p_entManDayTemp"></param>
		/// <param name="p_entityEmItem"></param>
		/// <returns></returns>
		public static bool NewEmItemEntity(EntityEmNo p_EEmNo, EntityProjManDayTemp p_entManDayTemp, out EntityEmItem p_entityEmItem)
		{
			p_entityEmItem = null;
			if(p_entManDayTemp == null)
			{
				return false;
			}
			if(NewEmItemEntity(p_EEmNo, out p_entityEmItem) == false)
			{
				return false;
			}
			// The new item is summed (IsSumValue), and its starting amount is that of this single
			// temp. UpdateEmItemsMaterial adds any further temps with the same name, standard and
			// unit.
			p_entityEmItem.Amout = p_entManDayTemp.Amount;
			p_entityEmItem.EmName = p_entManDayTemp.EmName;
			p_entityEmItem.MetricUnit = p_entManDayTemp.MetricUnit;
			p_entityEmItem.Standard = p_entManDayTemp.Standard;
			p_entityEmItem.IsSumValue = true;
			//在编码表数据中查找与之相关的对象
			EntityCodeEquiMaterial entEM = null;
			// Looks the catalog up by the budget's TypeId together with name, standard and unit.
			// With no match, EmId is -1, the texts are empty and both prices are 0.
			CodeEquiMaterialOP.GetMaterialByInfos(p_EEmNo.Budget.TypeId, p_entManDayTemp.EmName, p_entManDayTemp.Standard, p_entManDayTemp.MetricUnit, out entEM);
			p_entityEmItem.EmId = entEM == null ? -1 : entEM.EmID;
			p_entityEmItem.EmNameE = entEM == null ? "" : entEM.EmNameE;
			p_entityEmItem.Notes = entEM == null ? "" : entEM.Notes;
			p_entityEmItem.Price = entEM == null ? 0 : entEM.EmPrice;
			p_entityEmItem.PriceU = entEM == null ? 0 : entEM.EmPrice;
			//设备材料编码表没有信息，则设定为“建筑工程”组//用于在自动更新“主材费”的时候
			if (entEM != null)
			{
				// CateNo1 is parsed with Convert.ToInt32, so non-numeric text throws a
				// FormatException. An empty value, or no catalog entry, falls back to 20012, which
				// UpdateTotals also uses as its default transport base.
				if (entEM.CateNo1 != null && entEM.CateNo1.Trim() != "")
				{
					p_entityEmItem.GroupId = Convert.ToInt32(entEM.CateNo1);
				}
				else
				{
					p_entityEmItem.GroupId = 20012;//建筑工程
				}
			}
			else
			{
				p_entityEmItem.GroupId = 20012;//建筑工程
			}
			return true;
		}
		/// <summary>
		/// 新建设备材料表项
		/// </summary>
		/// <param name="p_ECodeEM"></param>
		/// <param name="p_EEmNo"></param>
		/// <param name="p_entityEmItem"></param>
		/// <returns></returns>
		public static bool NewEmItemEntity(EntityCodeEquiMaterial p_ECodeEM, EntityEmNo p_EEmNo, out EntityEmItem p_entityEmItem)
		{
			p_entityEmItem = null;
			// PriceU is not set here, and GroupId keeps its default when CateNo1 is empty.
			NewEmItemEntity(p_EEmNo, out p_entityEmItem);
			p_entityEmItem.EmId = p_ECodeEM.EmID;
			p_entityEmItem.Price = p_ECodeEM.EmPrice;
			p_entityEmItem.MetricUnit = p_ECodeEM.MetricUnit;
			p_entityEmItem.EmName = p_ECodeEM.EmName;
			p_entityEmItem.EmNameE = p_ECodeEM.EmNameE;
			p_entityEmItem.Standard = p_ECodeEM.Standard;
			p_entityEmItem.MetricUnit = p_ECodeEM.MetricUnit;
			p_entityEmItem.Notes = p_ECodeEM.Notes;
			if (p_ECodeEM.CateNo1 != null && p_ECodeEM.CateNo1.Trim() != "")
			{
				p_entityEmItem.GroupId = Convert.ToInt32(p_ECodeEM.CateNo1);
			}
			return true;
		}
		/// <summary>
		/// 新建初始化的实体类设备材料附加费
		/// </summary>
		/// <param name="p_arrEntitys"></param>
		/// <param name="p_entityEmFee"></param>
		/// <returns></returns>
		public static bool NewEmFeeEntity(ArrayList p_arrEntitys, out EntityEmFee p_entityEmFee)
		{
			p_entityEmFee = new EntityEmFee();
			p_entityEmFee.EmFee = new EmFee();
			int iEmFeeId = 0;
			if(PublicFunOP.GetID(p_arrEntitys, out iEmFeeId) == false)
			{
				return false;
			}
			p_entityEmFee.EmFeeId = iEmFeeId;
			p_entityEmFee.State = ENUM_ENTITY_STATE.added;
			return true;
		}
		/// <summary>
		/// 新建设备材料表附加费
		/// </summary>
		/// <param name="p_eEmNo"></param>
		/// <param name="p_entityEmFe"></param>
		/// <returns></returns>
		public static bool NewEmFeeEntity(EntityEmNo p_eEmNo, out EntityEmFee p_entityEmFe)
		{
			// As with items, the new fee is not added to EmFees; the caller adds it.
			p_entityEmFe = null;
			ArrayList arrEntitys = p_eEmNo.EmFees;
			NewEmFeeEntity(arrEntitys, out p_entityEmFe);
			p_entityEmFe.EntityEmNo = p_eEmNo;
			p_entityEmFe.BudgetID = p_eEmNo.BudgetID;
			p_entityEmFe.Rep4No = p_eEmNo.Rep4No;//仅仅建立设备材料表附加费，为了在自动更新“运杂费=6*（8）”用
			return true;
		}
		/// <summary>
		/// 以参考实体属性新建附加费
		/// </summary>
		/// <param name="p_entEmNo"></param>
		/// <param name="p_entEmFeeSource"></param>
		/// <param name="p_entEmFee"></param>
		/// <returns></returns>
		public static bool NewEmFeeEntity(EntityEmNo p_entEmNo, EntityEmFee p_entEmFeeSource, out EntityEmFee p_entEmFee)
		{
			p_entEmFee = null;
			if (p_entEmFeeSource == null)
			{
				return false;
			}
			if (NewEmFeeEntity(p_entEmNo, out p_entEmFee) == false)
			{
				return false;
			}
			// Reserve1 and Reserve2 are not copied. A fee copied this way carries no flag, so
			// UpdateTotals never recomputes it. CopyEmFeeEntity does copy both fields.
			p_entEmFee.FeeName = p_entEmFeeSource.FeeName;
			p_entEmFee.FeeRateName = p_entEmFeeSource.FeeRateName;
			p_entEmFee.FeeBaseName = p_entEmFeeSource.FeeBaseName;
			p_entEmFee.FeeBaseValue = p_entEmFeeSource.FeeBaseValue;
			p_entEmFee.FeeRateValue = p_entEmFeeSource.FeeRateValue;
			p_entEmFee.FeeValue = p_entEmFeeSource.FeeValue;
			p_entEmFee.Notes = p_entEmFeeSource.Notes;
			p_entEmFee.FeeDeponOn = p_entEmFeeSource.FeeDeponOn;
			return true;
		}
		/// <summary>
		/// 新建初始化的实体类设备材料表项的组
		/// </summary>
		/// <param name="p_arrEntitys">BudgetId及GroupId不重复</param>
		/// <param name="p_entityEmGroup"></param>
		/// <returns></returns>
		public static bool NewEmGroupEntity(ArrayList p_arrEntitys, out EntityEmGroup p_entityEmGroup)
		{
			// Gives the group a placeholder owner and takes GroupId from GetID over the list. The
			// EntityEmNo overload then replaces the placeholder with the real owner.
			p_entityEmGroup = new EntityEmGroup();
			p_entityEmGroup.EmGroup = new EmGroup();
			p_entityEmGroup.EntityEmNo = new EntityEmNo();
			int iSerial = 0;
			if (PublicFunOP.GetID(p_arrEntitys, out iSerial) == false)
			{
				return false;
			}
			p_entityEmGroup.GroupId = iSerial;
			p_entityEmGroup.State = ENUM_ENTITY_STATE.added;
			return true;
		}
		/// <summary>
		/// 设备材料表项中的组，BudgetID，Rep4No属性与产生它的源表对象相同
		/// </summary>
		/// <param name="p_eEmNo"></param>
		/// <param name="p_entityEmGroup"></param>
		/// <returns></returns>
		public static bool NewEmGroupEntity(EntityEmNo p_eEmNo, out EntityEmGroup p_entityEmGroup)
		{
			p_entityEmGroup = null;
			ArrayList arrEntitys = p_eEmNo.EmGroups;
			NewEmGroupEntity(arrEntitys, out p_entityEmGroup);
			p_entityEmGroup.EntityEmNo = p_eEmNo;
			p_entityEmGroup.BudgetID = p_eEmNo.BudgetID;
			p_entityEmGroup.Rep4No = p_eEmNo.Rep4No;
			return true;
		}
		/// <summary>
		/// 新建独立组
		/// </summary>
		/// <param name="p_EmGroup"></param>
		/// <returns></returns>
		public static bool NewEmGroupEntity(ref EntityEmGroup p_EmGroup)
		{
			// Gives the standalone group no id; only the placeholder parts and the added state are
			// set.
			p_EmGroup = new EntityEmGroup();
			p_EmGroup.EmGroup = new EmGroup();
			p_EmGroup.EntityEmNo = new EntityEmNo();
			p_EmGroup.State = ENUM_ENTITY_STATE.added;
			return true;
		}
		#endregion
		#region 复制实体
		/// <summary>
		/// 复制设备材料表子表
		/// </summary>
		/// <param name="p_arrEntitys"></param>
		/// <param name="p_entityEmNo"></param>
		/// <param name="p_entityCopyEmNo"></param>
		/// <returns></returns>
		public static bool CopyEmNoEntity(ArrayList p_arrEntitys, EntityEmNo p_entityEmNo, out EntityEmNo p_entityCopyEmNo)
		{
			p_entityCopyEmNo = null;
			if(p_entityEmNo == null)
			{
				return false;
			}
			// The copy gets a Rep4No that is new within p_arrEntitys. The copy is not added to
			// that list; the caller must add it.
			NewEmNoEntity(p_arrEntitys, out p_entityCopyEmNo);

			#region 名称特殊处理

			string strTempName = "";
			bool isRename = true;
			int iCount = 1;
			// Picks the smallest n for which "name(n)" is not yet used in p_arrEntitys. Example:
			// copying "A" when "A(1)" exists yields "A(2)".
			while (isRename)
			{
				strTempName = p_entityEmNo.Rep4Name + "(" + iCount.ToString() + ")";
				isRename = false;
				foreach (EntityEmNo entEmNo1 in p_arrEntitys)
				{
					if (entEmNo1.Rep4Name == strTempName)
					{
						iCount++;
						isRename = true;
						break;
					}
					else
					{
						isRename = false;
					}
				}
			}
			p_entityCopyEmNo.Rep4Name = strTempName;
			#endregion

			// Totals are taken over as stored and are not recomputed.
			p_entityCopyEmNo.AtotalPrice = p_entityEmNo.AtotalPrice;
			p_entityCopyEmNo.AtotalPriceU = p_entityEmNo.AtotalPriceU;
			p_entityCopyEmNo.BudgetID = p_entityEmNo.BudgetID;
			p_entityCopyEmNo.CTotalPrice = p_entityEmNo.CTotalPrice;
			p_entityCopyEmNo.CTotalPriceU = p_entityEmNo.CTotalPriceU;
			p_entityCopyEmNo.EmForeignID = p_entityEmNo.EmForeignID;
			p_entityCopyEmNo.EmRate = p_entityEmNo.EmRate;
			p_entityCopyEmNo.EmTypeId = p_entityEmNo.EmTypeId;
			p_entityCopyEmNo.FeeTotalValue = p_entityEmNo.FeeTotalValue;
			p_entityCopyEmNo.FeeTotalValueU = p_entityEmNo.FeeTotalValueU;
			p_entityCopyEmNo.IsFixCTotalPrice = p_entityEmNo.IsFixCTotalPrice;
			p_entityCopyEmNo.StotalPrice = p_entityEmNo.StotalPrice;
			p_entityCopyEmNo.StotalPriceU = p_entityEmNo.StotalPriceU;
			EntityEmItem entItemCopy = null;
			for(int i = 0, j = p_entityEmNo.EmItems.Count; i < j; i++)
			{
				EntityEmItem entItem = p_entityEmNo.EmItems[i] as EntityEmItem;
				if (entItem.State == ENUM_ENTITY_STATE.deleted)
				{
					continue;
				}
				// Each non-deleted item gets a new InSerial drawn against the copy's growing list.
				// IsSumValue is not copied, so copied items are plain items with no link to
				// man-day temps.
				CopyEmItemEntity(p_entityCopyEmNo.EmItems, entItem, out entItemCopy);
				entItemCopy.Rep4No = p_entityCopyEmNo.Rep4No;
				entItemCopy.EntityEmNo = p_entityCopyEmNo;
				p_entityCopyEmNo.EmItems.Add(entItemCopy);
			}
			EntityEmGroup entItemGCopy = null;
			for (int i = 0, j = p_entityEmNo.EmGroups.Count; i < j; i++)
			{
				EntityEmGroup entItemG = p_entityEmNo.EmGroups[i] as EntityEmGroup;
				if (entItemG.State == ENUM_ENTITY_STATE.deleted)
				{
					continue;
				}
				// A copied group keeps its GroupId, so items copied with the same GroupId still
				// refer to it.
				entItemGCopy = new EntityEmGroup();
				entItemGCopy.BudgetID = entItemG.BudgetID;
				entItemGCopy.GroupId = entItemG.GroupId;
				entItemGCopy.GroupName = entItemG.GroupName;
				entItemGCopy.Rep4No = p_entityCopyEmNo.Rep4No;
				entItemGCopy.State = ENUM_ENTITY_STATE.added;
				entItemGCopy.StotalPrice = entItemG.StotalPrice;
				entItemGCopy.StotalPriceU = entItemG.StotalPriceU;
				entItemGCopy.CTotalPrice = entItemG.CTotalPrice;
				entItemGCopy.CTotalPriceU = entItemG.CTotalPriceU;
				p_entityCopyEmNo.EmGroups.Add(entItemGCopy);
			}
			EntityEmFee entFeeCopy = null;
			for (int i = 0, j = p_entityEmNo.EmFees.Count; i < j; i++)
			{
				EntityEmFee entFee = p_entityEmNo.EmFees[i] as EntityEmFee;
				if (entFee.State == ENUM_ENTITY_STATE.deleted)
				{
					continue;
				}
				// CopyEmFeeEntity keeps the Reserve flags, so UpdateTotals still recognizes the
				// copied fees.
				CopyEmFeeEntity(p_entityCopyEmNo.EmFees, entFee, out entFeeCopy);
				entFeeCopy.Rep4No = p_entityCopyEmNo.Rep4No;
				p_entityCopyEmNo.EmFees.Add(entFeeCopy);
			}
			return true;
		}
		/// <summary>
		/// 复制设备材料表项
		/// </summary>
		/// <param name="p_arrEntitys"></param>
		/// <param name="p_entityEmItem"></param>
		/// <param name="p_entityCopyEmItem"></param>
		/// <returns></returns>
		private static bool CopyEmItemEntity(ArrayList p_arrEntitys, EntityEmItem p_entityEmItem, out EntityEmItem p_entityCopyEmItem)
		{
			p_entityCopyEmItem = null;
			// When the list is empty, the owner stays null and gets a placeholder EntityEmNo.
			// Otherwise the owner is taken from the list's first element. IsSumValue is not among
			// the copied fields.
			NewEmItemEntity(p_arrEntitys, out p_entityCopyEmItem);
			if (p_entityCopyEmItem.EmItem == null)
			{
				p_entityCopyEmItem.EmItem = new EmItem();
			}
			if (p_entityCopyEmItem.EntityEmNo == null)
			{
				p_entityCopyEmItem.EntityEmNo = new EntityEmNo();
			}
			p_entityCopyEmItem.BudgetID = p_entityEmItem.BudgetID;
			p_entityCopyEmItem.EmId = p_entityEmItem.EmId;
			p_entityCopyEmItem.AdjValue = p_entityEmItem.AdjValue;
			p_entityCopyEmItem.Amout = p_entityEmItem.Amout;
			p_entityCopyEmItem.DisplayNo = p_entityEmItem.DisplayNo;
			p_entityCopyEmItem.EmName = p_entityEmItem.EmName;
			p_entityCopyEmItem.EmNameE = p_entityEmItem.EmNameE;
			p_entityCopyEmItem.GroupId = p_entityEmItem.GroupId;
			p_entityCopyEmItem.IsUseing = p_entityEmItem.IsUseing;
			p_entityCopyEmItem.MetricUnit = p_entityEmItem.MetricUnit;
			p_entityCopyEmItem.Notes = p_entityEmItem.Notes;
			p_entityCopyEmItem.Price = p_entityEmItem.Price;
			p_entityCopyEmItem.PriceU = p_entityEmItem.PriceU;
			p_entityCopyEmItem.Standard = p_entityEmItem.Standard;
			p_entityCopyEmItem.TotalPrice = p_entityEmItem.TotalPrice;
			p_entityCopyEmItem.TotalPriceU = p_entityEmItem.TotalPriceU;
			p_entityCopyEmItem.IsSubtotal = p_entityEmItem.IsSubtotal;
			return true;
		}
		/// <summary>
		/// 复制设备材料表项
		/// </summary>
		/// <param name="p_arrEntitys"></param>
		/// <param name="p_entityEmItem"></param>
		/// <param name="p_iRepNo"></param>
		/// <param name="p_entityCopyEmItem"></param>
		/// <returns></returns>
		private static bool CopyEmItemEntity(ArrayList p_arrEntitys, EntityEmItem p_entityEmItem, int p_iRepNo, out EntityEmItem p_entityCopyEmItem)
		{
			p_entityCopyEmItem = null;
			// Differs from the overload above only in setting Rep4No explicitly. The owner still
			// comes from the list's first element or from a placeholder.
			NewEmItemEntity(p_arrEntitys, out p_entityCopyEmItem);
			if (p_entityCopyEmItem.EmItem == null)
			{
				p_entityCopyEmItem.EmItem = new EmItem();
			}
			if (p_entityCopyEmItem.EntityEmNo == null)
			{
				p_entityCopyEmItem.EntityEmNo = new EntityEmNo();
			}
			p_entityCopyEmItem.BudgetID = p_entityEmItem.BudgetID;
			p_entityCopyEmItem.EmId = p_entityEmItem.EmId;
			p_entityCopyEmItem.AdjValue = p_entityEmItem.AdjValue;
			p_entityCopyEmItem.Amout = p_entityEmItem.Amout;
			p_entityCopyEmItem.DisplayNo = p_entityEmItem.DisplayNo;
			p_entityCopyEmItem.EmName = p_entityEmItem.EmName;
			p_entityCopyEmItem.EmNameE = p_entityEmItem.EmNameE;
			p_entityCopyEmItem.GroupId = p_entityEmItem.GroupId;
			p_entityCopyEmItem.IsUseing = p_entityEmItem.IsUseing;
			p_entityCopyEmItem.MetricUnit = p_entityEmItem.MetricUnit;
			p_entityCopyEmItem.Notes = p_entityEmItem.Notes;
			p_entityCopyEmItem.Price = p_entityEmItem.Price;
			p_entityCopyEmItem.PriceU = p_entityEmItem.PriceU;
			p_entityCopyEmItem.Standard = p_entityEmItem.Standard;
			p_entityCopyEmItem.TotalPrice = p_entityEmItem.TotalPrice;
			p_entityCopyEmItem.TotalPriceU = p_entityEmItem.TotalPriceU;
			p_entityCopyEmItem.IsSubtotal = p_entityEmItem.IsSubtotal;
			p_entityCopyEmItem.Rep4No = p_iRepNo;
			return true;
		}
		/// <summary>
		/// 复制设备材料附加费实体
		/// </summary>
		/// <param name="p_arrEntitys"></param>
		/// <param name="p_entityEmFee"></param>
		/// <param name="p_entityCopyEmFee"></param>
		/// <returns></returns>
		private static bool CopyEmFeeEntity(ArrayList p_arrEntitys, EntityEmFee p_entityEmFee, out  EntityEmFee p_entityCopyEmFee)
		{
			p_entityCopyEmFee = null;
			// The id is drawn against p_arrEntitys. Reserve1 and Reserve2 are copied, so the
			// flag-based fee updates still find this fee.
			NewEmFeeEntity(p_arrEntitys, out p_entityCopyEmFee);
			if (p_entityCopyEmFee.EmFee == null)
			{
				p_entityCopyEmFee.EmFee = new EmFee();
			}
			p_entityCopyEmFee.BudgetID = p_entityEmFee.BudgetID;
			p_entityCopyEmFee.FeeName = p_entityEmFee.FeeName;
			p_entityCopyEmFee.FeeRateName = p_entityEmFee.FeeRateName;
			p_entityCopyEmFee.FeeBaseName = p_entityEmFee.FeeBaseName;
			p_entityCopyEmFee.FeeBaseValue = p_entityEmFee.FeeBaseValue;
			p_entityCopyEmFee.FeeRateValue = p_entityEmFee.FeeRateValue;
			p_entityCopyEmFee.Notes = p_entityEmFee.Notes;
			p_entityCopyEmFee.FeeDeponOn = p_entityEmFee.FeeDeponOn;
			p_entityCopyEmFee.FeeValue = p_entityEmFee.FeeValue;
			p_entityCopyEmFee.Reserve1 = p_entityEmFee.Reserve1;
			p_entityCopyEmFee.Reserve2 = p_entityEmFee.Reserve2;
			return true;
		}
		#endregion
		#region 算法

		/// <summary>
		/// 自动为设备材料表为按工日计算的数据进行细分，将某个相同的组统一起来
		/// </summary>
		/// <returns></returns>
		public bool AutoSubtotalMaterial()
		{
			if (Budget == null)
			{
				return false;
			}
			// Uses &= and not &&, so all four lists are processed even after one fails. A null
			// list makes the result false. Only the material and cable lists, domestic and
			// foreign, are regrouped.
			bool isSucceed = true;
			isSucceed &= AutoSubtotalMaterial(Budget.EmNosMaterial);
			isSucceed &= AutoSubtotalMaterial(Budget.EmNosMaterialForeign);
			isSucceed &= AutoSubtotalMaterial(Budget.EmNosCable);
			isSucceed &= AutoSubtotalMaterial(Budget.EmNosCableForeign);
			return isSucceed;
		}
		/// <summary>
		/// 自动为设备材料表为按工日计算的数据进行细分，将某个相同的组统一起来
		/// </summary>
		/// <param name="p_arrEmNos"></param>
		/// <returns></returns>
		private static bool AutoSubtotalMaterial(ArrayList p_arrEmNos)
		{
			if (p_arrEmNos == null)
			{
				return false;
			}
			bool isSucceed = true;
			foreach (EntityEmNo entEmNo in p_arrEmNos)
			{
				isSucceed &= AutoSubtotalMaterial(entEmNo);
			}
			return isSucceed;
		}
		/// <summary>
		/// 自动为设备材料表为按工日计算的数据进行细分，将某个相同的组统一起来
		/// </summary>
		/// <param name="p_entEmNo"></param>
		/// <returns></returns>
		private static bool AutoSubtotalMaterial(EntityEmNo p_entEmNo)
		{
			if (p_entEmNo == null)
			{
				return false;
			}
			if (p_entEmNo.EmItems == null)
			{
				return false;
			}
			if (p_entEmNo.EmItems.Count <= 0)
			{
				return true;
			}

			//可能人为改变了数据状态，则要检查组与项的状态，确保项与组状态的合理性，特别是小计的处理
			//小计的计算是根据 GroupId相同定位的，但是用户可能修改组的状态，导致数据不正确
			#region 去掉全部小计的项
			//去掉全部小计的项
			for (int j = 0; j < p_entEmNo.EmItems.Count; j++)
			{
				EntityEmItem entEmItem = p_entEmNo.EmItems[j] as EntityEmItem;
				if (entEmItem.State == ENUM_ENTITY_STATE.deleted)
				{
					continue;
				}
				if (entEmItem.IsSubtotal)
				{
					// j is stepped back for added rows, so that when a removal shortens the list,
					// the row moving into slot j is still visited.
					if (entEmItem.State == ENUM_ENTITY_STATE.added)
					{
						j--;
					}
					Table3OP.DeleteTBObject(p_entEmNo.EmItems, entEmItem);
				}
			}
			#endregion
			#region 对项按照组ID进行排序
			int iCount = p_entEmNo.EmItems.Count;
			// Stable grouping: each pass pulls every later row with the same GroupId up to
			// directly after the current block, so groups keep the order of their first
			// appearance. Example: 5,7,5,9,7 becomes 5,5,7,7,9. Deleted rows are moved too.
			for (int i = 0; i < iCount; )
			{
				int iGroupId = (p_entEmNo.EmItems[i] as EntityEmItem).GroupId;
				i++;
				for (int j = i; j < iCount; j++)
				{
					EntityEmItem entEmItemTemp = p_entEmNo.EmItems[j] as EntityEmItem;
					int iGroupIdTemp = entEmItemTemp.GroupId;
					if (iGroupIdTemp == iGroupId)
					{
						p_entEmNo.EmItems.RemoveAt(j);
						p_entEmNo.EmItems.Insert(i, entEmItemTemp);
						i++;
					}
				}
			}
			#endregion
			#region 添加小计行
			EntityEmItem entEmItemFirst = p_entEmNo.EmItems[0] as EntityEmItem;//以第一个组标志起点
			int iFirstGroupId = entEmItemFirst.GroupId;
			int iCountGS = (entEmItemFirst.State == ENUM_ENTITY_STATE.deleted) ? 0 : 1;
			//循环体，判断此项属于哪个类别
			EntityEmItem entEmItemSubtotal;
			// At each change of GroupId, a subtotal is inserted before the first row of the new
			// group, provided the previous group had a non-deleted row. i++ then steps past the
			// row that the insert pushed forward.
			for (int i = 1; i < p_entEmNo.EmItems.Count; i++)
			{
				EntityEmItem entEmItem = p_entEmNo.EmItems[i] as EntityEmItem;
				if (entEmItem.State == ENUM_ENTITY_STATE.deleted)
				{
					continue;
				}
				if (iFirstGroupId == entEmItem.GroupId)
				{
					iCountGS++;
				}
				else //只有分组不同时加小计//这样就不去管前面一组的状态了
				{
					if ( iCountGS > 0 && NewSubtotal(p_entEmNo, entEmItem, out entEmItemSubtotal) == true)
					{
						i++;
					}
					iFirstGroupId = entEmItem.GroupId;
					iCountGS = 1;
				}
			}
			//最后一组要补回
			NewSubtotal(p_entEmNo, null, out entEmItemSubtotal);
			//设置小计名称
			string strGroupId = "";
			// Each subtotal is named from the GroupId of the nearest earlier non-subtotal row,
			// deleted rows included, as looked up in the shared type list by CodeId. With no match
			// the row keeps its plain name.
			for (int i = 0; i < p_entEmNo.EmItems.Count; i++)
			{
				EntityEmItem entEmItem = p_entEmNo.EmItems[i] as EntityEmItem;
				if (entEmItem.IsSubtotal == true)
				{
					for (int j = 0; j < _arrEmTypes.Count; j++)
					{
						EntityCodeItem temp = _arrEmTypes[j] as EntityCodeItem;
						if(strGroupId == temp.CodeId.ToString())
						{
							entEmItem.EmName = "小计(" + temp.CodeItemName + ")";
							break;
						}
					}
				}
				else
				{
					strGroupId = entEmItem.GroupId.ToString();
				}
			}
			#endregion
			return true;
		}
		/// <summary>
		/// 更新设备材料表中与主材依赖的设备材料项的信息
		/// 可能会增加，修改，删除设备材料项中的项
		/// </summary>
		/// <returns></returns>
		public bool UpdateEmItemsMaterial()
		{
			// Works only on the domestic material list (EmNosMaterial). The amount of every summed
			// item is reset to 0 and then rebuilt from the man-day temps.
			if(Budget == null)
			{
				return false;
			}
			//将主材表中所有建设项中的所有项数量置为0
			for(int i = 0, j = Budget.EmNosMaterial.Count; i < j; i++)
			{
				EntityEmNo entEmNo = Budget.EmNosMaterial[i] as EntityEmNo;
				for (int iItem = 0, jItem = entEmNo.EmItems.Count; iItem < jItem; iItem++)
				{
					EntityEmItem entEmItem = entEmNo.EmItems[iItem] as EntityEmItem;
					if (entEmItem.IsSumValue == true)
					{
						entEmItem.Amout = 0;
					}
				}
			}
			//统计计算
			for (int iNo = 0, jNo = Budget.ProjManDayNos.Count; iNo < jNo; iNo++)
			{
				EntityProjManDayNo entNo = Budget.ProjManDayNos[iNo] as EntityProjManDayNo;
				//在Budget.EmNosMaterial中寻找是否有此编号的设备材料表
				EntityEmNo entEmNo = null;
				foreach (EntityEmNo entEmNoTemp in Budget.EmNosMaterial)
				{
					if (entEmNoTemp.Rep4No == entNo.Rep4No)
					{
						entEmNo = entEmNoTemp;
						break;
					}
				}
				// A man-day sub-table with no material sub-table of the same Rep4No feeds the
				// first material sub-table.
				if (entEmNo == null)
				{
					entEmNo = Budget.EmNosMaterial[0] as EntityEmNo;
				}
				for (int i = 0, j = entNo.ProjManDays.Count; i < j; i++)
				{
					EntityManDay entDay = entNo.ProjManDays[i] as EntityManDay;//工日临时费
					for (int k = 0, l = entDay.ProjManDayTemps.Count; k < l; k++)
					{
						EntityProjManDayTemp entTemp = entDay.ProjManDayTemps[k] as EntityProjManDayTemp;
						EntityEmItem entItem = null;
						if (entTemp.State == ENUM_ENTITY_STATE.deleted)
						{
							continue;
						}
						// Matches on name, standard and unit together, among summed items only.
						// Deleted items are not skipped: a matched item that is not newly added is
						// set to modified, even if it was deleted.
						for (int m = 0, n = entEmNo.EmItems.Count; m < n; m++)
						{
							EntityEmItem entItemTemp = entEmNo.EmItems[m] as EntityEmItem;
							if (entItemTemp.IsSumValue == false)
							{
								continue;
							}
							if (entItemTemp.EmName == entTemp.EmName
								&& entItemTemp.Standard == entTemp.Standard
								&& entItemTemp.MetricUnit == entTemp.MetricUnit)
							{
								entItem = entItemTemp;
								if (entItem.State == ENUM_ENTITY_STATE.added)
								{
									break;
								}
								entItem.State = ENUM_ENTITY_STATE.modified;
								break;
							}
						}
						if (entItem == null)
						{
							NewEmItemEntity(entEmNo, entTemp, out entItem);
							entEmNo.EmItems.Add(entItem);
						}
						else
						{
							entItem.Amout += entTemp.Amount;
						}
						// Example: temps of 3 and 2 at a price of 40 with AdjValue 1.0 give Amout
						// 5 and TotalPrice 200.
						entItem.TotalPrice = entItem.Amout * entItem.Price * entItem.AdjValue;
						// Stores the link that GetSourceManDays and DeleteEmItem later follow.
						entTemp.Inserial = entItem.InSerial;
					}
				}
			}
			//更新设备材料表子表，更新小计数据//设备材料项数为0时//有些数据丢失带来的错误数据
			for (int i = 0, j = Budget.EmNosMaterial.Count; i < j; i++)
			{
				EntityEmNo entEmNo = Budget.EmNosMaterial[i] as EntityEmNo;
				if (entEmNo.State == ENUM_ENTITY_STATE.deleted)
				{
					continue;
				}
				for (int m = 0; m < entEmNo.EmItems.Count; m++)
				{
					EntityEmItem entItemTemp = entEmNo.EmItems[m] as EntityEmItem;
					if (entItemTemp.IsSubtotal == true)
					{
						continue;
					}
					// Summed items that no temp fed are still at the exact 0 set above. Added ones
					// are removed from the list, with m stepped back; the rest are marked deleted.
					if (entItemTemp.IsSumValue == true && entItemTemp.Amout == 0)
					{
						if (entItemTemp.State == ENUM_ENTITY_STATE.added)
						{
							entEmNo.EmItems.RemoveAt(m);
							m--;
						}
						else
						{
							entItemTemp.State = ENUM_ENTITY_STATE.deleted;
						}
					}
				}
				// The result of UpdateTotals is not checked. The grand total below is then taken
				// from the refreshed AtotalPrice values.
				UpdateTotals(entEmNo, EmNoTypes.主材国内);
			}
			//更新合计
			double dTotal = 0;
			return UpdateTotalAll(EmNoTypes.主材国内, out dTotal);
		}
		/// <summary>
		/// 检查并删除组
		/// </summary>
		/// <param name="p_arrEmItems"></param>
		/// <param name="p_EntityEmNo"></param>
		public static bool CheckAndDelGroup(ArrayList p_arrEmItems, EntityEmNo p_EntityEmNo)
		{
			// GroupIds are stored boxed, and ArrayList.Contains compares them with Equals, so
			// equal values match. p_arrEmItems is taken as given, deleted and subtotal rows
			// included.
			ArrayList arrInt = new ArrayList();
			for (int i = 0; i < p_arrEmItems.Count; i++)
			{
				EntityEmItem entItem = p_arrEmItems[i] as EntityEmItem;
				if (!arrInt.Contains(entItem.GroupId))
				{
					arrInt.Add(entItem.GroupId);
				}
			}
			// Only the counts are compared: when the numbers of distinct used ids and of groups
			// are equal, nothing is removed.
			if (arrInt.Count == p_EntityEmNo.EmGroups.Count)
			{
				return true;
			}
			// Runs backwards, so removing a group does not shift the groups not yet visited.
			for (int i = p_EntityEmNo.EmGroups.Count - 1; i > -1; i--)
			{
				EntityEmGroup entEmGroup = p_EntityEmNo.EmGroups[i] as EntityEmGroup;
				if (!arrInt.Contains(entEmGroup.GroupId))
				{
					p_EntityEmNo.EmGroups.Remove(entEmGroup);
				}
			}
			return true;
		}
		#endregion


	}
}
