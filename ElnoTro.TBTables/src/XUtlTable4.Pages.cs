/*
 * Totals and maintains the equipment and material item lists (EntityEmNo) held in m_EBudget for a
 * budget table control. The list is chosen by the current category m_enumCurType and the
 * domestic/foreign flag m_bIsInContry. CaculateTotalPrice sums the live items of that list into a
 * summary text box, writes the sum into the matching fee entry of FeesForAll and has the fee
 * manager recalculate it; ChangeFeeState flags that same fee entry for update. CollectPage
 * rebuilds the summed material items from the project man-day records, rounds their amounts per
 * unit, refreshes totals, and then runs CaculatePrice before CaculateTotalPrice. The other methods
 * save and restore grid layouts, rebuild or add tab pages, and bind related man-day entries to a
 * grid.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;

using ElnoTro.TBBase;
using ElnoTro.TBCommonIO;

using DrabeNix.HYFormula;
using ElnoTro.TBCommonControl;
using DevExpress.XtraTab;
using DevExpress.XtraTab.ViewInfo;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraGrid.Views.Grid;

namespace ElnoTro.TBTables
{
	/// <summary>
	/// XUtlTable4 的摘要说明。
	/// </summary>
	public partial class XUtlTable4Base : DevExpress.XtraEditors.XtraUserControl
	{
        #region 处理流程组成部分
        /// <summary>
        /// 计算总价
        /// </summary>
        /// <returns>true 成功；false 失败</returns>
        public bool CaculateTotalPrice()
        {
            //处理逻辑换回器材费
            double dblSum = 0;
            // Each call sums one list only: m_enumCurType picks the category and m_bIsInContry
            // picks the domestic list, which uses the plain fields, or the foreign list, which
            // uses the U-suffixed fields. Any other type leaves dblSum at 0, writes neither text
            // box, and still goes on to the fee search below.
            switch (m_enumCurType)
            {
                // Main equipment: EmNosMain when domestic, EmNosMainForeign when foreign. The four
                // cases below repeat this pattern with their own lists.
                case ENUM_ENNO_TYPEID.MAIN:		//主要设备
                    dblSum = 0;
                    // Domestic branch: reads chkCTotalPrice and txtCTotalPrice and writes
                    // AtotalPrice and txtSumPrice.
                    if (m_bIsInContry)
                    {
                        for (int i = 0; i < m_EBudget.EmNosMain.Count; i++)
                        {
                            EntityEmNo psEntiy = m_EBudget.EmNosMain[i] as EntityEmNo;
                            // Items in DELETE state stay in the list, but they are neither
                            // recalculated nor added to the sum.
                            if (psEntiy.State != ENUM_ENTITY_STATE.DELETE)
                            {
                                // Unchecked means each item keeps its own price: AtotalPrice =
                                // CTotalPrice + FeeTotalValue, for example 100 + 5 = 105.
                                if (!chkCTotalPrice.Checked)
                                {
                                    psEntiy.AtotalPrice = psEntiy.CTotalPrice + psEntiy.FeeTotalValue;
                                }
                                else
                                {
                                    if (txtCTotalPrice.Text.Trim() == "")
                                        psEntiy.AtotalPrice = psEntiy.FeeTotalValue;
                                    else
                                        psEntiy.AtotalPrice = System.Convert.ToDouble(this.txtCTotalPrice.Text.Trim()) + psEntiy.FeeTotalValue;
                                }
                                // The sum is taken after the item's AtotalPrice is updated, so it
                                // always reflects the values just written.
                                dblSum = dblSum + psEntiy.AtotalPrice;
                            }
                        }
                        // Default double formatting is used, so the box shows no fixed number of
                        // decimals.
                        txtSumPrice.Text = dblSum.ToString();
                    }
                    else
                    {
                        // Foreign branch: same steps on the foreign list, using chkCTotalPriceU,
                        // txtCTotalPriceU and the U-suffixed price fields.
                        for (int i = 0; i < m_EBudget.EmNosMainForeign.Count; i++)
                        {
                            EntityEmNo psEntiy = m_EBudget.EmNosMainForeign[i] as EntityEmNo;
                            if (psEntiy.State != ENUM_ENTITY_STATE.DELETE)
                            {
                                // Unchecked: AtotalPriceU = CTotalPriceU + FeeTotalValueU for each
                                // item.
                                if (!chkCTotalPriceU.Checked)
                                {
                                    psEntiy.AtotalPriceU = psEntiy.CTotalPriceU + psEntiy.FeeTotalValueU;
                                }
                                else
                                {
                                    // Checked: the typed foreign value plus FeeTotalValueU, or
                                    // FeeTotalValueU alone when the box is blank.
                                    if (txtCTotalPriceU.Text.Trim() == "")
                                        psEntiy.AtotalPriceU = psEntiy.FeeTotalValueU;
                                    else
                                        psEntiy.AtotalPriceU = System.Convert.ToDouble(this.txtCTotalPriceU.Text.Trim()) + psEntiy.FeeTotalValueU;
                                }
                                dblSum = dblSum + psEntiy.AtotalPriceU;
                            }
                        }
                        // The foreign total goes to txtSumPriceU. It stays in the foreign amount
                        // here; conversion happens only when the fee entry is written.
                        txtSumPriceU.Text = dblSum.ToString();
                    }
                    break;
                // Attached equipment: EmNosAttach or EmNosAttachForeign, with the same pricing
                // rules as above.
                case ENUM_ENNO_TYPEID.ATTACH:		//配套设备
                    dblSum = 0;
                    if (m_bIsInContry)
                    {
                        for (int i = 0; i < m_EBudget.EmNosAttach.Count; i++)
                        {
                            EntityEmNo psEntiy = m_EBudget.EmNosAttach[i] as EntityEmNo;
                            if (psEntiy.State != ENUM_ENTITY_STATE.DELETE)
                            {
                                if (!chkCTotalPrice.Checked)
                                {
                                    psEntiy.AtotalPrice = psEntiy.CTotalPrice + psEntiy.FeeTotalValue;
                                }
                                else
                                {
                                    if (txtCTotalPrice.Text.Trim() == "")
                                        psEntiy.AtotalPrice = psEntiy.FeeTotalValue;
                                    else
                                        psEntiy.AtotalPrice = System.Convert.ToDouble(this.txtCTotalPrice.Text.Trim()) + psEntiy.FeeTotalValue;
                                }
                                dblSum = dblSum + psEntiy.AtotalPrice;
                            }
                        }
                        txtSumPrice.Text = dblSum.ToString();
                    }
                    else
                    {
                        for (int i = 0; i < m_EBudget.EmNosAttachForeign.Count; i++)
                        {
                            EntityEmNo psEntiy = m_EBudget.EmNosAttachForeign[i] as EntityEmNo;
                            if (psEntiy.State != ENUM_ENTITY_STATE.DELETE)
                            {
                                if (!chkCTotalPriceU.Checked)
                                {
                                    psEntiy.AtotalPriceU = psEntiy.CTotalPriceU + psEntiy.FeeTotalValueU;
                                }
                                else
                                {
                                    if (txtCTotalPriceU.Text.Trim() == "")
                                        psEntiy.AtotalPriceU = psEntiy.FeeTotalValueU;
                                    else
                                        psEntiy.AtotalPriceU = System.Convert.ToDouble(this.txtCTotalPriceU.Text.Trim()) + psEntiy.FeeTotalValueU;
                                }
                                dblSum = dblSum + psEntiy.AtotalPriceU;
                            }
                        }
                        txtSumPriceU.Text = dblSum.ToString();
                    }
                    break;
                // Tools: EmNosTool or EmNosToolForeign, with the same pricing rules.
                case ENUM_ENNO_TYPEID.TOOL:		//工具
                    dblSum = 0;
                    if (m_bIsInContry)
                    {
                        for (int i = 0; i < m_EBudget.EmNosTool.Count; i++)
                        {
                            EntityEmNo psEntiy = m_EBudget.EmNosTool[i] as EntityEmNo;
                            if (psEntiy.State != ENUM_ENTITY_STATE.DELETE)
                            {
                                if (!chkCTotalPrice.Checked)
                                {
                                    psEntiy.AtotalPrice = psEntiy.CTotalPrice + psEntiy.FeeTotalValue;
                                }
                                else
                                {
                                    if (txtCTotalPrice.Text.Trim() == "")
                                        psEntiy.AtotalPrice = psEntiy.FeeTotalValue;
                                    else
                                        psEntiy.AtotalPrice = System.Convert.ToDouble(this.txtCTotalPrice.Text.Trim()) + psEntiy.FeeTotalValue;
                                }
                                dblSum = dblSum + psEntiy.AtotalPrice;
                            }
                        }
                        txtSumPrice.Text = dblSum.ToString();
                    }
                    else
                    {
                        for (int i = 0; i < m_EBudget.EmNosToolForeign.Count; i++)
                        {
                            EntityEmNo psEntiy = m_EBudget.EmNosToolForeign[i] as EntityEmNo;
                            if (psEntiy.State != ENUM_ENTITY_STATE.DELETE)
                            {
                                if (!chkCTotalPriceU.Checked)
                                {
                                    psEntiy.AtotalPriceU = psEntiy.CTotalPriceU + psEntiy.FeeTotalValueU;
                                }
                                else
                                {
                                    if (txtCTotalPriceU.Text.Trim() == "")
                                        psEntiy.AtotalPriceU = psEntiy.FeeTotalValueU;
                                    else
                                        psEntiy.AtotalPriceU = System.Convert.ToDouble(this.txtCTotalPriceU.Text.Trim()) + psEntiy.FeeTotalValueU;
                                }
                                dblSum = dblSum + psEntiy.AtotalPriceU;
                            }
                        }
                        txtSumPriceU.Text = dblSum.ToString();
                    }
                    break;
                // Main materials: EmNosMaterial or EmNosMaterialForeign. CollectPage rebuilds the
                // domestic material list before it calls this method.
                case ENUM_ENNO_TYPEID.MATERIAL:	//主材
                    dblSum = 0;
                    if (m_bIsInContry)
                    {
                        for (int i = 0; i < m_EBudget.EmNosMaterial.Count; i++)
                        {
                            EntityEmNo psEntiy = m_EBudget.EmNosMaterial[i] as EntityEmNo;
                            if (psEntiy.State != ENUM_ENTITY_STATE.DELETE)
                            {
                                if (!chkCTotalPrice.Checked)
                                {
                                    psEntiy.AtotalPrice = psEntiy.CTotalPrice + psEntiy.FeeTotalValue;
                                }
                                else
                                {
                                    if (txtCTotalPrice.Text.Trim() == "")
                                        psEntiy.AtotalPrice = psEntiy.FeeTotalValue;
                                    else
                                        psEntiy.AtotalPrice = System.Convert.ToDouble(this.txtCTotalPrice.Text.Trim()) + psEntiy.FeeTotalValue;
                                }
                                dblSum = dblSum + psEntiy.AtotalPrice;
                            }
                        }
                        txtSumPrice.Text = dblSum.ToString();
                    }
                    else
                    {
                        for (int i = 0; i < m_EBudget.EmNosMaterialForeign.Count; i++)
                        {
                            EntityEmNo psEntiy = m_EBudget.EmNosMaterialForeign[i] as EntityEmNo;
                            if (psEntiy.State != ENUM_ENTITY_STATE.DELETE)
                            {
                                if (!chkCTotalPriceU.Checked)
                                {
                                    psEntiy.AtotalPriceU = psEntiy.CTotalPriceU + psEntiy.FeeTotalValueU;
                                }
                                else
                                {
                                    if (txtCTotalPriceU.Text.Trim() == "")
                                        psEntiy.AtotalPriceU = psEntiy.FeeTotalValueU;
                                    else
                                        psEntiy.AtotalPriceU = System.Convert.ToDouble(this.txtCTotalPriceU.Text.Trim()) + psEntiy.FeeTotalValueU;
                                }
                                dblSum = dblSum + psEntiy.AtotalPriceU;
                            }
                        }
                        txtSumPriceU.Text = dblSum.ToString();
                    }
                    break;
                // Cables: EmNosCable or EmNosCableForeign, with the same pricing rules.
                case ENUM_ENNO_TYPEID.CABLE:		//光电缆
                    dblSum = 0;
                    if (m_bIsInContry)
                    {
                        for (int i = 0; i < m_EBudget.EmNosCable.Count; i++)
                        {
                            EntityEmNo psEntiy = m_EBudget.EmNosCable[i] as EntityEmNo;
                            if (psEntiy.State != ENUM_ENTITY_STATE.DELETE)
                            {
                                if (!chkCTotalPrice.Checked)
                                {
                                    psEntiy.AtotalPrice = psEntiy.CTotalPrice + psEntiy.FeeTotalValue;
                                }
                                else
                                {
                                    if (txtCTotalPrice.Text.Trim() == "")
                                        psEntiy.AtotalPrice = psEntiy.FeeTotalValue;
                                    else
                                        psEntiy.AtotalPrice = System.Convert.ToDouble(this.txtCTotalPrice.Text.Trim()) + psEntiy.FeeTotalValue;
                                }
                                dblSum = dblSum + psEntiy.AtotalPrice;
                            }
                        }
                        txtSumPrice.Text = dblSum.ToString();
                    }
                    else
                    {
                        for (int i = 0; i < m_EBudget.EmNosCableForeign.Count; i++)
                        {
                            EntityEmNo psEntiy = m_EBudget.EmNosCableForeign[i] as EntityEmNo;
                            if (psEntiy.State != ENUM_ENTITY_STATE.DELETE)
                            {
                                if (!chkCTotalPriceU.Checked)
                                {
                                    psEntiy.AtotalPriceU = psEntiy.CTotalPriceU + psEntiy.FeeTotalValueU;
                                }
                                else
                                {
                                    if (txtCTotalPriceU.Text.Trim() == "")
                                        psEntiy.AtotalPriceU = psEntiy.FeeTotalValueU;
                                    else
                                        psEntiy.AtotalPriceU = System.Convert.ToDouble(this.txtCTotalPriceU.Text.Trim()) + psEntiy.FeeTotalValueU;
                                }
                                dblSum = dblSum + psEntiy.AtotalPriceU;
                            }
                        }
                        txtSumPriceU.Text = dblSum.ToString();
                    }
                    break;
                // Any other type computes nothing, so dblSum stays 0.
                default:
                    break;

            }

            // After the loop this holds the fee entry handed to CalculateFee. The search stops at
            // the first entry whose name matches the category and origin.
            EntityFee psEntiyFee = null;
			bool bIsFind = false;
            // Each fee entry is compared by its exact FeeName string, so the names below must
            // match the stored fee names character for character.
            for (int i = 0; i < m_EBudget.FeesForAll.Count; i++)
            {
				// A match is handled one iteration late: on the next pass the matched fee is
				// marked not calculated and the loop breaks. When the match is the last entry,
				// this step does not run.
				if (bIsFind)
				{
					psEntiyFee.IsCalculated = false;
					break;
				}
                psEntiyFee = m_EBudget.FeesForAll[i] as EntityFee;
                // Entries that are not EntityFee are skipped and do not count as a match.
                if (psEntiyFee == null)
                    continue;
                // The fee name is chosen by the same category and origin that selected the item
                // list above.
                switch (m_enumCurType)
                {
                    case ENUM_ENNO_TYPEID.MAIN:
                        if (m_bIsInContry)
                        {
                            // Domestic main equipment: the fee takes the plain sum as FeeValue.
                            if (psEntiyFee.FeeName == "国内主要设备购置费")
                            {
                                psEntiyFee.FeeValue = dblSum;
								bIsFind = true;
							}
                        }
                        else
                        {
                            // Foreign main equipment: the fee holds both the converted and the
                            // original amount.
                            if (psEntiyFee.FeeName == "国外主要设备购置费")
                            {
                                // FeeValue is the foreign sum times the budget's ExchangeRate, and
                                // FeeValueU keeps the unconverted sum. For example, a sum of 200
                                // at rate 6.5 gives FeeValue 1300 and FeeValueU 200.
                                psEntiyFee.FeeValue = dblSum * m_EBudget.ExchangeRate;
                                psEntiyFee.FeeValueU = dblSum;
								bIsFind = true;
							}
                        }
                        break;
                    case ENUM_ENNO_TYPEID.ATTACH:
                        // Attached equipment: plain sum when domestic, converted and unconverted
                        // amounts when foreign.
                        if (m_bIsInContry)
                        {
                            if (psEntiyFee.FeeName == "国内配套设备购置费")
                            {
                                psEntiyFee.FeeValue = dblSum;
								bIsFind = true;
							}
                        }
                        else
                        {
                            if (psEntiyFee.FeeName == "国外配套设备购置费")
                            {
                                psEntiyFee.FeeValue = dblSum * m_EBudget.ExchangeRate;
                                psEntiyFee.FeeValueU = dblSum;
								bIsFind = true;
							}
                        }
                        break;
                    case ENUM_ENNO_TYPEID.TOOL:
                        // Tools: same rule, with the tool fee names.
                        if (m_bIsInContry)
                        {
                            if (psEntiyFee.FeeName == "国内工器具购置费")
                            {
                                psEntiyFee.FeeValue = dblSum;
								bIsFind = true;
							}
                        }
                        else
                        {
                            if (psEntiyFee.FeeName == "国外工器具购置费")
                            {
                                psEntiyFee.FeeValue = dblSum * m_EBudget.ExchangeRate;
                                psEntiyFee.FeeValueU = dblSum;
								bIsFind = true;
							}
                        }
                        break;
                    case ENUM_ENNO_TYPEID.MATERIAL:
                        // Main materials: same rule, with the material fee names.
                        if (m_bIsInContry)
                        {
                            if (psEntiyFee.FeeName == "国内主材费")
                            {
                                psEntiyFee.FeeValue = dblSum;
								bIsFind = true;
							}
                        }
                        else
                        {
                            if (psEntiyFee.FeeName == "国外主材费")
                            {
                                psEntiyFee.FeeValue = dblSum * m_EBudget.ExchangeRate;
                                psEntiyFee.FeeValueU = dblSum;
								bIsFind = true;
							}
                        }
                        break;
                    case ENUM_ENNO_TYPEID.CABLE:
                        // Cables: same rule, with the cable fee names.
                        if (m_bIsInContry)
                        {
                            if (psEntiyFee.FeeName == "国内光电缆购置费")
                            {
                                psEntiyFee.FeeValue = dblSum;
								bIsFind = true;
							}
                        }
                        else
                        {
                            if (psEntiyFee.FeeName == "国外光电缆购置费")
                            {
                                psEntiyFee.FeeValue = dblSum * m_EBudget.ExchangeRate;
                                psEntiyFee.FeeValueU = dblSum;
								bIsFind = true;
							}
                        }
                        break;
                    default:
                        break;
                }
            }

            //计算对应费用
            m_BudgeOP.FeeManager.CalculateFee(psEntiyFee);

            // Runs last, after the item totals and the fee value have been updated.
            this.BandingTxtBox();

            // Returns true on every path that completes; failures arrive as exceptions instead.
            return true;
        }

        /// <summary>
        /// 显示辅助窗口
        /// </summary>
        private void ShowAssistance()
        {
            // Sets the assistant panel caption and the kind of assistant data shown for the
            // current category.
            switch (m_enumCurType)
            {
                // The three equipment categories (main, attached, tools) share the "设备信息" caption
                // and Table4 assistant data.
                case ENUM_ENNO_TYPEID.MAIN:		//主要设备
                    this.pnlMaterial.Text = "设备信息";
                    this.xUtlAssistantInput1.ShowAssistantData(XUtlAssistantInput.AssistantTypes.Table4);
                    break;
                case ENUM_ENNO_TYPEID.ATTACH:		//配套设备
                    this.pnlMaterial.Text = "设备信息";
                    this.xUtlAssistantInput1.ShowAssistantData(XUtlAssistantInput.AssistantTypes.Table4);
                    break;
                case ENUM_ENNO_TYPEID.TOOL:		//工具
                    this.pnlMaterial.Text = "设备信息";
                    this.xUtlAssistantInput1.ShowAssistantData(XUtlAssistantInput.AssistantTypes.Table4);
                    break;
                // Main materials and cables share the "材料信息" caption and Table3 assistant data.
                case ENUM_ENNO_TYPEID.MATERIAL:	//主材
                    this.pnlMaterial.Text = "材料信息";
                    this.xUtlAssistantInput1.ShowAssistantData(XUtlAssistantInput.AssistantTypes.Table3);
                    break;
                case ENUM_ENNO_TYPEID.CABLE:		//材料
                    this.pnlMaterial.Text = "材料信息";
                    this.xUtlAssistantInput1.ShowAssistantData(XUtlAssistantInput.AssistantTypes.Table3);
                    break;
                // Any other type returns without touching the panel or the assistant.
                default:
                    return;
            }

            
        }

        /// <summary>
        /// 修改费用信息表状态
        /// </summary>
        /// <returns>true 成功</returns>
        public bool ChangeFeeState()
        {
            // Marks the fee entry for the current category and origin as UPDATE, without changing
            // its value. It uses the same name table as CaculateTotalPrice, so a fee name changed
            // there must be changed here too.
            EntityFee psEntiy = null;
            // Unlike the search in CaculateTotalPrice there is no early exit: every entry with the
            // matching name is flagged.
            for (int i = 0; i < m_EBudget.FeesForAll.Count; i++)
            {
                psEntiy = m_EBudget.FeesForAll[i] as EntityFee;
                switch (m_enumCurType)
                {
                    // Main equipment: matches the domestic or the foreign main equipment fee name,
                    // depending on m_bIsInContry.
                    case ENUM_ENNO_TYPEID.MAIN:
                        if (m_bIsInContry)
                        {
                            if (psEntiy.FeeName == "国内主要设备购置费")
                                psEntiy.State = ENUM_ENTITY_STATE.UPDATE;
                        }
                        else
                        {
                            if (psEntiy.FeeName == "国外主要设备购置费")
                                psEntiy.State = ENUM_ENTITY_STATE.UPDATE;
                        }
                        break;
                    // Attached equipment: domestic or foreign attached equipment fee name.
                    case ENUM_ENNO_TYPEID.ATTACH:
                        if (m_bIsInContry)
                        {
                            if (psEntiy.FeeName == "国内配套设备购置费")
                                psEntiy.State = ENUM_ENTITY_STATE.UPDATE;
                        }
                        else
                        {
                            if (psEntiy.FeeName == "国外配套设备购置费")
                                psEntiy.State = ENUM_ENTITY_STATE.UPDATE;
                        }
                        break;
                    // Tools: domestic or foreign tool fee name.
                    case ENUM_ENNO_TYPEID.TOOL:
                        if (m_bIsInContry)
                        {
                            if (psEntiy.FeeName == "国内工器具购置费")
                                psEntiy.State = ENUM_ENTITY_STATE.UPDATE;
                        }
                        else
                        {
                            if (psEntiy.FeeName == "国外工器具购置费")
                                psEntiy.State = ENUM_ENTITY_STATE.UPDATE;
                        }
                        break;
                    // Main materials: domestic or foreign material fee name.
                    case ENUM_ENNO_TYPEID.MATERIAL:
                        if (m_bIsInContry)
                        {
                            if (psEntiy.FeeName == "国内主材费")
                                psEntiy.State = ENUM_ENTITY_STATE.UPDATE;
                        }
                        else
                        {
                            if (psEntiy.FeeName == "国外主材费")
                                psEntiy.State = ENUM_ENTITY_STATE.UPDATE;
                        }
                        break;
                    // Cables: domestic or foreign cable fee name.
                    case ENUM_ENNO_TYPEID.CABLE:
                        if (m_bIsInContry)
                        {
                            if (psEntiy.FeeName == "国内光电缆购置费")
                                psEntiy.State = ENUM_ENTITY_STATE.UPDATE;
                        }
                        else
                        {
                            if (psEntiy.FeeName == "国外光电缆购置费")
                                psEntiy.State = ENUM_ENTITY_STATE.UPDATE;
                        }
                        break;
                    default:
                        break;
                }
            }

            // Always returns true.
            return true;
        }
        #endregion

        #region 归并计算相关处理
        /// <summary>
        /// 归并操作
        /// </summary>
        /// <returns>true 成功</returns>
        public bool CollectPage()
        {
            // Works on the domestic material lists (EmNosMaterial) only, in three passes. The
            // first zeroes the summed items, the second re-adds amounts from every man-day
            // template, and the third drops or deletes empty items and rounds amounts by unit.
            // Items without IsSumValue are left as they are.
            int i;
            //清除原有的归并
            for (i = 0; i < m_EBudget.EmNosMaterial.Count; i++)
            {
                // First pass: only items flagged IsSumValue are reset, so the amounts are rebuilt
                // from scratch instead of being added onto old ones.
                EntityEmNo psEntiy = m_EBudget.EmNosMaterial[i] as EntityEmNo;
                for (int j = 0; j < psEntiy.EmItems.Count; j++)
                {
                    EntityEmItem psEmItem = psEntiy.EmItems[j] as EntityEmItem;
                    if (psEmItem.IsSumValue)
                        psEmItem.Amout = 0;
                }
            }

            //开始计算归并
            for (i = 0; i < m_EBudget.ProjManDayNos.Count; i++)
            {
                // Second pass: each man-day record is routed to one material list by its Rep4No.
                EntityProjManDayNo psEntiyNo = m_EBudget.ProjManDayNos[i] as EntityProjManDayNo;
                //没有此编号的主材表时归并到第一个主材表
                int iRep4No = ((EntityEmNo)m_EBudget.EmNosMaterial[0]).Rep4No;
                // When a list with the record's own Rep4No exists, that number replaces the
                // default. For example, with lists numbered 1 and 3, record 3 goes to list 3 and
                // record 2 falls back to list 1.
                for (int m = 0; m < m_EBudget.EmNosMaterial.Count; m++)
                {
                    if (((EntityEmNo)m_EBudget.EmNosMaterial[m]).Rep4No == psEntiyNo.Rep4No)
                        iRep4No = psEntiyNo.Rep4No;
                }
                // Walks every template line of every man-day in the record; each line adds its
                // Amount to one summed item.
                for (int j = 0; j < psEntiyNo.ProjManDays.Count; j++)
                {
                    EntityManDay psManDay = psEntiyNo.ProjManDays[j] as EntityManDay;
                    for (int k = 0; k < psManDay.ProjManDayTemps.Count; k++)
                    {
                        EntityProjManDayTemp psTemp = psManDay.ProjManDayTemps[k] as EntityProjManDayTemp;
                        EntityEmItem psEmItem = null;
                        // Every material list whose Rep4No equals the chosen number receives the
                        // template's amount.
                        for (int m = 0; m < m_EBudget.EmNosMaterial.Count; m++)
                        {
                            EntityEmNo psEntiyEmNo = m_EBudget.EmNosMaterial[m] as EntityEmNo;
                            if (psEntiyEmNo.Rep4No == iRep4No)
                            {

                                for (int n = 0; n < psEntiyEmNo.EmItems.Count; n++)
                                {
                                    // An existing item matches only when it is a summed item with
                                    // the same EmName, Standard and MetricUnit. The first match is
                                    // reused and marked UPDATE so it is saved.
                                    if (((EntityEmItem)psEntiyEmNo.EmItems[n]).IsSumValue == true && ((EntityEmItem)psEntiyEmNo.EmItems[n]).EmName == psTemp.EmName && ((EntityEmItem)psEntiyEmNo.EmItems[n]).Standard == psTemp.Standard && ((EntityEmItem)psEntiyEmNo.EmItems[n]).MetricUnit == psTemp.MetricUnit)
                                    {
                                        psEmItem = psEntiyEmNo.EmItems[n] as EntityEmItem;
                                        psEmItem.State = ENUM_ENTITY_STATE.UPDATE;
                                        break;
                                    }
                                }
                                // With no match, a new item is built from the template through
                                // Table4OP.NewEmItemEntity using m_CurOpenEmNo. It is added to the
                                // list only if the list does not already contain it.
                                if (null == psEmItem)
                                {
									Table4OP.NewEmItemEntity(m_CurOpenEmNo, psTemp, out psEmItem);
									if (!psEntiyEmNo.EmItems.Contains(psEmItem))
    									psEntiyEmNo.EmItems.Add(psEmItem);
								}
                                // Amounts from different templates accumulate. For example,
                                // amounts 3 and 2 give 5, and with Price 10 and AdjValue 1.1 the
                                // TotalPrice becomes 5 × 10 × 1.1 = 55.
                                psEmItem.Amout = psEmItem.Amout + psTemp.Amount;
                                psEmItem.TotalPrice = psEmItem.Amout * psEmItem.Price * psEmItem.AdjValue;
                                // The template records which item it fed through Inserial;
                                // BandingRate later uses that value to find the man-days behind an
                                // item.
                                psTemp.Inserial = psEmItem.InSerial;
                            }
                        }
                    }
                }
            }
            //处理归并计算后删除原有的空记录并移到删除链表中
            for (i = 0; i < m_EBudget.EmNosMaterial.Count; i++)
            {
                // Third pass: cleanup and unit rounding on the summed items.
                EntityEmNo psEntiy = m_EBudget.EmNosMaterial[i] as EntityEmNo;
                for (int j = 0; j < psEntiy.EmItems.Count; j++)
                {
                    EntityEmItem psEmItem = psEntiy.EmItems[j] as EntityEmItem;
                    if (psEmItem.IsSumValue)
                    {
                        // An empty summed item that is STATELESS is removed outright, and j steps
                        // back so the following item is not skipped. Any other state is marked
                        // DELETE so the removal can be carried out when saved.
                        if (psEmItem.Amout == 0)
                        {
                            if (psEmItem.State == ENUM_ENTITY_STATE.STATELESS)
                            {
                                psEntiy.EmItems.RemoveAt(j);
                                j = j - 1;
                            }
                            else
                            {
                                psEmItem.State = ENUM_ENTITY_STATE.DELETE;
                            }
                        }
                        //按照单位计算以后的值
                        for (int m = 0; m < m_arrUnits.Count; m++)
                        {
                            // m_arrUnits holds unit code items; an item is matched by comparing
                            // MetricUnit with CodeItemName.
                            EntityCodeItem psItem = m_arrUnits[m] as EntityCodeItem;
                            if (psEmItem.MetricUnit == psItem.CodeItemName)
                            {
                                // The sign of the unit's Num1 selects UpRound, Round or DownRound.
                                // Num1 is cast to int (any fraction dropped) and passed as the
                                // second argument.
                                if (psItem.Num1 > 0)
                                {
                                    psEmItem.Amout = Calculate.UpRound(psEmItem.Amout, (int)psItem.Num1);
                                }
                                else if (psItem.Num1 == 0)
                                {
                                    psEmItem.Amout = Calculate.Round(psEmItem.Amout, (int)psItem.Num1);
                                }
                                else if (psItem.Num1 < 0)
                                {
                                    psEmItem.Amout = Calculate.DownRound(psEmItem.Amout, (int)psItem.Num1);
                                }
                                // TotalPrice is recomputed from the rounded amount using the same
                                // formula as in the accumulation step.
                                psEmItem.TotalPrice = psEmItem.Amout * psEmItem.Price * psEmItem.AdjValue;

                            }
                        }
                    }
                }
            }
            //运杂费按整理后的数量重算，表格显示整理后的数据
            tb4op.BudgetOP = m_BudgeOP;
            // Each material list's totals are recomputed from the rounded amounts. tb4op must have
            // BudgetOP set first, which the line just above does.
            for (i = 0; i < m_EBudget.EmNosMaterial.Count; i++)
            {
                tb4op.UpdateTotals(m_EBudget.EmNosMaterial[i] as EntityEmNo, EmNoTypes.主材国内);
            }
            // Refreshes the grid so it shows the rebuilt and rounded items.
            devgvTable4.RefreshData();
            // CaculatePrice runs before CaculateTotalPrice, so the total and the fee entry are
            // based on prices that already include this collection.
            this.CaculatePrice();
            this.CaculateTotalPrice();

            // Always returns true.
            return true;
        }
        #endregion

        #region 快捷对象操作
        /// <summary>
        /// 保存表格布局
        /// </summary>
        /// <param name="p_strFormName">父窗口名</param>
        public void SaveLayout(string p_strFormName)
        {
            // Writes the layouts of the three grids to XML files under
            // GlobalVariables.SystemLayoutPath. LoadLayout builds the same names, so both naming
            // schemes must stay identical.
            try
            {
                // The file name joins the parent form name, this control's Name and the grid name,
                // so two instances of the control on one form need different Names.
                devgvTable4.SaveLayoutToXml(GlobalVariables.SystemLayoutPath + p_strFormName + "_" + this.Name + "_devgvTable4.xml");
                devgvFee.SaveLayoutToXml(GlobalVariables.SystemLayoutPath + p_strFormName + "_" + this.Name + "_devgvFee.xml");
                devgvRelateRation.SaveLayoutToXml(GlobalVariables.SystemLayoutPath + p_strFormName + "_" + this.Name + "_devgvRelateRation.xml");
            }
            catch
            {
                // Any failure from the three saves is replaced by a plain Exception with message
                // "Error". A failure on one grid also skips the grids after it.
                throw new Exception("Error");
            }
        }

        /// <summary>
        /// 装载布局
        /// </summary>
        /// <param name="p_strFormName">父窗口名</param>
        public void LoadLayout(string p_strFormName)
        {
            // Restores the three grid layouts from the files SaveLayout writes, in the same order.
            try
            {
                // After restoring, the table grid's grouping is cleared, so any grouping stored in
                // its file is not kept.
                devgvTable4.RestoreLayoutFromXml(GlobalVariables.SystemLayoutPath + p_strFormName + "_" + this.Name + "_devgvTable4.xml");
                devgvFee.RestoreLayoutFromXml(GlobalVariables.SystemLayoutPath + p_strFormName + "_" + this.Name + "_devgvFee.xml");
                devgvRelateRation.RestoreLayoutFromXml(GlobalVariables.SystemLayoutPath + p_strFormName + "_" + this.Name + "_devgvRelateRation.xml");
                ((GridView)devgvTable4 ).ClearGrouping();

            }
            catch
            {
                // Any failure, such as a missing layout file, becomes a plain Exception with
                // message "Error", and the grids after the failing one keep their current layout.
                throw new Exception("Error");
            }
        }

        /// <summary>
        /// 关闭当前所有编辑框
        /// </summary>
        public void CloseEditor()
        {
            // Closes the active cell editors of the table and fee grids, so a value still being
            // edited is not left open. devgvRelateRation is not included.
            devgvTable4.CloseEditor();
            devgvFee.CloseEditor();
        }
        #endregion

        #region 辅助函数
        /// <summary>
        /// Fills the related-ration grid with the distinct man-day entries that have at least one
        /// template whose Inserial equals the given item serial. Despite the "str" prefix, the
        /// parameter is an int.
        /// </summary>
        private bool BandingRate(int p_strEmID)
        {
            ArrayList arrRation = new ArrayList();
            //查找定额库该定额
            for (int i = 0; i < m_EBudget.ProjManDayNos.Count; i++)
            {
                EntityProjManDayNo psProjManDay = m_EBudget.ProjManDayNos[i] as EntityProjManDayNo;
                for (int j = 0; j < psProjManDay.ProjManDays.Count; j++)
                {
                    EntityManDay psManDay = psProjManDay.ProjManDays[j] as EntityManDay;
                    for (int k = 0; k < psManDay.ProjManDayTemps.Count; k++)
                    {
                        EntityProjManDayTemp psTemp = psManDay.ProjManDayTemps[k] as EntityProjManDayTemp;
                        if (psTemp.Inserial == p_strEmID)
                        {
                            // One man-day can have several templates that feed the same item;
                            // Contains keeps it in the grid only once.
                            if (!arrRation.Contains(psManDay))
                                arrRation.Add(psManDay);
                        }
                    }
                }
            }

            // The data source is cleared before the new list is assigned, so the grid binds to the
            // fresh list.
            this.devgcRelateRation.DataSource = null;
            this.devgcRelateRation.DataSource = arrRation;
            // Always returns true, even when no man-day matches and the grid ends up empty.
            return true;
        }

        /// <summary>
        /// 根据类别创建Page
        /// </summary>
        /// <param name="p_enumType">类型</param>
        /// <returns>true 成功</returns>
        private bool CreatePageByType(ENUM_ENNO_TYPEID p_enumType)
        {
            // Rebuilds the tab pages from the list chosen by the given type and m_bIsInContry. Any
            // other type leaves the tabs unchanged and still returns true.
            switch (p_enumType)
            {
                case ENUM_ENNO_TYPEID.MAIN:		//主要设备
                    if (m_bIsInContry)
                        CreatePage(this.m_EBudget.EmNosMain);
                    else
                        CreatePage(this.m_EBudget.EmNosMainForeign);
                    break;
                case ENUM_ENNO_TYPEID.ATTACH:		//配套设备
                    if (m_bIsInContry)
                        CreatePage(this.m_EBudget.EmNosAttach);
                    else
                        CreatePage(this.m_EBudget.EmNosAttachForeign);
                    break;
                case ENUM_ENNO_TYPEID.TOOL:		//工具
                    if (m_bIsInContry)
                        CreatePage(m_EBudget.EmNosTool);
                    else
                        CreatePage(m_EBudget.EmNosToolForeign);
                    break;
                case ENUM_ENNO_TYPEID.MATERIAL:	//主材
                    if (m_bIsInContry)
                        CreatePage(this.m_EBudget.EmNosMaterial);
                    else
                        CreatePage(this.m_EBudget.EmNosMaterialForeign);
                    break;
                case ENUM_ENNO_TYPEID.CABLE:		//光电缆
                    if (m_bIsInContry)
                        CreatePage(m_EBudget.EmNosCable);
                    else
                        CreatePage(m_EBudget.EmNosCableForeign);
                    break;
            }
            return true;
        }

        /// <summary>
        /// 创建Page
        /// </summary>
        /// <param name="p_arrPages">数据集合</param>
        /// <returns>true 成功</returns>
        private bool CreatePage(ArrayList p_arrPages)
        {
            // A null list returns false and leaves the existing tabs in place.
            if (p_arrPages == null)
                return false;

            // All existing tabs are removed first, so the tabs always mirror the given list in its
            // order.
            this.xtraTclPage.TabPages.Clear();

            for (int i = 0; i < p_arrPages.Count; i++)
            {
                EntityEmNo psEntiyEmNo = p_arrPages[i] as EntityEmNo;
                // Each entry gets a tab captioned with its Rep4Name, whatever its state. Unlike
                // AddPage, no Tag is set here.
                DevExpress.XtraTab.XtraTabPage psPage = this.xtraTclPage.TabPages.Add(psEntiyEmNo.Rep4Name);
            }
            
            return true;
        }

        /// <summary>
        /// Asks for a page name through XFrmPageInfo, then creates a new item list entity and a tab
        /// for it.
        /// </summary>
        public bool AddPage( string p_strPageName )
        {
            XFrmPageInfo xPageInfo = new XFrmPageInfo();

            // Nothing is created unless ShowPageInfo returns true.
            if (xPageInfo.ShowPageInfo(p_strPageName) == true)
            {
                EntityEmNo psEntiyEmNo = null;
                int p_iType = 0;
                // The origin is passed as a type code: 1 when domestic, 2 when foreign.
                if( m_bIsInContry )
                {
                    p_iType = 1;
                }
                else
                {
                    p_iType = 2;
                }

                // The new entity is created from the typed name. Its EmTypeId is then set
                // explicitly to the current category.
                Table4OP.NewEmNoEntity(m_EBudget, p_iType, (int)m_enumCurType, xPageInfo.InputText, out psEntiyEmNo);
                
                psEntiyEmNo.EmTypeId = (int)m_enumCurType;
                DevExpress.XtraTab.XtraTabPage psPage = this.xtraTclPage.TabPages.Add(psEntiyEmNo.Rep4Name);
                // Tag links the tab to its entity; the tab caption is the entity's Rep4Name.
                psPage.Tag = psEntiyEmNo;

                // AddEmNo is called only after the tab exists and is tagged.
                this.AddEmNo(psEntiyEmNo);
            }

            // The dialog is disposed on both paths, and the method returns true even when the
            // dialog was cancelled.
            xPageInfo.Dispose();
            xPageInfo = null;

            return true;
        }

        #endregion

    }
}
