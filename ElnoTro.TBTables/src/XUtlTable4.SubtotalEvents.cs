/*
 * Handles grid, menu and editor events for a user control that edits the item list of
 * m_CurOpenEmNo, whose items are split into subtotal groups by GroupId. Adding, deleting and
 * renaming subtotals changes item GroupIds, marks changed entities MODIFIED (NEW ones keep
 * STATE_NEW) and marks dropped groups DELETED. Each of these actions then re-sorts EmGroups and
 * refreshes the grid, and the add and delete actions also regroup and recalculate in the order
 * BandingFeeCaculateBase, CaculatePrice, CaculateTotalPrice. Drawing a group header also writes
 * that group's computed sum into its StotalPriceU. The total-price text boxes and check boxes keep
 * CTotalPrice, CTotalPriceU and EmRate in step with the StotalPrice values, and most handlers set
 * _ChangeFlag after an edit.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.Data;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Collections.Generic;

using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;


using ElnoTro.TBBase;
using ElnoTro.TBCommonControl;
using ElnoTro.TBCommonIO;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace ElnoTro.TBTables
{
    public partial class XUtlTable4Base : DevExpress.XtraEditors.XtraUserControl
    {
        #region private void devgvTable4_CustomDrawGroupRow(object sender, DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventArgs e)

        /// <summary>
        /// devgvTable4_CustomDrawGroupRow
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void devgvTable4_CustomDrawGroupRow(object sender, RowObjectCustomDrawEventArgs e)
        {
            // The group row's EditValue is taken as the group id and matched against GroupId in
            // EmGroups.
            GridGroupRowInfo groupRowInfo = e.Info as GridGroupRowInfo;
            int GroupID = System.Convert.ToInt32(groupRowInfo.EditValue);
            string strGroupName = "";

            int index = 0;

            EntityEmGroup entityTempGroup;
            // Linear scan with no early exit, so when several groups share the id the last one's
            // name wins; with no match the name stays empty.
            for (index = 0; index < m_CurOpenEmNo.EmGroups.Count; index++)
            {
                entityTempGroup = m_CurOpenEmNo.EmGroups[index] as EntityEmGroup;
                if (entityTempGroup.GroupId == GroupID)
                {
                    strGroupName = entityTempGroup.GroupName;
                }
            }

            //计算当前组
            double sumValue = 0.0f;
            // CaculateGroupValue fills sumValue for this group from the items in EmItems.
            CaculateGroupValue(GroupID, m_CurOpenEmNo.EmItems, out sumValue);

            /////////////////////////////////////
            //组合计应为非汇总部分的合计
            for (int i = 0; i < m_CurOpenEmNo.EmGroups.Count; i++)
            {
                // Drawing the header writes the sum back into every group with this id, so a
                // repaint also keeps StotalPriceU current.
                EntityEmGroup tmpEntity = m_CurOpenEmNo.EmGroups[i] as EntityEmGroup;
                if (tmpEntity.GroupId == GroupID)
                    tmpEntity.StotalPriceU = sumValue;
            }

            /////////////////////////////////////
            string strGroupText = "组: " + strGroupName + "        组合计: " + sumValue;


            // For example a group named 小计 with sum 12.5 is shown as "组: 小计        组合计: 12.5".
            groupRowInfo.GroupText = strGroupText;

        }
        #endregion

        #region private void cmiSubTotal_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)

        /// <summary>
        /// cmiSubTotal_ItemClick
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmiSubTotal_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Collects the rows after the focus that belong to the focused row's group, so they
            // can be moved into the new subtotal group at the end.
            ArrayList arrGroupRows = new ArrayList();
            EntityEmItem selectedEntity = devgvTable4.GetRow(devgvTable4.FocusedRowHandle) as EntityEmItem;
            // The row after the focus is used to check that the split point lies inside one group;
            // it is null when that handle holds no EmItem.
            EntityEmItem afterSelectedEntity = devgvTable4.GetRow(devgvTable4.FocusedRowHandle + 1) as EntityEmItem;
            /////////////////////////////////////////////////////////////////////////////
            // 首先判断是否已有分组
            int groupCount = 0;
            // Deleted groups stay in EmGroups with STATE_DELETED, so only the other groups are
            // counted.
            for (int i = 0; i < m_CurOpenEmNo.EmGroups.Count; i++)
            {
                EntityEmGroup tempEntity = m_CurOpenEmNo.EmGroups[i] as EntityEmGroup;
                if (tempEntity.State != ENUM_ENTITY_STATE.STATE_DELETED)
                {
                    groupCount++;
                }
            }

            // 若没有分组
            if (groupCount == 0)
            {
                // When the focused handle equals RowCount, every row goes into one new group;
                // otherwise the rows are split into two groups at the focused row.
                if (devgvTable4.RowCount == devgvTable4.FocusedRowHandle)
                {
                    // 先建立一个分组，然后修改所有记录的分组标志
                    EntityEmGroup tgroup = null;
                    Table4OP.NewEmGroupEntity(m_CurOpenEmNo, out tgroup);

                    if (tgroup == null)
                        return;

                    tgroup.GroupName = "小计";
                    // Each row gets the new id; rows already stored become MODIFIED, while NEW
                    // rows keep STATE_NEW.
                    for (int i = 0; i < devgvTable4.RowCount; i++)
                    {
                        EntityEmItem ttt =
                            devgvTable4.GetRow(i) as EntityEmItem;
                        ttt.GroupId = tgroup.GroupId;
                        if (ttt.State != ENUM_ENTITY_STATE.STATE_NEW)
                        {
                            ttt.State = ENUM_ENTITY_STATE.STATE_MODIFIED;
                        }
                    }

                }
                else
                {
                    EntityEmGroup tgroup = null;
                    Table4OP.NewEmGroupEntity(m_CurOpenEmNo, out tgroup);

                    // The group is added only if it is not already in the list, so it appears once
                    // whatever NewEmGroupEntity did with it.
                    if (!m_CurOpenEmNo.EmGroups.Contains(tgroup))
                    {
                        m_CurOpenEmNo.EmGroups.Add(tgroup);
                    }

                    EntityEmGroup lgroup = null;
                    Table4OP.NewEmGroupEntity(m_CurOpenEmNo, out lgroup);

                    if (!m_CurOpenEmNo.EmGroups.Contains(lgroup))
                    {
                        m_CurOpenEmNo.EmGroups.Add(lgroup);
                    }
                    if (tgroup == null)
                        return;
                    if (lgroup == null)
                        return;
                    tgroup.GroupName = "小计";
                    lgroup.GroupName = "小计";
                    
                    // 修改上半组记录的分组标志
                    for (int j = 0; j < devgvTable4.FocusedRowHandle + 1; j++)
                    {
                        EntityEmItem ttt =
                            devgvTable4.GetRow(j) as EntityEmItem;
                        ttt.GroupId = tgroup.GroupId;
                        if (ttt.State != ENUM_ENTITY_STATE.STATE_NEW)
                        {
                            ttt.State = ENUM_ENTITY_STATE.STATE_MODIFIED;
                        }
                    }
                    
                    // 修改下半组记录的分组标志
                    for (int j = devgvTable4.FocusedRowHandle + 1; j < devgvTable4.RowCount - 1; j++)
                    {
                        EntityEmItem ttt =
                            devgvTable4.GetRow(j) as EntityEmItem;
                        ttt.GroupId = lgroup.GroupId;
                        if (ttt.State != ENUM_ENTITY_STATE.STATE_NEW)
                        {
                            ttt.State = ENUM_ENTITY_STATE.STATE_MODIFIED;
                        }
                    }
                }
            }
            else
            {
                // With existing groups, a split is made only when the focused row and the next row
                // are both items of the same group; otherwise nothing changes.
                if (selectedEntity == null || afterSelectedEntity == null)
                {
                    return;
                }
                else if (selectedEntity.GroupId != afterSelectedEntity.GroupId)
                {
                    return;
                }
                else
                {
                    // 建立新组
                    EntityEmGroup newEntityGroup = null;
                    Table4OP.NewEmGroupEntity(m_CurOpenEmNo, out newEntityGroup);

                    if (newEntityGroup == null)
                        return;

                    newEntityGroup.GroupName = "小计";

                    // Scanning starts at the row after the focus.
                    int iStartRow = devgvTable4.FocusedRowHandle + 1;
                    bool bFlag = true;
                    int iOffset = 0;
                    ArrayList newEntityList = new ArrayList();
                    EntityEmGroup eTempGroup = null;
                    // Rows of the focused row's group are collected. The first row from another
                    // group triggers a single renumbering of the groups, and every later row from
                    // another group is shifted by the same offset.
                    for (int i = iStartRow; i < devgvTable4.RowCount; i++)
                    {
                        EntityEmItem tempEntity =
                            devgvTable4.GetRow(i) as EntityEmItem;
                        if (tempEntity != null)
                        {
                            if (tempEntity.GroupId == selectedEntity.GroupId)
                            {
                                arrGroupRows.Add(tempEntity);
                                continue;
                            }

                            // 修改
                            if (bFlag)
                            {
                                // The offset puts the first following group just above the new
                                // group; for example, with new id 5 and following group 3 the
                                // offset is 5 - 3 + 1 = 3, so groups 3 and 4 become 6 and 7.
                                iOffset = newEntityGroup.GroupId - tempEntity.GroupId + 1;
                                // The loop runs backwards because groups are removed from EmGroups
                                // during it, and that keeps the indexes still to be visited valid.
                                for (int j = m_CurOpenEmNo.EmGroups.Count - 1; j >= 0; j--)
                                {
                                    EntityEmGroup entityTempGroup = m_CurOpenEmNo.EmGroups[j] as EntityEmGroup;
                                    if (entityTempGroup.GroupId >= tempEntity.GroupId)
                                    {
                                        // Renumbering is done by copying: the copy carries the new
                                        // id and all totals, and the original is dropped (removed
                                        // if NEW, otherwise marked DELETED).
                                        eTempGroup = new EntityEmGroup();
                                        eTempGroup.GroupId = entityTempGroup.GroupId + iOffset;
                                        eTempGroup.GroupName = entityTempGroup.GroupName;
                                        eTempGroup.Rep4No = entityTempGroup.Rep4No;
                                        eTempGroup.StotalPrice = entityTempGroup.StotalPrice;
                                        eTempGroup.StotalPriceU = entityTempGroup.StotalPriceU;
                                        eTempGroup.BudgetID = entityTempGroup.BudgetID;
                                        eTempGroup.CTotalPrice = entityTempGroup.CTotalPrice;
                                        eTempGroup.CTotalPriceU = entityTempGroup.CTotalPriceU;
                                        newEntityList.Add(eTempGroup);

                                        if (entityTempGroup.State == ENUM_ENTITY_STATE.STATE_NEW)
                                        {
                                            m_CurOpenEmNo.EmGroups.Remove(entityTempGroup);
                                        }
                                        else
                                        {
                                            entityTempGroup.State = ENUM_ENTITY_STATE.STATE_DELETED;
                                        }
                                    }
                                }
                            }

                            // Cleared after the first foreign row, so the group renumbering runs
                            // only once per click.
                            bFlag = false;
                            // Each item in a later group gets the same offset as its group's copy,
                            // so items and groups keep matching ids.
                            tempEntity.GroupId += iOffset;
                            if (tempEntity.State != ENUM_ENTITY_STATE.STATE_NEW)
                            {
                                tempEntity.State = ENUM_ENTITY_STATE.STATE_MODIFIED;
                            }
                        }
                    }
                    /////
                    if (!m_CurOpenEmNo.EmGroups.Contains(newEntityGroup))
                    {
                        m_CurOpenEmNo.EmGroups.Add(newEntityGroup);
                    }
                    m_CurOpenEmNo.EmGroups.AddRange(newEntityList);
                    // The collected rows of the focused group that follow the focus move into the
                    // new group; rows marked DELETED are skipped.
                    for (int i = 0; i < arrGroupRows.Count; i++)
                    {
                        EntityEmItem tempItem = arrGroupRows[i] as EntityEmItem;
                        if (tempItem.State != ENUM_ENTITY_STATE.STATE_DELETED)
                        {
                            tempItem.GroupId = newEntityGroup.GroupId;
                            if (tempItem.State != ENUM_ENTITY_STATE.STATE_NEW)
                            {
                                tempItem.State = ENUM_ENTITY_STATE.STATE_MODIFIED;
                            }
                        }
                    }
                }
            }

            // After the ids change, the groups are re-sorted with MyIComparer.
            m_CurOpenEmNo.EmGroups.Sort(new MyIComparer());

            // The grid is refreshed before grouping so that CheckIsGroup and the grouping see the
            // new GroupIds.
            devgvTable4.RefreshData();

            if (CheckIsGroup())
            {
                colGroupFlag.Group();
            }
            else
            {
                colGroupFlag.UnGroup();
            }

            devgvTable4.ExpandAllGroups();

            // Fees are recalculated on the new grouping before item prices and then the totals.
            BandingFeeCaculateBase(m_CurOpenEmNo);

            CaculatePrice();

            CaculateTotalPrice();
            _ChangeFlag = true;
        }
        #endregion

        #region 新表格事件
        /// <summary>
        /// txtCTotalPriceU_Leave
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtCTotalPriceU_Leave(object sender, EventArgs e)
        {
            // The entity being edited comes from the Tag of the selected tab page.
            EntityEmNo eNo = xtraTclPage.SelectedTabPage.Tag as EntityEmNo;
            double dValue;
            // Text that is not a number is replaced by the stored CTotalPriceU, e.g. "abc" reverts
            // to the last value; empty text leaves the value unchanged.
            if (txtCTotalPriceU.Text != "" && !double.TryParse(txtCTotalPriceU.Text, out dValue))
                txtCTotalPriceU.Text = eNo.CTotalPriceU.ToString();
            if (txtCTotalPriceU.Text != "")
                eNo.CTotalPriceU = System.Convert.ToDouble(txtCTotalPriceU.Text);

            if (eNo == null)
                return;

            // Only STATE_UNCHANGE is promoted to MODIFIED; NEW entities keep STATE_NEW.
            if (eNo.State == ENUM_ENTITY_STATE.STATE_UNCHANGE)
            {
                eNo.State = ENUM_ENTITY_STATE.STATE_MODIFIED;
            }
            CaculateTotalPrice();
            // The rate is computed after CaculateTotalPrice as CTotalPriceU / StotalPriceU, e.g.
            // 120 / 100 = 1.2, and set to 0 when CTotalPriceU is zero or below.
            m_CurOpenEmNo.EmRate = (m_CurOpenEmNo.CTotalPriceU <= 0.0f) ? 0.0f
                : (m_CurOpenEmNo.CTotalPriceU/ m_CurOpenEmNo.StotalPriceU);
            
            _ChangeFlag = true;
        }

        /// <summary>
        /// txtCTotalPrice_Leave
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtCTotalPrice_Leave(object sender, EventArgs e)
        {
            EntityEmNo eNo = xtraTclPage.SelectedTabPage.Tag as EntityEmNo;
            double dValue;
            if(txtCTotalPrice.Text!="" && !double.TryParse(txtCTotalPrice.Text, out dValue))
                txtCTotalPrice.Text = eNo.CTotalPrice.ToString();
            if(txtCTotalPrice.Text!="")
                eNo.CTotalPrice = System.Convert.ToDouble(txtCTotalPrice.Text);

            if (eNo == null)
                return;

            if (eNo.State == ENUM_ENTITY_STATE.STATE_UNCHANGE)
            {
                eNo.State = ENUM_ENTITY_STATE.STATE_MODIFIED;
            }

            CaculateTotalPrice();

            // Editing CTotalPrice resets EmRate to 1, unlike the CTotalPriceU handler, which
            // derives it.
            m_CurOpenEmNo.EmRate = 1;

            _ChangeFlag = true;
        }

        /// <summary>
        /// 资材助力器 双击添加某资材
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xUtlAssistantInput1_MouseDoubleClickItem(object sender, EventArgs e)
        {
            // Cleared during the insert and set back to true after the grid is rebuilt.
            m_bIsReAddPage = false;

            ArrayList rowArr = null;
            xUtlAssistantInput1.GetSelectRows(out rowArr);
            // Only the first selected row of the assistant is used.
            if (rowArr.Count <= 0) return;

            DataRow dr = rowArr[0] as DataRow;

            // The EmID column gives the id of the material to look up.
            int iTypeID = System.Convert.ToInt32(dr["EmID"]);

            //新建一个资材
            EntityCodeEquiMaterial eCodeEm;
            if (!m_codeEmOP.GetEquiMaterialByID(iTypeID.ToString(), out eCodeEm))
                return;

            EntityEmItem newEmItem;
            if (!Table4OP.NewEmItemEntity(eCodeEm, m_CurOpenEmNo, out newEmItem))
                return;

            //////////////////////////////////////////
            //只有国内才自动带出价格
            if (!m_bIsInContry)
                newEmItem.Price = 0;

            //////////////////////////////////////////
            //插入新资材
            int iSelectedIndex = devgvTable4.FocusedRowHandle;

            //如果当前还有组需要判断
            if (m_enumCurType != ENUM_ENNO_TYPEID.ENTYPE_TABLE4)
            {
                // Outside ENTYPE_TABLE4 the new item joins the focused row's group, so it appears
                // inside the same subtotal.
                EntityEmItem tempEmItem = devgvTable4.GetRow(iSelectedIndex) as EntityEmItem;
                if (tempEmItem != null)
                {
                    newEmItem.GroupId = tempEmItem.GroupId;
                }
            }

            // If the view is sorted, the data source is first reordered to the visible order and
            // the sorting is cleared, so the insert index matches the displayed position.
            if (devgvTable4.SortedColumns.Count > 0)
            {
                devgvTable4.ReorderDataSourceByVisableIndex();
                devgvTable4.ClearSorting();
            }

            // The item is inserted after the focused row, e.g. focus 3 gives index 4; a negative
            // handle (no focused data row) appends it.
            m_CurOpenEmNo.EmItems.Insert((iSelectedIndex < 0) ? m_CurOpenEmNo.EmItems.Count : iSelectedIndex + 1, newEmItem);

            BandingEmAndFee();


            CreateMaterialGroup();
            
            GroupGridView();
            // After rebinding and regrouping, the new item is selected and focus moves to its
            // colNum cell.
            devgvTable4.SelectRowAndFocusedByDataSourceData(newEmItem);
            devgcTable4.Focus();
            devgvTable4.FocusedColumn = colNum;

            m_bIsReAddPage = true;
            _ChangeFlag = true;
        }
        private void txtStotalPriceU_EditValueChanged(object sender, EventArgs e)
        {
            // CTotalPriceU follows StotalPriceU times the rate, e.g. 100 * 1.2 = 120; the text box
            // shows it only while the manual check box is unchecked.
            m_CurOpenEmNo.CTotalPriceU = (double)m_CurOpenEmNo.StotalPriceU * m_CurOpenEmNo.EmRate;

            if (!this.chkCTotalPriceU.Checked)
            {
                txtCTotalPriceU.Text = m_CurOpenEmNo.CTotalPriceU.ToString();
            }
        }
        private void txtStotalPrice_EditValueChanged(object sender, EventArgs e)
        {
            // Same rule for the other currency: CTotalPrice = StotalPrice * EmRate, written to the
            // text box only when chkCTotalPrice is unchecked.
            m_CurOpenEmNo.CTotalPrice = (double)m_CurOpenEmNo.StotalPrice * m_CurOpenEmNo.EmRate;
            if (!chkCTotalPrice.Checked)
            {
                txtCTotalPrice.Text = m_CurOpenEmNo.CTotalPrice.ToString();
            }
        }
        private void devgvTable4_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            EntityEmItem emItem = devgvTable4.GetRow(e.RowHandle) as EntityEmItem;
            // Items with IsSumValue get a grey background, but only for ENTYPE_TABLE4 in the
            // m_bIsInContry mode.
            if ((emItem != null) && (m_enumCurType == ENUM_ENNO_TYPEID.ENTYPE_TABLE4))
            {
                if (m_bIsInContry && emItem.IsSumValue)
                    e.Appearance.BackColor = Color.LightGray;
            }
        }

        private void devgvTable4_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control)
            {
                if (e.KeyCode == Keys.V)
                {
                    // Ctrl+V records the item grid as the menu target before pasting.
                    m_rightType = ENUM_RightMenu_Type.EmItem;
                    DoPaste();
                }
                else if (e.KeyCode == Keys.X)
                {
                    // Ctrl+X only records the item grid as the menu target; no cut is done here.
                    m_rightType = ENUM_RightMenu_Type.EmItem;
                }
            }
        }
        /// <summary>
        /// 费用项KeyDown
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void devgvFee_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control)
            {
                if (e.KeyCode == Keys.V)
                {
                    m_rightType = ENUM_RightMenu_Type.EmFee;
                    // The paste menu handler is called with null arguments, so it must not read
                    // sender or e.
                    cmiPaste_ItemClick(null, null);
                }
                else if (e.KeyCode == Keys.X)
                {
                    m_rightType = ENUM_RightMenu_Type.EmFee;
                }
            }
        }

        #endregion
        private void cmiDelSubTotal_ItemClick(object sender, ItemClickEventArgs e)
        {

            // 首先确定所选组
            EntityEmGroup newEntityGroup = null;
            // Marks the group with m_iCurGroupID as DELETED and keeps it in EmGroups, even when it
            // is NEW.
            for (int i = 0; i < m_CurOpenEmNo.EmGroups.Count; i++)
            {
                newEntityGroup = m_CurOpenEmNo.EmGroups[i] as EntityEmGroup;
                if (newEntityGroup.GroupId == m_iCurGroupID)
                {
                    newEntityGroup.State = ENUM_ENTITY_STATE.STATE_DELETED;
                    break;
                }
            }

            // Null only when EmGroups is empty.
            if (newEntityGroup == null)
                return;

            int iIndex = m_CurOpenEmNo.EmGroups.IndexOf(newEntityGroup);

            // 移入相邻的未删除的组（已删除的组仍在EmGroups中，优先取前一个），没有时取消分组
            EntityEmGroup lastEntityGroup = null;
            // The first non-deleted group is the fallback, and any non-deleted group before the
            // deleted one overrides it. For groups [B, C*, D] with C deleted this gives B; for
            // [C*, D, E] it gives D.
            for (int i = 0; i < m_CurOpenEmNo.EmGroups.Count; i++)
            {
                EntityEmGroup tempGroup = m_CurOpenEmNo.EmGroups[i] as EntityEmGroup;
                if (tempGroup.State != ENUM_ENTITY_STATE.STATE_DELETED && (lastEntityGroup == null || i < iIndex))
                    lastEntityGroup = tempGroup;
            }
            // With no group left, a placeholder with id 0 is used; it is not added to EmGroups,
            // and id 0 means the items become ungrouped.
            if (lastEntityGroup == null)
            {
                lastEntityGroup = new EntityEmGroup();
                lastEntityGroup.GroupId = 0;
            }

            // 记录该组内的
            for (int i = 0; i < devgvTable4.RowCount; i++)
            {
                EntityEmItem tempEntity = devgvTable4.GetRow(i) as EntityEmItem;
                // Items of the deleted group move to the chosen group; only STATE_UNCHANGE items
                // are promoted to MODIFIED.
                if (tempEntity != null && tempEntity.GroupId == newEntityGroup.GroupId)
                {
                    tempEntity.GroupId = lastEntityGroup.GroupId;
                    if (tempEntity.State == ENUM_ENTITY_STATE.STATE_UNCHANGE)
                    {
                        tempEntity.State = ENUM_ENTITY_STATE.STATE_MODIFIED;
                    } 
                }
            }

            // Grouping is removed from the grid when the items fall back to id 0.
            if (lastEntityGroup.GroupId == 0)
            {
                colGroupFlag.UnGroup();
            }

            // Re-sorting, refreshing and recalculating follow the same order as adding a subtotal.
            m_CurOpenEmNo.EmGroups.Sort(new MyIComparer());

            devgvTable4.RefreshData();

            devgvTable4.ExpandAllGroups();

            BandingFeeCaculateBase(m_CurOpenEmNo);

            CaculatePrice();

            CaculateTotalPrice();

            _ChangeFlag = true;
        }

        private void cmiReNameSubTotal_ItemClick(object sender, ItemClickEventArgs e)
        {
            // 修改组的名称
            XFrmPageInfo dlg = new XFrmPageInfo();
            for (int i = 0; i < m_CurOpenEmNo.EmGroups.Count; i++)
            {
                EntityEmGroup tempGroup = m_CurOpenEmNo.EmGroups[i] as EntityEmGroup;
                if (tempGroup.GroupId == m_iCurGroupID)
                {
                    // The dialog starts with the current name; on cancel the loop goes on to any
                    // other group with the same id.
                    if (dlg.ShowPageInfo(tempGroup.GroupName))
                    {
                        // The accepted name is stored, and a NEW group keeps STATE_NEW.
                        tempGroup.GroupName = dlg.InputText;
                        if (tempGroup.State != ENUM_ENTITY_STATE.STATE_NEW)
                        {
                            tempGroup.State = ENUM_ENTITY_STATE.STATE_MODIFIED;
                        }
                        devgvTable4.RefreshData();
                        break;
                    }
                }

            }
            // Set whether the dialog was accepted or cancelled.
            _ChangeFlag = true;
        }

        /// <summary>
        /// chkCTotalPrice_CheckedChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkCTotalPrice_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecked means automatic: the box is locked, copies the StotalPrice text into
            // CTotalPrice, and prices and totals are recalculated.
            if (!chkCTotalPrice.Checked)
            {
                txtCTotalPrice.Enabled = false;
                txtCTotalPrice.Text = txtStotalPrice.Text;
                if (txtCTotalPrice.Text.Trim() != "")
                {
                    m_CurOpenEmNo.CTotalPrice = System.Convert.ToDouble(txtCTotalPrice.Text.Trim());
                }
                CaculatePrice();
                CaculateTotalPrice();
            }
            else
            {
                // Checked enables manual entry of CTotalPrice, which is then applied in
                // txtCTotalPrice_Leave.
                txtCTotalPrice.Enabled = true;
            }
        }

        /// <summary>
        /// chkCTotalPriceU_CheckedChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkCTotalPriceU_CheckedChanged(object sender, EventArgs e)
        {
            // Same rule for the other currency: unchecked locks the box and copies StotalPriceU
            // into CTotalPriceU before recalculating.
            if (!chkCTotalPriceU.Checked)
            {
                txtCTotalPriceU.Enabled = false;
                txtCTotalPriceU.Text = txtStotalPriceU.Text;
                if (txtCTotalPriceU.Text.Trim() != "")
                {
                    m_CurOpenEmNo.CTotalPriceU = System.Convert.ToDouble(txtCTotalPriceU.Text.Trim());
                }
                CaculatePrice();
                CaculateTotalPrice();
            }
            else
            {
                txtCTotalPriceU.Enabled = true;
            }
        }


        /// <summary>
        /// PnlRation_VisibilityChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PnlRation_VisibilityChanged(object sender, VisibilityChangedEventArgs e)
        {
            // Records whether the panel is auto-hidden; when the panel is Hidden the flag keeps
            // its last value.
            if (PnlRation.Visibility != DockVisibility.Hidden)
            {
                if (PnlRation.Visibility == DockVisibility.AutoHide)
                {
                    m_bIsAutoHiden = true;
                }
                else
                {
                    m_bIsAutoHiden = false;
                }
            }
        }

        /// <summary>
        /// devgvFee_ShowingEditor
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void devgvFee_ShowingEditor(object sender, CancelEventArgs e)
        {
            EntityEmFee emFee = devgvFee.GetRow(devgvFee.FocusedRowHandle) as EntityEmFee;
            if (emFee != null)
            {
                // Fee rows tagged with one of these four Reserve1 markers are fixed rows whose
                // editing is limited.
                if ((emFee.Reserve1 == "@@@Trans")
                    || (emFee.Reserve1 == "@@@Premium")
                    || (emFee.Reserve1 == "@@@Poundage")
                    || (emFee.Reserve1 == "@@@Keep"))
                {
                    // On the Poundage row only the name is locked, so its price stays editable; on
                    // the other three rows both name and price are locked.
                    if (emFee.Reserve1 == "@@@Poundage")
                    {
                        if (devgvFee.FocusedColumn.Name == "colFeeName")
                        {
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        if ((devgvFee.FocusedColumn.Name == "colFeeName") ||
                            (devgvFee.FocusedColumn.Name == "colFeePrice"))
                            e.Cancel = true;
                    }
                }
            }
        }

        #region 表格右键菜单事件 FDDI...等等

        /// <summary>
        /// Menu item with no action; clicking it changes nothing, as with the other handlers in
        /// this region.
        /// </summary>
        private void cmiModifyTypeFDDI_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
        private void cmiModifyTypeCable_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
        private void cmiModifyTypeSteel_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
        private void barButtonItem4_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
        private void cmiModifyTypeWood_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
        private void cmiModifyTypeCement_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
        #endregion end

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Components are disposed only on an explicit Dispose call (disposing true), and then
            // the base control is disposed.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
