/*
 * Inserts new item rows and fee rows into the lists behind two DevExpress grid views (devgvTable4
 * for items, devgvFee for fees), and deletes selected item rows. Every path first finds the target
 * list. m_enumCurType picks one of five categories and m_bIsInContry picks the plain or the
 * Foreign list of m_EBudget; inside that list the code takes the EntityEmNo whose Rep4Name equals
 * m_strCurOpenPageName. DoNew is the public entry point and routes to the item or fee insert
 * depending on which view has focus. Each change ends by calling BandingEmAndFee and GroupGridView
 * so the grids reflect the modified lists.
 */
#region 引用

using System;
using System.Collections;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraGrid;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using ElnoTro.TBCommonIO;
using ElnoTro.TBCommonControl;

using ElnoTro.TBBase;

using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Repository;

using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Data;


#endregion


namespace ElnoTro.TBTables
{
	public partial class XUtlTable4Base : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// 2006-6-16
        /// 在指定行插入一条材料数据
        /// p_entEmItem--材料对象
        /// </summary>
        /// <param name="p_entEmItem"></param>
        private void AddEmItem(EntityEmItem p_entEmItem)
        {
            // With no entity there is nothing to insert, so the method returns before touching the
            // grid, its sorting or the bindings.
            if (p_entEmItem == null)
            {
                return;
            }
            // Stays null unless some EntityEmNo in the chosen list has a Rep4Name equal to
            // m_strCurOpenPageName; the null check after the switch relies on that.
            ArrayList alTemp = null;
            // The loops never break, so if several entries share the open page name, the last one
            // in list order supplies the target list. The switch has no default branch, so a type
            // value outside these five leaves alTemp null and nothing is inserted.
            switch (m_enumCurType)
            {
                case ENUM_ENNO_TYPEID.ENUM_ENNO_TYPEID_MAIN:                  //主要材料
                    // m_bIsInContry true selects the plain list (EmNosMain); false selects its
                    // Foreign twin. Every case below uses the same split.
                    if (m_bIsInContry)
                    {
                        for (int i = 0; i < m_EBudget.EmNosMain.Count; i++)
                        {
                            EntityEmNo temp = m_EBudget.EmNosMain[i] as EntityEmNo;
                            if (temp.Rep4Name == m_strCurOpenPageName)
                            {
                                alTemp = temp.EmItems;
                            }
                        }
                    }
                    else
                    {
                        for (int i = 0; i < m_EBudget.EmNosMainForeign.Count; i++)
                        {
                            EntityEmNo temp = m_EBudget.EmNosMainForeign[i] as EntityEmNo;
                            if (temp.Rep4Name == m_strCurOpenPageName)
                            {
                                alTemp = temp.EmItems;
                            }
                        }
                    }
                    break;
                // Same lookup as the case above, run over EmNosAttach or EmNosAttachForeign.
                case ENUM_ENNO_TYPEID.ENUM_ENNO_TYPEID_AUX:                   //辅助材料
                    if (m_bIsInContry)
                    {
                        for (int i = 0; i < m_EBudget.EmNosAttach.Count; i++)
                        {
                            EntityEmNo temp = m_EBudget.EmNosAttach[i] as EntityEmNo;
                            if (temp.Rep4Name == m_strCurOpenPageName)
                            {
                                alTemp = temp.EmItems;
                            }
                        }
                    }
                    else
                    {
                        for (int i = 0; i < m_EBudget.EmNosAttachForeign.Count; i++)
                        {
                            EntityEmNo temp = m_EBudget.EmNosAttachForeign[i] as EntityEmNo;
                            if (temp.Rep4Name == m_strCurOpenPageName)
                            {
                                alTemp = temp.EmItems;
                            }
                        }
                    }
                    break;
                // Same lookup over EmNosTool or EmNosToolForeign.
                case ENUM_ENNO_TYPEID.ENUM_ENNO_TYPEID_TOUL:                 //工器具
                    if (m_bIsInContry)
                    {
                        for (int i = 0; i < m_EBudget.EmNosTool.Count; i++)
                        {
                            EntityEmNo temp = m_EBudget.EmNosTool[i] as EntityEmNo;
                            if (temp.Rep4Name == m_strCurOpenPageName)
                            {
                                alTemp = temp.EmItems;
                            }
                        }
                    }
                    else
                    {
                        for (int i = 0; i < m_EBudget.EmNosToolForeign.Count; i++)
                        {
                            EntityEmNo temp = m_EBudget.EmNosToolForeign[i] as EntityEmNo;
                            if (temp.Rep4Name == m_strCurOpenPageName)
                            {
                                alTemp = temp.EmItems;
                            }
                        }
                    }
                    break;
                // Same lookup over EmNosMaterial or EmNosMaterialForeign.
                case ENUM_ENNO_TYPEID.ENUM_ENNO_TYPEID_DIRECT:              //材料单
                    if (m_bIsInContry)
                    {
                        for (int i = 0; i < m_EBudget.EmNosMaterial.Count; i++)
                        {
                            EntityEmNo temp = m_EBudget.EmNosMaterial[i] as EntityEmNo;
                            if (temp.Rep4Name == m_strCurOpenPageName)
                            {
                                alTemp = temp.EmItems;
                            }
                        }
                    }
                    else
                    {
                        for (int i = 0; i < m_EBudget.EmNosMaterialForeign.Count; i++)
                        {
                            EntityEmNo temp = m_EBudget.EmNosMaterialForeign[i] as EntityEmNo;
                            if (temp.Rep4Name == m_strCurOpenPageName)
                            {
                                alTemp = temp.EmItems;
                            }
                        }
                    }
                    break;
                // Same lookup over EmNosCable or EmNosCableForeign.
                case ENUM_ENNO_TYPEID.ENUM_ENNO_TYPEID_CABLE:                 //电缆
                    if (m_bIsInContry)
                    {
                        for (int i = 0; i < m_EBudget.EmNosCable.Count; i++)
                        {
                            EntityEmNo temp = m_EBudget.EmNosCable[i] as EntityEmNo;
                            if (temp.Rep4Name == m_strCurOpenPageName)
                            {
                                alTemp = temp.EmItems;
                            }
                        }
                    }
                    else
                    {
                        for (int i = 0; i < m_EBudget.EmNosCableForeign.Count; i++)
                        {
                            EntityEmNo temp = m_EBudget.EmNosCableForeign[i] as EntityEmNo;
                            if (temp.Rep4Name == m_strCurOpenPageName)
                            {
                                alTemp = temp.EmItems;
                            }
                        }
                    }
                    break;
            }
            // No matching page, or a type not handled above: the item is dropped silently and the
            // grid is neither rebound nor regrouped.
            if (alTemp == null)
            {
                return;
            }
            // The focused handle is used directly as a list index below. A negative handle, for
            // example when nothing is focused or a group row has focus, means the item is appended
            // instead.
            int m_rowFocus = devgvTable4.FocusedRowHandle;
            //如果当前窗口存在排序，先根据当前的显示建立数据，然后再放入数据
            if (devgvTable4.SortedColumns.Count > 0)
            {
                // The focused handle only matches a list position while the view shows rows in
                // list order. Reordering the data source to the visible order first, then clearing
                // the sort, keeps the insert next to the row the user is looking at. It also stops
                // the grid from re-sorting the new row away from that spot.
                devgvTable4.ReorderDataSourceByVisableIndex(); //先根据当前的排序方式重新建立数据源,使后面的插入根据此排序
                devgvTable4.ClearSorting();   //放入排序后再清楚排序
            }
            // Example: focused handle 3 in a list of 10 puts the item at index 3 and shifts the
            // old rows 3..9 down to 4..10; no focus gives index 10, the end of the list.
            alTemp.Insert((m_rowFocus < 0) ? alTemp.Count : m_rowFocus, p_entEmItem);

            // Rebinding must follow the insert, because the grid does not see a change made
            // directly to the ArrayList; regrouping comes after the rebind.
            BandingEmAndFee();
            GroupGridView();
        }
        /// <summary>
        /// 添加新的材料行
        /// </summary>
        private void AddEmItem()
        {
            // Creates a fresh entity for m_CurOpenEmNo through the out parameter, then picks its
            // GroupId from whatever the grid has focused before inserting it. The entity is built
            // from m_CurOpenEmNo, while the insert goes to the list found by the page-name lookup.
            EntityEmItem temp = null;
            Table4OP.NewEmItemEntity(m_CurOpenEmNo, out temp);
            // GetRow yields an EntityEmItem only when a data row has focus; a group row or an
            // empty grid gives null and falls into the branch below.
            EntityEmItem row = devgvTable4.GetRow(devgvTable4.FocusedRowHandle) as EntityEmItem;
            if (row == null)
            {

                // The code treats any non-null focused value as a group id. Convert.ToInt32 throws
                // if that value is not numeric.
                object focusValue = devgvTable4.GetFocusedValue();

                if (focusValue == null)  //无记录时
                {
                    // Sorting EmGroups in place changes its order for every other user of
                    // m_CurOpenEmNo. The new item then joins the last group in MyIComparer order.
                    // With no groups at all, GroupId keeps whatever NewEmItemEntity set.
                    m_CurOpenEmNo.EmGroups.Sort(new MyIComparer());
                    if (m_CurOpenEmNo.EmGroups.Count != 0)
                    {
                        EntityEmGroup entEmGroup = m_CurOpenEmNo.EmGroups[m_CurOpenEmNo.EmGroups.Count - 1] as EntityEmGroup;
                        temp.GroupId = entEmGroup.GroupId;
                    }
                }
                else
                {
                    int GroupId = Convert.ToInt32(focusValue);
                    temp.GroupId = GroupId;
                }
            }
            else
            {

                // A focused data row puts the new item in that row's group, so it lands beside the
                // row it was inserted at.
                temp.GroupId = row.GroupId;
            }
              
            // The insert rebinds and regroups the grid, which can change row handles. So the new
            // row is then found by its object and not by a handle.
            AddEmItem(temp);
            devgvTable4.SelectRowAndFocusedByDataSourceData(temp);
        }
        /// <summary>
        /// 2006-6-16
        /// 插入一组的费用
        /// p_entEmFee--费用对象
        /// </summary>
        /// <param name="p_entEmFee"></param>
        private void AddEmFee(EntityEmFee p_entEmFee)
        {
            // Mirrors the item insert, but works on EmFees and devgvFee; a null fee leaves the
            // grid untouched.
            if (p_entEmFee == null)
            {
                return;
            }
            // Null unless a matching page is found; the loops do not break, so the last EntityEmNo
            // with the open page name wins.
            ArrayList alTemp = null;
            // Case and country selection are identical to the item lookup; only the EmFees list is
            // taken from the match.
            switch (m_enumCurType)
            {
                case ENUM_ENNO_TYPEID.ENUM_ENNO_TYPEID_MAIN:                  //主要材料
                    if (m_bIsInContry)
                    {
                        for (int i = 0; i < m_EBudget.EmNosMain.Count; i++)
                        {
                            EntityEmNo temp = m_EBudget.EmNosMain[i] as EntityEmNo;
                            if (temp.Rep4Name == m_strCurOpenPageName)
                            {
                                alTemp = temp.EmFees;
                            }
                        }
                    }
                    else
                    {
                        for (int i = 0; i < m_EBudget.EmNosMainForeign.Count; i++)
                        {
                            EntityEmNo temp = m_EBudget.EmNosMainForeign[i] as EntityEmNo;
                            if (temp.Rep4Name == m_strCurOpenPageName)
                            {
                                alTemp = temp.EmFees;
                            }
                        }
                    }
                    break;
                // Same lookup over EmNosAttach or EmNosAttachForeign.
                case ENUM_ENNO_TYPEID.ENUM_ENNO_TYPEID_AUX:                   //辅助材料
                    if (m_bIsInContry)
                    {
                        for (int i = 0; i < m_EBudget.EmNosAttach.Count; i++)
                        {
                            EntityEmNo temp = m_EBudget.EmNosAttach[i] as EntityEmNo;
                            if (temp.Rep4Name == m_strCurOpenPageName)
                            {
                                alTemp = temp.EmFees;
                            }
                        }
                    }
                    else
                    {
                        for (int i = 0; i < m_EBudget.EmNosAttachForeign.Count; i++)
                        {
                            EntityEmNo temp = m_EBudget.EmNosAttachForeign[i] as EntityEmNo;
                            if (temp.Rep4Name == m_strCurOpenPageName)
                            {
                                alTemp = temp.EmFees;
                            }
                        }
                    }
                    break;
                // Same lookup over EmNosTool or EmNosToolForeign.
                case ENUM_ENNO_TYPEID.ENUM_ENNO_TYPEID_TOUL:                 //工器具
                    if (m_bIsInContry)
                    {
                        for (int i = 0; i < m_EBudget.EmNosTool.Count; i++)
                        {
                            EntityEmNo temp = m_EBudget.EmNosTool[i] as EntityEmNo;
                            if (temp.Rep4Name == m_strCurOpenPageName)
                            {
                                alTemp = temp.EmFees;
                            }
                        }
                    }
                    else
                    {
                        for (int i = 0; i < m_EBudget.EmNosToolForeign.Count; i++)
                        {
                            EntityEmNo temp = m_EBudget.EmNosToolForeign[i] as EntityEmNo;
                            if (temp.Rep4Name == m_strCurOpenPageName)
                            {
                                alTemp = temp.EmFees;
                            }
                        }
                    }
                    break;
                // Same lookup over EmNosMaterial or EmNosMaterialForeign.
                case ENUM_ENNO_TYPEID.ENUM_ENNO_TYPEID_DIRECT:              //材料单
                    if (m_bIsInContry)
                    {
                        for (int i = 0; i < m_EBudget.EmNosMaterial.Count; i++)
                        {
                            EntityEmNo temp = m_EBudget.EmNosMaterial[i] as EntityEmNo;
                            if (temp.Rep4Name == m_strCurOpenPageName)
                            {
                                alTemp = temp.EmFees;
                            }
                        }
                    }
                    else
                    {
                        for (int i = 0; i < m_EBudget.EmNosMaterialForeign.Count; i++)
                        {
                            EntityEmNo temp = m_EBudget.EmNosMaterialForeign[i] as EntityEmNo;
                            if (temp.Rep4Name == m_strCurOpenPageName)
                            {
                                alTemp = temp.EmFees;
                            }
                        }
                    }
                    break;
                // Same lookup over EmNosCable or EmNosCableForeign.
                case ENUM_ENNO_TYPEID.ENUM_ENNO_TYPEID_CABLE:                 //电缆
                    if (m_bIsInContry)
                    {
                        for (int i = 0; i < m_EBudget.EmNosCable.Count; i++)
                        {
                            EntityEmNo temp = m_EBudget.EmNosCable[i] as EntityEmNo;
                            if (temp.Rep4Name == m_strCurOpenPageName)
                            {
                                alTemp = temp.EmFees;
                            }
                        }
                    }
                    else
                    {
                        for (int i = 0; i < m_EBudget.EmNosCableForeign.Count; i++)
                        {
                            EntityEmNo temp = m_EBudget.EmNosCableForeign[i] as EntityEmNo;
                            if (temp.Rep4Name == m_strCurOpenPageName)
                            {
                                alTemp = temp.EmFees;
                            }
                        }
                    }
                    break;
            }
            // No match, or an unhandled type value, drops the fee silently.
            if (alTemp == null)
            {
                return;
            }

            // As for items, a negative focused handle appends the fee and a non-negative one is
            // used as the list index. Example: handle 0 puts the fee first.
            int m_rowFocus = devgvFee.FocusedRowHandle;
            //如果当前窗口存在排序，先根据当前的显示建立数据，然后再放入数据
            if (devgvFee.SortedColumns.Count > 0)
            {
                // Aligning list order with the visible sorted order, then clearing the sort, keeps
                // the handle valid as an index and the inserted fee where the user expects it.
                devgvFee.ReorderDataSourceByVisableIndex(); //先根据当前的排序方式重新建立数据源,使后面的插入根据此排序
                devgvFee.ClearSorting();   //放入排序后再清楚排序
            }
            // Insert shifts later fees down by one; an index above Count is never produced here
            // because a non-negative handle comes from the current rows.
            alTemp.Insert((m_rowFocus < 0) ? alTemp.Count : m_rowFocus, p_entEmFee);

            // The fee grid is refreshed through the same two calls used for items, since both
            // lists are bound together by BandingEmAndFee.
            BandingEmAndFee();
            GroupGridView();

        }
        /// <summary>
        /// Unlike the item insert, no group is chosen here; the fee keeps what NewEmFeeEntity gives
        /// it, and it is focused afterwards by object because handles may have moved.
        /// </summary>
        private void AddEmFee()
        {
            EntityEmFee temp = null;
            Table4OP.NewEmFeeEntity(m_CurOpenEmNo, out temp);
            AddEmFee(temp);
            devgvFee.SelectRowAndFocusedByDataSourceData(temp);

        }

        /// <summary>
        /// 单击新增按钮
        /// 从主菜单或工具栏调用该功能函数
        /// 按焦点确定增加指定对象
        /// </summary>
        public bool DoNew()
        {
            // The fee view is used only when it holds focus; if neither view has focus, a new item
            // row is added by default.
            if (devgvTable4.IsFocusedView)
            {
                this.AddEmItem();
            }
            else if (devgvFee.IsFocusedView)
            {
                this.AddEmFee();
            }
            else
            {
                this.AddEmItem();
            }
            // The change flag is set and true returned even when the insert dropped the entity
            // because no page matched.
            this._ChangeFlag = true;
            return true;
        }

        /// <summary>
        /// 删除指定的子目
        /// </summary>
        private bool DelEmItem()
        {
            // Selected entities are collected before anything changes, because removals and the
            // rebind afterwards would invalidate the row handles.
            System.Collections.ArrayList entSelectRow = new ArrayList();
            // Selected handles can include group rows; GetRow gives no EntityEmItem for those, and
            // they are skipped below.
            int[] SelectRowIndex = devgvTable4.GetSelectedRows();
            for (int i = 0; i < SelectRowIndex.Length; i++)
            {
                int RowIndex = SelectRowIndex[i];
                EntityEmItem temp = devgvTable4.GetRow(RowIndex) as EntityEmItem;
                if (temp == null)
                {
                    continue;
                }
                // One summary row among the selection cancels the whole deletion. The message
                // shows, false is returned and no row has been removed or marked yet, since
                // changes happen only after this loop.
                if (temp.IsSumValue == true)
                {
                    System.Windows.Forms.MessageBox.Show("表三汇总材料不能删除!", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
                }
                entSelectRow.Add(temp);
            }
            // Holds each selected entity in turn while the matching page's list is updated.
            EntityEmItem p_entEmItem = null;
            // Same five-way category and country lookup as the insert. Every EntityEmNo whose
            // Rep4Name matches processes the whole selection, because the loops do not break.
            switch (m_enumCurType)
            {
                case ENUM_ENNO_TYPEID.ENUM_ENNO_TYPEID_MAIN:                  //主要材料
                    if (m_bIsInContry)
                    {
                        for (int i = 0; i < m_EBudget.EmNosMain.Count; i++)
                        {
                            EntityEmNo temp = m_EBudget.EmNosMain[i] as EntityEmNo;
                            if (temp.Rep4Name == m_strCurOpenPageName)
                            {
                                for (int j = 0; j < entSelectRow.Count; j++)
                                {
                                    p_entEmItem = entSelectRow[j] as EntityEmItem;
                                    // An item still in ADDED state is taken out of the list
                                    // outright. Any other item stays in the list with state
                                    // DELETE, so its removal is recorded on the entity and not by
                                    // dropping it.
                                    if (p_entEmItem.State == ENUM_ENTITY_STATE.ENUM_ENTITY_STATE_ADDED)
                                    {
                                        temp.EmItems.Remove(p_entEmItem);
                                    }
                                    else
                                    {
                                        p_entEmItem.State = ENUM_ENTITY_STATE.DELETE;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        for (int i = 0; i < m_EBudget.EmNosMainForeign.Count; i++)
                        {
                            EntityEmNo temp = m_EBudget.EmNosMainForeign[i] as EntityEmNo;
                            if (temp.Rep4Name == m_strCurOpenPageName)
                            {
                                for (int j = 0; j < entSelectRow.Count; j++)
                                {
                                    p_entEmItem = entSelectRow[j] as EntityEmItem;
                                    // Same rule for the Foreign list: ADDED items are removed, all
                                    // others are marked DELETE.
                                    if (p_entEmItem.State == ENUM_ENTITY_STATE.ENUM_ENTITY_STATE_ADDED)
                                    {
                                        temp.EmItems.Remove(p_entEmItem);
                                    }
                                    else
                                    {
                                        p_entEmItem.State = ENUM_ENTITY_STATE.DELETE;
                                    }
                                }
                            }
                        }
                    }
                    break;
                // Same removal rule over EmNosAttach or EmNosAttachForeign.
                case ENUM_ENNO_TYPEID.ENUM_ENNO_TYPEID_AUX:                   //辅助材料
                    if (m_bIsInContry)
                    {
                        for (int i = 0; i < m_EBudget.EmNosAttach.Count; i++)
                        {
                            EntityEmNo temp = m_EBudget.EmNosAttach[i] as EntityEmNo;
                            if (temp.Rep4Name == m_strCurOpenPageName)
                            {
                                for (int j = 0; j < entSelectRow.Count; j++)
                                {
                                    p_entEmItem = entSelectRow[j] as EntityEmItem;
                                    if (p_entEmItem.State == ENUM_ENTITY_STATE.ENUM_ENTITY_STATE_ADDED)
                                    {
                                        temp.EmItems.Remove(p_entEmItem);
                                    }
                                    else
                                    {
                                        p_entEmItem.State = ENUM_ENTITY_STATE.DELETE;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        for (int i = 0; i < m_EBudget.EmNosAttachForeign.Count; i++)
                        {
                            EntityEmNo temp = m_EBudget.EmNosAttachForeign[i] as EntityEmNo;
                            if (temp.Rep4Name == m_strCurOpenPageName)
                            {
                                for (int j = 0; j < entSelectRow.Count; j++)
                                {
                                    p_entEmItem = entSelectRow[j] as EntityEmItem;
                                    if (p_entEmItem.State == ENUM_ENTITY_STATE.ENUM_ENTITY_STATE_ADDED)
                                    {
                                        temp.EmItems.Remove(p_entEmItem);
                                    }
                                    else
                                    {
                                        p_entEmItem.State = ENUM_ENTITY_STATE.DELETE;
                                    }
                                }
                            }
                        }
                    }
                    break;
                // Same removal rule over EmNosTool or EmNosToolForeign.
                case ENUM_ENNO_TYPEID.ENUM_ENNO_TYPEID_TOUL:                 //工器具
                    if (m_bIsInContry)
                    {
                        for (int i = 0; i < m_EBudget.EmNosTool.Count; i++)
                        {
                            EntityEmNo temp = m_EBudget.EmNosTool[i] as EntityEmNo;
                            if (temp.Rep4Name == m_strCurOpenPageName)
                            {
                                for (int j = 0; j < entSelectRow.Count; j++)
                                {
                                    p_entEmItem = entSelectRow[j] as EntityEmItem;
                                    if (p_entEmItem.State == ENUM_ENTITY_STATE.ENUM_ENTITY_STATE_ADDED)
                                    {
                                        temp.EmItems.Remove(p_entEmItem);
                                    }
                                    else
                                    {
                                        p_entEmItem.State = ENUM_ENTITY_STATE.DELETE;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        for (int i = 0; i < m_EBudget.EmNosToolForeign.Count; i++)
                        {
                            EntityEmNo temp = m_EBudget.EmNosToolForeign[i] as EntityEmNo;
                            if (temp.Rep4Name == m_strCurOpenPageName)
                            {
                                for (int j = 0; j < entSelectRow.Count; j++)
                                {
                                    p_entEmItem = entSelectRow[j] as EntityEmItem;
                                    if (p_entEmItem.State == ENUM_ENTITY_STATE.ENUM_ENTITY_STATE_ADDED)
                                    {
                                        temp.EmItems.Remove(p_entEmItem);
                                    }
                                    else
                                    {
                                        p_entEmItem.State = ENUM_ENTITY_STATE.DELETE;
                                    }
                                }
                            }
                        }
                    }
                    break;
                // Same removal rule over EmNosMaterial or EmNosMaterialForeign.
                case ENUM_ENNO_TYPEID.ENUM_ENNO_TYPEID_DIRECT:              //材料单
                    if (m_bIsInContry)
                    {
                        for (int i = 0; i < m_EBudget.EmNosMaterial.Count; i++)
                        {
                            EntityEmNo temp = m_EBudget.EmNosMaterial[i] as EntityEmNo;
                            if (temp.Rep4Name == m_strCurOpenPageName)
                            {
                                for (int j = 0; j < entSelectRow.Count; j++)
                                {
                                    p_entEmItem = entSelectRow[j] as EntityEmItem;
                                    if (p_entEmItem.State == ENUM_ENTITY_STATE.ENUM_ENTITY_STATE_ADDED)
                                    {
                                        temp.EmItems.Remove(p_entEmItem);
                                    }
                                    else
                                    {
                                        p_entEmItem.State = ENUM_ENTITY_STATE.DELETE;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        for (int i = 0; i < m_EBudget.EmNosMaterialForeign.Count; i++)
                        {
                            EntityEmNo temp = m_EBudget.EmNosMaterialForeign[i] as EntityEmNo;
                            if (temp.Rep4Name == m_strCurOpenPageName)
                            {
                                for (int j = 0; j < entSelectRow.Count; j++)
                                {
                                    p_entEmItem = entSelectRow[j] as EntityEmItem;
                                    if (p_entEmItem.State == ENUM_ENTITY_STATE.ENUM_ENTITY_STATE_ADDED)
                                    {
                                        temp.EmItems.Remove(p_entEmItem);
                                    }
                                    else
                                    {
                                        p_entEmItem.State = ENUM_ENTITY_STATE.DELETE;
                                    }
                                }
                            }
                        }
                    }
                    break;
                // Same removal rule over EmNosCable or EmNosCableForeign.
                case ENUM_ENNO_TYPEID.ENUM_ENNO_TYPEID_CABLE:                 //电缆
                    if (m_bIsInContry)
                    {
                        for (int i = 0; i < m_EBudget.EmNosCable.Count; i++)
                        {
                            EntityEmNo temp = m_EBudget.EmNosCable[i] as EntityEmNo;
                            if (temp.Rep4Name == m_strCurOpenPageName)
                            {
                                for (int j = 0; j < entSelectRow.Count; j++)
                                {
                                    p_entEmItem = entSelectRow[j] as EntityEmItem;
                                    if (p_entEmItem.State == ENUM_ENTITY_STATE.ENUM_ENTITY_STATE_ADDED)
                                    {
                                        temp.EmItems.Remove(p_entEmItem);
                                    }
                                    else
                                    {
                                        p_entEmItem.State = ENUM_ENTITY_STATE.DELETE;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        for (int i = 0; i < m_EBudget.EmNosCableForeign.Count; i++)
                        {
                            EntityEmNo temp = m_EBudget.EmNosCableForeign[i] as EntityEmNo;
                            if (temp.Rep4Name == m_strCurOpenPageName)
                            {
                                for (int j = 0; j < entSelectRow.Count; j++)
                                {
                                    p_entEmItem = entSelectRow[j] as EntityEmItem;
                                    if (p_entEmItem.State == ENUM_ENTITY_STATE.ENUM_ENTITY_STATE_ADDED)
                                    {
                                        temp.EmItems.Remove(p_entEmItem);
                                    }
                                    else
                                    {
                                        p_entEmItem.State = ENUM_ENTITY_STATE.DELETE;
                                    }
                                }
                            }
                        }
                    }
                    break;
            }
            // The rebind comes first so the two price calculations and the focus step below work
            // on the updated rows; unlike the inserts, deletion recalculates prices before
            // regrouping.
            BandingEmAndFee();
            CaculatePrice();
            CaculateTotalPrice();
            // Focus returns to where the first selected row was, clamped to the last row. Example:
            // first selected handle 5 with DataRowCount now 5 focuses handle 4; with DataRowCount
            // 8 it focuses handle 5.
            if (SelectRowIndex.Length > 0)
            {
                if (SelectRowIndex[0] >= devgvTable4.DataRowCount)
                {
                    devgvTable4.SelectRowAndFocused(devgvTable4.DataRowCount - 1);

                }
                else devgvTable4.SelectRowAndFocused(SelectRowIndex[0]);



            }
            // Regrouping is the last grid step, after focus is restored.
            GroupGridView();

            // Set and true returned even when no rows were selected, in which case only the
            // rebind, recalculation and regroup took place.
            _ChangeFlag = true;

            return true;
        }
    }
}
