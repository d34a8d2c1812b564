/*
 * Deletes the fee rows picked in the fee grid and recomputes the price totals of the budget
 * entries shown on the open page. DoDelete routes a delete request to the item handler or the fee
 * handler, depending on which grid view has focus. The fee handler collects the selected fees and
 * refuses the four reserved kinds. It then picks one of ten entry collections of m_EBudget by
 * m_enumCurType and m_bIsInContry, and in entries whose Rep4Name equals m_strCurOpenPageName it
 * removes new fees and flags the others deleted. Rebinding, CaculatePrice, CaculateTotalPrice,
 * reselection and regrouping follow in that order. CaculatePrice uses the same collection choice
 * and name match, and stores per entry the sum of usable item prices and of counted fee values.
 */
using System;
using System.Windows.Forms;

using System.Collections;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Utils;

using ElnoTro.TBBase;
using ElnoTro.TBCommonControl;
using ElnoTro.TBCommonIO;
 

using DevExpress.XtraEditors.Repository;

namespace ElnoTro.TBTables
{
	public partial class XUtlTable4Base : DevExpress.XtraEditors.XtraUserControl
	{
        #region 内部函数
        /// <summary>
        /// Removes or flags the fees selected in devgvFee, then refreshes bindings, totals,
        /// selection and grouping. The grid is only read at the start, and the budget lists are
        /// only changed after the whole selection has been turned into fee objects. The result is
        /// always true, so callers cannot tell from it whether anything was deleted, refused or
        /// left unchanged.
        /// </summary>
        bool DelEmFee()
        {
            // Holds the distinct fee objects to act on. It is filled completely from the grid
            // before any EmFees list is changed, so every selected row handle is resolved while it
            // still points at the row the user picked.
            System.Collections.ArrayList arrDel = new System.Collections.ArrayList();
            // Row handles of the current selection. They are used twice: here to find the fees,
            // and after the recompute, where the first handle decides which row gets focus. An
            // empty selection leaves arrDel empty, but the rebinding and recompute below still
            // run.
            int[] rows = devgvFee.GetSelectedRows();
            int iRow;
            EntityEmFee tvTemp;
            for (int i = 0; i < rows.Length; i++)
            {
                iRow = rows[i];

                // GetRow returns the object bound to the handle. Handles that do not resolve to an
                // EntityEmFee, such as group rows in a grouped view, give null and are passed over
                // without a message.
                tvTemp = devgvFee.GetRow(iRow) as EntityEmFee;
                if (tvTemp == null)
                {
                    continue;
                }

                // Fees whose Reserve1 holds one of these four markers can never be deleted here.
                // Each one in the selection raises its own blocking message box naming the fee, so
                // picking three such rows shows three dialogs, one after another. The remaining
                // selected fees are still processed.
                if (tvTemp.Reserve1 == "@@@Trans" || tvTemp.Reserve1 == "@@@Premium" || tvTemp.Reserve1 == "@@@Poundage" || tvTemp.Reserve1 == "@@@Keep")
                {
                    MessageBox.Show(tvTemp.FeeName + "不能删除!", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    continue;
                }

                // Contains compares with Equals. This keeps a fee that turns up under two handles
                // from being handled twice below.
                if (!arrDel.Contains(tvTemp))
                {
                    arrDel.Add(tvTemp);
                }
            }

            // Receives each fee from arrDel inside whichever branch of the switch runs.
            EntityEmFee tvTemp1 = null;

            // Each of the five type values owns a domestic and a foreign collection, ten lists in
            // all. A type value not listed here leaves every list untouched. Even then, the
            // rebinding, recompute and change flag below still happen.
            switch (m_enumCurType)
            {
                // Main entries. The same match-and-remove pattern is repeated for every type, and
                // only the collection read differs.
                case ENUM_ENNO_TYPEID.EN_MAIN:
                    // True selects the collection without the Foreign suffix, false selects the
                    // Foreign one. Both hold EntityEmNo objects that are matched by page name.
                    if (m_bIsInContry)
                    {
                        for (int j = 0; j < m_EBudget.EmNosMain.Count; j++)
                        {
                            // The element is cast with as. This branch assumes every element of
                            // the collection is an EntityEmNo, because EN is read at once.
                            EntityEmNo EN = m_EBudget.EmNosMain[j] as EntityEmNo;
                            // Only entries belonging to the page currently open are changed. If
                            // several entries share that Rep4Name, each gets the same pass over
                            // arrDel, and setting EN_DELETED again on a fee already flagged leaves
                            // it flagged.
                            if (EN.Rep4Name == m_strCurOpenPageName)
                            {
                                for (int m = 0; m < arrDel.Count; m++)
                                {
                                    tvTemp1 = arrDel[m] as EntityEmFee;
                                    // Fees never saved (EN_NEW) are taken out of the entry's list
                                    // outright. Any other fee stays in the list with its state set
                                    // to EN_DELETED, and CaculatePrice's state check then leaves
                                    // it out of the sums.
                                    if (tvTemp1.State == ENUM_ENTITY_STATE.EN_NEW)
                                    {
                                        EN.EmFees.Remove(tvTemp1);
                                    }
                                    else
                                    {
                                        tvTemp1.State = ENUM_ENTITY_STATE.EN_DELETED;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // Foreign counterpart of the main branch: same page-name match and same
                        // new-versus-existing split, applied to EmNosMainForeign.
                        for (int j = 0; j < m_EBudget.EmNosMainForeign.Count; j++)
                        {
                            EntityEmNo EN = m_EBudget.EmNosMainForeign[j] as EntityEmNo;
                            if (EN.Rep4Name == m_strCurOpenPageName)
                            {
                                for (int m = 0; m < arrDel.Count; m++)
                                {
                                    tvTemp1 = arrDel[m] as EntityEmFee;
                                    if (tvTemp1.State == ENUM_ENTITY_STATE.EN_NEW)
                                    {
                                        EN.EmFees.Remove(tvTemp1);
                                    }
                                    else
                                    {
                                        tvTemp1.State = ENUM_ENTITY_STATE.EN_DELETED;
                                    }
                                }
                            }
                        }
                    }
                    // The break keeps the attach lists from also being scanned for a main-type
                    // delete.
                    break;

                // Attach entries, handled exactly like main entries with the attach collections.
                case ENUM_ENNO_TYPEID.EN_ATTACH:
                    if (m_bIsInContry)
                    {
                        // Domestic attach collection. Every matching entry is visited, not just
                        // the first.
                        for (int j = 0; j < m_EBudget.EmNosAttach.Count; j++)
                        {
                            EntityEmNo EN = m_EBudget.EmNosAttach[j] as EntityEmNo;
                            if (EN.Rep4Name == m_strCurOpenPageName)
                            {
                                for (int m = 0; m < arrDel.Count; m++)
                                {
                                    tvTemp1 = arrDel[m] as EntityEmFee;
                                    if (tvTemp1.State == ENUM_ENTITY_STATE.EN_NEW)
                                    {
                                        EN.EmFees.Remove(tvTemp1);
                                    }
                                    else
                                    {
                                        tvTemp1.State = ENUM_ENTITY_STATE.EN_DELETED;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // Foreign attach collection. A fee that is not in this entry's EmFees is
                        // still passed to Remove when its state is EN_NEW.
                        for (int j = 0; j < m_EBudget.EmNosAttachForeign.Count; j++)
                        {
                            EntityEmNo EN = m_EBudget.EmNosAttachForeign[j] as EntityEmNo;
                            if (EN.Rep4Name == m_strCurOpenPageName)
                            {
                                for (int m = 0; m < arrDel.Count; m++)
                                {
                                    tvTemp1 = arrDel[m] as EntityEmFee;
                                    if (tvTemp1.State == ENUM_ENTITY_STATE.EN_NEW)
                                    {
                                        EN.EmFees.Remove(tvTemp1);
                                    }
                                    else
                                    {
                                        tvTemp1.State = ENUM_ENTITY_STATE.EN_DELETED;
                                    }
                                }
                            }
                        }
                    }
                    break;

                // Tool entries, with the same domestic and foreign split.
                case ENUM_ENNO_TYPEID.EN_TOOL:
                    if (m_bIsInContry)
                    {
                        // Domestic tool collection, scanned in full, with each matching entry
                        // processed.
                        for (int j = 0; j < m_EBudget.EmNosTool.Count; j++)
                        {
                            EntityEmNo EN = m_EBudget.EmNosTool[j] as EntityEmNo;
                            if (EN.Rep4Name == m_strCurOpenPageName)
                            {
                                for (int m = 0; m < arrDel.Count; m++)
                                {
                                    tvTemp1 = arrDel[m] as EntityEmFee;
                                    if (tvTemp1.State == ENUM_ENTITY_STATE.EN_NEW)
                                    {
                                        EN.EmFees.Remove(tvTemp1);
                                    }
                                    else
                                    {
                                        tvTemp1.State = ENUM_ENTITY_STATE.EN_DELETED;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // Foreign tool collection. A fee already flagged EN_DELETED by an earlier
                        // matching entry simply keeps that state.
                        for (int j = 0; j < m_EBudget.EmNosToolForeign.Count; j++)
                        {
                            EntityEmNo EN = m_EBudget.EmNosToolForeign[j] as EntityEmNo;
                            if (EN.Rep4Name == m_strCurOpenPageName)
                            {
                                for (int m = 0; m < arrDel.Count; m++)
                                {
                                    tvTemp1 = arrDel[m] as EntityEmFee;
                                    if (tvTemp1.State == ENUM_ENTITY_STATE.EN_NEW)
                                    {
                                        EN.EmFees.Remove(tvTemp1);
                                    }
                                    else
                                    {
                                        tvTemp1.State = ENUM_ENTITY_STATE.EN_DELETED;
                                    }
                                }
                            }
                        }
                    }
                    break;

                // Material entries, same pattern.
                case ENUM_ENNO_TYPEID.EN_MATERIAL:
                    if (m_bIsInContry)
                    {
                        // Domestic material collection.
                        for (int j = 0; j < m_EBudget.EmNosMaterial.Count; j++)
                        {
                            EntityEmNo EN = m_EBudget.EmNosMaterial[j] as EntityEmNo;
                            if (EN.Rep4Name == m_strCurOpenPageName)
                            {
                                for (int m = 0; m < arrDel.Count; m++)
                                {
                                    tvTemp1 = arrDel[m] as EntityEmFee;
                                    if (tvTemp1.State == ENUM_ENTITY_STATE.EN_NEW)
                                    {
                                        EN.EmFees.Remove(tvTemp1);
                                    }
                                    else
                                    {
                                        tvTemp1.State = ENUM_ENTITY_STATE.EN_DELETED;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // Foreign material collection.
                        for (int j = 0; j < m_EBudget.EmNosMaterialForeign.Count; j++)
                        {
                            EntityEmNo EN = m_EBudget.EmNosMaterialForeign[j] as EntityEmNo;
                            if (EN.Rep4Name == m_strCurOpenPageName)
                            {
                                for (int m = 0; m < arrDel.Count; m++)
                                {
                                    tvTemp1 = arrDel[m] as EntityEmFee;
                                    if (tvTemp1.State == ENUM_ENTITY_STATE.EN_NEW)
                                    {
                                        EN.EmFees.Remove(tvTemp1);
                                    }
                                    else
                                    {
                                        tvTemp1.State = ENUM_ENTITY_STATE.EN_DELETED;
                                    }
                                }
                            }
                        }
                    }
                    break;

                // Cable entries, the last of the five types handled.
                case ENUM_ENNO_TYPEID.EN_CABLE:
                    if (m_bIsInContry)
                    {
                        // Domestic cable collection.
                        for (int j = 0; j < m_EBudget.EmNosCable.Count; j++)
                        {
                            EntityEmNo EN = m_EBudget.EmNosCable[j] as EntityEmNo;
                            if (EN.Rep4Name == m_strCurOpenPageName)
                            {
                                for (int m = 0; m < arrDel.Count; m++)
                                {
                                    tvTemp1 = arrDel[m] as EntityEmFee;
                                    if (tvTemp1.State == ENUM_ENTITY_STATE.EN_NEW)
                                    {
                                        EN.EmFees.Remove(tvTemp1);
                                    }
                                    else
                                    {
                                        tvTemp1.State = ENUM_ENTITY_STATE.EN_DELETED;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // Foreign cable collection.
                        for (int j = 0; j < m_EBudget.EmNosCableForeign.Count; j++)
                        {
                            EntityEmNo EN = m_EBudget.EmNosCableForeign[j] as EntityEmNo;
                            if (EN.Rep4Name == m_strCurOpenPageName)
                            {
                                for (int m = 0; m < arrDel.Count; m++)
                                {
                                    tvTemp1 = arrDel[m] as EntityEmFee;
                                    if (tvTemp1.State == ENUM_ENTITY_STATE.EN_NEW)
                                    {
                                        EN.EmFees.Remove(tvTemp1);
                                    }
                                    else
                                    {
                                        tvTemp1.State = ENUM_ENTITY_STATE.EN_DELETED;
                                    }
                                }
                            }
                        }
                    }
                    break;
            }

            // These three run whatever happened above, so a delete that refused every row still
            // rebinds and recomputes. CaculatePrice is called before CaculateTotalPrice, and the
            // per-entry sums it writes are in place by then.
            BandingEmAndFee();
            CaculatePrice();
            CaculateTotalPrice();

            // Focus goes back near the first selected handle. Example: selected handles {5, 6},
            // and after the update DataRowCount is 5. Then 5 >= 5 and handle 4, the last data row,
            // gets focus. Had the first handle been 2, handle 2 itself would be focused.
            if (rows.Length > 0)
            {
                // The comparison uses the row count after rebinding, which is why this step comes
                // after BandingEmAndFee and the price passes.
                if (rows[0] >= devgvFee.DataRowCount)
                {
                    devgvFee.SelectRowAndFocused(devgvFee.DataRowCount - 1);
                }
                else
                {
                    devgvFee.SelectRowAndFocused(rows[0]);
                }
            }

            // Grouping is reapplied after selection, as the last grid step of the delete.
            GroupGridView();

            // Marks the control as changed unconditionally. This includes the case where every
            // selected fee was reserved and nothing was removed.
            _ChangeFlag = true;
            return true;
        }
        /// <summary>
        /// Deletes from whichever of the two grids has focus. The handler's result is discarded and
        /// true is always returned.
        /// </summary>
        public bool DoDelete()
        {
            // The item grid is checked first. If neither devgvTable4 nor devgvFee is the focused
            // view, nothing is deleted and the call still returns true.
            if (devgvTable4.IsFocusedView)
            {
                DelEmItem();
            }
            else if (devgvFee.IsFocusedView)
            {
                DelEmFee();
            }
            return true;
        }

        /// <summary>
        /// Recomputes, for every entry on the open page, two sums: the item subtotal and the
        /// counted fee total. The domestic fields StotalPrice and FeeTotalValue are written when
        /// m_bIsInContry is true, otherwise StotalPriceU and FeeTotalValueU. After the switch,
        /// BandingTxtBox is called and true is returned.
        /// </summary>
        public bool CaculatePrice()
        {
            bool bIsFirst = true;
            // Running sums for the entry being processed. tvNoValue collects item prices and
            // tvFeeValue collects fee values. Both are zeroed again for each matching entry, so
            // one entry's sum never carries into the next.
            double tvNoValue = 0.0;
            double tvFeeValue = 0.0;

            // Collection choice mirrors DelEmFee: type picks the family, and m_bIsInContry picks
            // domestic or Foreign. A type not handled here changes no totals.
            switch (m_enumCurType)
            {
                case ENUM_ENNO_TYPEID.EN_MAIN:
                    // Domestic branch. It reads each item's TotalPrice and writes the non-U total
                    // fields.
                    if (m_bIsInContry)
                    {
                        tvNoValue = 0;
                        tvFeeValue = 0;
                        for (int i = 0; i < m_EBudget.EmNosMain.Count; i++)
                        {
                            EntityEmNo EN = m_EBudget.EmNosMain[i] as EntityEmNo;
                            // Entries of other pages keep their old totals untouched.
                            if (EN.Rep4Name == m_strCurOpenPageName)
                            {
                                #region 清零
                                if (bIsFirst)
                                {
                                    EN.FeeTotalValue = 0;
                                    EN.StotalPrice = 0;
                                    bIsFirst = false;
                                }
                                #endregion
                                // The per-entry reset makes the two += assignments below equal to
                                // this entry's own sums. Without it, totals from a previous call
                                // would accumulate.
                                tvNoValue = 0;
                                tvFeeValue = 0;
                                EN.FeeTotalValue = 0;
                                EN.StotalPrice = 0;
                                // Example: items priced 100 and 50 that are in use, plus one
                                // priced 30 flagged EN_DELETED, give tvNoValue 150. An item with
                                // IsUseing false adds nothing either.
                                for (int j = 0; j < EN.EmItems.Count; j++)
                                {
                                    EntityEmItem EI = EN.EmItems[j] as EntityEmItem;
                                    // Both conditions are needed. IsUseing excludes items switched
                                    // off, and the state check excludes items DelEmItem or
                                    // DelEmFee left in the list as deleted.
                                    if (EI.IsUseing && EI.State != ENUM_ENTITY_STATE.EN_DELETED)
                                    {
                                        tvNoValue += EI.TotalPrice;
                                    }
                                }
                                // The field was zeroed just above, so this stores exactly the item
                                // sum for this entry.
                                EN.StotalPrice += tvNoValue;

                                #region 计算定费
                                // CaculateFee runs once per matching entry and before the fee
                                // loop, so the sum below reads the FeeValue figures as CaculateFee
                                // leaves them. With three matching entries it runs three times.
                                CaculateFee();
                                #endregion
                                for (int j = 0; j < EN.EmFees.Count; j++)
                                {
                                    EntityEmFee EI = EN.EmFees[j] as EntityEmFee;
                                    // Only fees with Reserve2 true count. Example: fees of 20
                                    // (Reserve2 true), 10 (Reserve2 false) and 5 (Reserve2 true
                                    // but EN_DELETED) give tvFeeValue 20.
                                    if (EI.Reserve2)
                                    {
                                        if (EI.State != ENUM_ENTITY_STATE.EN_DELETED)
                                        {
                                            tvFeeValue += EI.FeeValue;
                                        }
                                    }

                                }
                                // As with the item subtotal, this is effectively an assignment of
                                // this entry's fee sum.
                                EN.FeeTotalValue += tvFeeValue;
                            }
                        }
                    }
                    else
                    {
                        // Foreign branch of main entries. Items contribute TotalPriceU and results
                        // go to the U fields.
                        tvNoValue = 0;
                        tvFeeValue = 0;
                        for (int i = 0; i < m_EBudget.EmNosMainForeign.Count; i++)
                        {
                            EntityEmNo EN = m_EBudget.EmNosMainForeign[i] as EntityEmNo;
                            // Same page-name filter as the domestic branch. Entries of other pages
                            // keep their U totals.
                            if (EN.Rep4Name == m_strCurOpenPageName)
                            {
                                #region 清零
                                if (bIsFirst)
                                {
                                    EN.FeeTotalValueU = 0;
                                    EN.StotalPriceU = 0;
                                    bIsFirst = false;
                                }
                                #endregion
                                tvNoValue = 0;
                                tvFeeValue = 0;
                                // The U totals are reset per entry, for the same reason as the
                                // domestic reset.
                                EN.FeeTotalValueU = 0;
                                EN.StotalPriceU = 0;
                                for (int j = 0; j < EN.EmItems.Count; j++)
                                {
                                    EntityEmItem EI = EN.EmItems[j] as EntityEmItem;
                                    if (EI.IsUseing && EI.State != ENUM_ENTITY_STATE.EN_DELETED)
                                    {
                                        // Item sums here use the U price, so the subtotal is in
                                        // the same unit as StotalPriceU.
                                        tvNoValue += EI.TotalPriceU;
                                    }
                                }
                                EN.StotalPriceU += tvNoValue;

                                #region 计算定费
                                // CaculateFee runs before the fee sum here too.
                                CaculateFee();
                                #endregion
                                for (int j = 0; j < EN.EmFees.Count; j++)
                                {
                                    EntityEmFee EI = EN.EmFees[j] as EntityEmFee;
                                    if (EI.Reserve2)
                                    {
                                        if (EI.State != ENUM_ENTITY_STATE.EN_DELETED)
                                        {
                                            // Fees are summed from FeeValue even in this branch,
                                            // and the result is stored in FeeTotalValueU.
                                            tvFeeValue += EI.FeeValue;
                                        }
                                    }
                                }
                                EN.FeeTotalValueU += tvFeeValue;
                            }
                        }
                    }
                    break;

                // Attach entries, computed with the same per-entry steps as main entries.
                case ENUM_ENNO_TYPEID.EN_ATTACH:
                    if (m_bIsInContry)
                    {
                        tvNoValue = 0;
                        tvFeeValue = 0;
                        for (int i = 0; i < m_EBudget.EmNosAttach.Count; i++)
                        {
                            EntityEmNo EN = m_EBudget.EmNosAttach[i] as EntityEmNo;
                            // Each attach entry on the open page gets its own subtotal and fee
                            // total.
                            if (EN.Rep4Name == m_strCurOpenPageName)
                            {
                                #region 清零
                                if (bIsFirst)
                                {
                                    EN.FeeTotalValue = 0;
                                    EN.StotalPrice = 0;
                                    bIsFirst = false;
                                }
                                #endregion
                                tvNoValue = 0;
                                tvFeeValue = 0;
                                EN.FeeTotalValue = 0;
                                EN.StotalPrice = 0;
                                for (int j = 0; j < EN.EmItems.Count; j++)
                                {
                                    EntityEmItem EI = EN.EmItems[j] as EntityEmItem;
                                    // Same filter as for main items: in use and not flagged
                                    // deleted.
                                    if (EI.IsUseing && EI.State != ENUM_ENTITY_STATE.EN_DELETED)
                                    {
                                        tvNoValue += EI.TotalPrice;
                                    }
                                }
                                EN.StotalPrice += tvNoValue;

                                #region 计算定费
                                // The fee recompute again precedes the fee sum for this entry.
                                CaculateFee();
                                #endregion
                                for (int j = 0; j < EN.EmFees.Count; j++)
                                {
                                    EntityEmFee EI = EN.EmFees[j] as EntityEmFee;
                                    if (EI.Reserve2)
                                    {
                                        if (EI.State != ENUM_ENTITY_STATE.EN_DELETED)
                                        {
                                            tvFeeValue += EI.FeeValue;
                                        }
                                    }
                                }
                                EN.FeeTotalValue += tvFeeValue;
                            }
                        }
                    }
                    else
                    {
                        // Foreign attach branch, writing the U fields.
                        tvNoValue = 0;
                        tvFeeValue = 0;
                        for (int i = 0; i < m_EBudget.EmNosAttachForeign.Count; i++)
                        {
                            EntityEmNo EN = m_EBudget.EmNosAttachForeign[i] as EntityEmNo;
                            if (EN.Rep4Name == m_strCurOpenPageName)
                            {
                                #region 清零
                                if (bIsFirst)
                                {
                                    EN.FeeTotalValueU = 0;
                                    EN.StotalPriceU = 0;
                                    bIsFirst = false;
                                }
                                #endregion
                                tvNoValue = 0;
                                tvFeeValue = 0;
                                EN.FeeTotalValueU = 0;
                                EN.StotalPriceU = 0;
                                for (int j = 0; j < EN.EmItems.Count; j++)
                                {
                                    EntityEmItem EI = EN.EmItems[j] as EntityEmItem;
                                    if (EI.IsUseing && EI.State != ENUM_ENTITY_STATE.EN_DELETED)
                                    {
                                        // Example: U prices of 12.5 and 7.5 on usable items give
                                        // StotalPriceU 20 for this entry.
                                        tvNoValue += EI.TotalPriceU;
                                    }
                                }
                                EN.StotalPriceU += tvNoValue;

                                #region 计算定费
                                CaculateFee();
                                #endregion
                                for (int j = 0; j < EN.EmFees.Count; j++)
                                {
                                    EntityEmFee EI = EN.EmFees[j] as EntityEmFee;
                                    if (EI.Reserve2)
                                    {
                                        if (EI.State != ENUM_ENTITY_STATE.EN_DELETED)
                                        {
                                            // FeeValue is summed here too, with the same Reserve2
                                            // and state filter, and stored in FeeTotalValueU.
                                            tvFeeValue += EI.FeeValue;
                                        }
                                    }
                                }
                                EN.FeeTotalValueU += tvFeeValue;
                            }
                        }
                    }
                    break;

                // Tool entries, same computation.
                case ENUM_ENNO_TYPEID.EN_TOOL:
                    if (m_bIsInContry)
                    {
                        tvNoValue = 0;
                        tvFeeValue = 0;
                        for (int i = 0; i < m_EBudget.EmNosTool.Count; i++)
                        {
                            EntityEmNo EN = m_EBudget.EmNosTool[i] as EntityEmNo;
                            // Only tool entries of the open page are recomputed.
                            if (EN.Rep4Name == m_strCurOpenPageName)
                            {
                                #region 清零
                                if (bIsFirst)
                                {
                                    EN.FeeTotalValue = 0;
                                    EN.StotalPrice = 0;
                                    bIsFirst = false;
                                }
                                #endregion
                                tvNoValue = 0;
                                tvFeeValue = 0;
                                EN.FeeTotalValue = 0;
                                EN.StotalPrice = 0;
                                for (int j = 0; j < EN.EmItems.Count; j++)
                                {
                                    EntityEmItem EI = EN.EmItems[j] as EntityEmItem;
                                    if (EI.IsUseing && EI.State != ENUM_ENTITY_STATE.EN_DELETED)
                                    {
                                        tvNoValue += EI.TotalPrice;
                                    }
                                }
                                EN.StotalPrice += tvNoValue;

                                #region 计算定费
                                // CaculateFee runs once per matching tool entry.
                                CaculateFee();
                                #endregion
                                for (int j = 0; j < EN.EmFees.Count; j++)
                                {
                                    EntityEmFee EI = EN.EmFees[j] as EntityEmFee;
                                    if (EI.Reserve2)
                                    {
                                        if (EI.State != ENUM_ENTITY_STATE.EN_DELETED)
                                        {
                                            tvFeeValue += EI.FeeValue;
                                        }
                                    }
                                }
                                EN.FeeTotalValue += tvFeeValue;
                            }
                        }
                    }
                    else
                    {
                        // Foreign tool branch.
                        tvNoValue = 0;
                        tvFeeValue = 0;
                        for (int i = 0; i < m_EBudget.EmNosToolForeign.Count; i++)
                        {
                            EntityEmNo EN = m_EBudget.EmNosToolForeign[i] as EntityEmNo;
                            if (EN.Rep4Name == m_strCurOpenPageName)
                            {
                                #region 清零
                                if (bIsFirst)
                                {
                                    EN.FeeTotalValueU = 0;
                                    EN.StotalPriceU = 0;
                                    bIsFirst = false;
                                }
                                #endregion
                                tvNoValue = 0;
                                tvFeeValue = 0;
                                EN.FeeTotalValueU = 0;
                                EN.StotalPriceU = 0;
                                for (int j = 0; j < EN.EmItems.Count; j++)
                                {
                                    EntityEmItem EI = EN.EmItems[j] as EntityEmItem;
                                    if (EI.IsUseing && EI.State != ENUM_ENTITY_STATE.EN_DELETED)
                                    {
                                        // U item prices feed the foreign subtotal.
                                        tvNoValue += EI.TotalPriceU;
                                    }
                                }
                                EN.StotalPriceU += tvNoValue;

                                #region 计算定费
                                CaculateFee();
                                #endregion
                                for (int j = 0; j < EN.EmFees.Count; j++)
                                {
                                    EntityEmFee EI = EN.EmFees[j] as EntityEmFee;
                                    if (EI.Reserve2)
                                    {
                                        if (EI.State != ENUM_ENTITY_STATE.EN_DELETED)
                                        {
                                            tvFeeValue += EI.FeeValue;
                                        }
                                    }
                                }
                                EN.FeeTotalValueU += tvFeeValue;
                            }
                        }
                    }
                    break;

                // Material entries, same computation.
                case ENUM_ENNO_TYPEID.EN_MATERIAL:
                    if (m_bIsInContry)
                    {
                        tvNoValue = 0;
                        tvFeeValue = 0;
                        for (int i = 0; i < m_EBudget.EmNosMaterial.Count; i++)
                        {
                            EntityEmNo EN = m_EBudget.EmNosMaterial[i] as EntityEmNo;
                            // Only material entries of the open page are recomputed.
                            if (EN.Rep4Name == m_strCurOpenPageName)
                            {
                                #region 清零
                                if (bIsFirst)
                                {
                                    EN.FeeTotalValue = 0;
                                    EN.StotalPrice = 0;
                                    bIsFirst = false;
                                }
                                #endregion
                                tvNoValue = 0;
                                tvFeeValue = 0;
                                EN.FeeTotalValue = 0;
                                EN.StotalPrice = 0;
                                for (int j = 0; j < EN.EmItems.Count; j++)
                                {
                                    EntityEmItem EI = EN.EmItems[j] as EntityEmItem;
                                    if (EI.IsUseing && EI.State != ENUM_ENTITY_STATE.EN_DELETED)
                                    {
                                        tvNoValue += EI.TotalPrice;
                                    }
                                }
                                EN.StotalPrice += tvNoValue;

                                #region 计算定费
                                // CaculateFee precedes the fee sum.
                                CaculateFee();
                                #endregion
                                for (int j = 0; j < EN.EmFees.Count; j++)
                                {
                                    EntityEmFee EI = EN.EmFees[j] as EntityEmFee;
                                    if (EI.Reserve2)
                                    {
                                        if (EI.State != ENUM_ENTITY_STATE.EN_DELETED)
                                        {
                                            tvFeeValue += EI.FeeValue;
                                        }
                                    }
                                }
                                EN.FeeTotalValue += tvFeeValue;
                            }
                        }
                    }
                    else
                    {
                        // Foreign material branch.
                        tvNoValue = 0;
                        tvFeeValue = 0;
                        for (int i = 0; i < m_EBudget.EmNosMaterialForeign.Count; i++)
                        {
                            EntityEmNo EN = m_EBudget.EmNosMaterialForeign[i] as EntityEmNo;
                            if (EN.Rep4Name == m_strCurOpenPageName)
                            {
                                #region 清零
                                if (bIsFirst)
                                {
                                    EN.FeeTotalValueU = 0;
                                    EN.StotalPriceU = 0;
                                    bIsFirst = false;
                                }
                                #endregion
                                tvNoValue = 0;
                                tvFeeValue = 0;
                                EN.FeeTotalValueU = 0;
                                EN.StotalPriceU = 0;
                                for (int j = 0; j < EN.EmItems.Count; j++)
                                {
                                    EntityEmItem EI = EN.EmItems[j] as EntityEmItem;
                                    if (EI.IsUseing && EI.State != ENUM_ENTITY_STATE.EN_DELETED)
                                    {
                                        // Items in use and not deleted add their U price.
                                        tvNoValue += EI.TotalPriceU;
                                    }
                                }
                                EN.StotalPriceU += tvNoValue;

                                #region 计算定费
                                CaculateFee();
                                #endregion
                                for (int j = 0; j < EN.EmFees.Count; j++)
                                {
                                    EntityEmFee EI = EN.EmFees[j] as EntityEmFee;
                                    if (EI.Reserve2)
                                    {
                                        if (EI.State != ENUM_ENTITY_STATE.EN_DELETED)
                                        {
                                            tvFeeValue += EI.FeeValue;
                                        }
                                    }
                                }
                                EN.FeeTotalValueU += tvFeeValue;
                            }
                        }
                    }
                    break;

                // Cable entries, the last type, same computation.
                case ENUM_ENNO_TYPEID.EN_CABLE:
                    if (m_bIsInContry)
                    {
                        tvNoValue = 0;
                        tvFeeValue = 0;
                        for (int i = 0; i < m_EBudget.EmNosCable.Count; i++)
                        {
                            EntityEmNo EN = m_EBudget.EmNosCable[i] as EntityEmNo;
                            // Only cable entries of the open page are recomputed.
                            if (EN.Rep4Name == m_strCurOpenPageName)
                            {
                                #region 清零
                                if (bIsFirst)
                                {
                                    EN.FeeTotalValue = 0;
                                    EN.StotalPrice = 0;
                                    bIsFirst = false;
                                }
                                #endregion
                                tvNoValue = 0;
                                tvFeeValue = 0;
                                EN.FeeTotalValue = 0;
                                EN.StotalPrice = 0;
                                for (int j = 0; j < EN.EmItems.Count; j++)
                                {
                                    EntityEmItem EI = EN.EmItems[j] as EntityEmItem;
                                    if (EI.IsUseing && EI.State != ENUM_ENTITY_STATE.EN_DELETED)
                                    {
                                        tvNoValue += EI.TotalPrice;
                                    }
                                }
                                EN.StotalPrice += tvNoValue;

                                #region 计算定费
                                // CaculateFee precedes the fee sum.
                                CaculateFee();
                                #endregion
                                for (int j = 0; j < EN.EmFees.Count; j++)
                                {
                                    EntityEmFee EI = EN.EmFees[j] as EntityEmFee;
                                    if (EI.Reserve2)
                                    {
                                        if (EI.State != ENUM_ENTITY_STATE.EN_DELETED)
                                        {
                                            tvFeeValue += EI.FeeValue;
                                        }
                                    }
                                }
                                EN.FeeTotalValue += tvFeeValue;
                            }
                        }
                    }
                    else
                    {
                        // Foreign cable branch.
                        tvNoValue = 0;
                        tvFeeValue = 0;
                        for (int i = 0; i < m_EBudget.EmNosCableForeign.Count; i++)
                        {
                            EntityEmNo EN = m_EBudget.EmNosCableForeign[i] as EntityEmNo;
                            if (EN.Rep4Name == m_strCurOpenPageName)
                            {
                                #region 清零
                                if (bIsFirst)
                                {
                                    EN.FeeTotalValueU = 0;
                                    EN.StotalPriceU = 0;
                                    bIsFirst = false;
                                }
                                #endregion
                                tvNoValue = 0;
                                tvFeeValue = 0;
                                EN.FeeTotalValueU = 0;
                                EN.StotalPriceU = 0;
                                for (int j = 0; j < EN.EmItems.Count; j++)
                                {
                                    EntityEmItem EI = EN.EmItems[j] as EntityEmItem;
                                    if (EI.IsUseing && EI.State != ENUM_ENTITY_STATE.EN_DELETED)
                                    {
                                        // Items in use and not deleted add their U price.
                                        tvNoValue += EI.TotalPriceU;
                                    }
                                }
                                EN.StotalPriceU += tvNoValue;

                                #region 计算定费
                                CaculateFee();
                                #endregion
                                for (int j = 0; j < EN.EmFees.Count; j++)
                                {
                                    EntityEmFee EI = EN.EmFees[j] as EntityEmFee;
                                    if (EI.Reserve2)
                                    {
                                        if (EI.State != ENUM_ENTITY_STATE.EN_DELETED)
                                        {
                                            // FeeValue again feeds the U fee total.
                                            tvFeeValue += EI.FeeValue;
                                        }
                                    }
                                }
                                EN.FeeTotalValueU += tvFeeValue;
                            }
                        }
                    }
                    break;
            }

            // Runs after the switch whichever branch was taken, including when no entry matched
            // the page name and no totals changed.
            BandingTxtBox();
            // Always true, so a caller such as DelEmFee gains nothing from checking it.
            return true;
        }
        #endregion
    }
}
