/*
 * Supports the table-four editing control for item pages and their group subtotals. It checks a
 * new page name against the page list that m_enumCurType and m_bIsInContry select, and sets up the
 * context menu and the domestic or foreign sum panels. It sums item prices into group subtotals
 * and rebuilds each page's EmGroups from them. It also keeps the grid's grouping, the tab pages
 * and the group column in step with the current type. m_EBudget holds every page, and
 * m_CurOpenEmNo is the open page. The per-group subtotal method writes its result into
 * m_CurOpenEmNo, so that page must be set before any subtotal is computed.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

using ElnoTro.TBBase;
using ElnoTro.TBCommonControl;
using ElnoTro.TBCommonIO;

namespace ElnoTro.TBTables
{
	/// <summary>
	/// 描 述:表四,主要材料表,主要设备表等编辑的页面控件，属于主线控件
	/// </summary>
	public partial class XUtlTable4Base : DevExpress.XtraEditors.XtraUserControl
	{
		//检查页名是否重复
        private bool CheckPageNameIsExist(string p_strPageName)
        {
            // Returns true when a page that is not deleted, in the list for the current type and
            // domestic/foreign mode, already has p_strPageName as its Rep4Name. A null or
            // whitespace-only name returns false at once, so it is never reported as a duplicate.
            if (p_strPageName == null || p_strPageName.Trim() == "")
            {
                return false;
            }
            // m_enumCurType picks the table type and m_bIsInContry picks the domestic or foreign
            // list. A type with no case here breaks out to the final false. The compare is ordinal
            // string equality on the untrimmed name, so " A" and "A", or "a" and "A", count as
            // different names.
            switch (m_enumCurType)
            {
                case ENUM_ENNO_TYPEID.MAIN:
                    if (m_bIsInContry)
                    {
                        int i;
                        //国内
                        for (i = 0; i < this.m_EBudget.EmNosMain.Count; i++)
                        {
                            EntityEmNo emno = this.m_EBudget.EmNosMain[i] as EntityEmNo;
                            // Pages in DELETE state are skipped, so a name used only by a deleted
                            // page can be taken again. Every other branch below uses the same
                            // test.
                            if (emno.State != ENUM_ENTITY_STATE.DELETE)
                            {
                                if (emno.Rep4Name == p_strPageName)
                                {
                                    return true;
                                }
                            }
                        }
                    }
                    else
                    {
                        int i;
                        //国外
                        for (i = 0; i < this.m_EBudget.EmNosMainForeign.Count; i++)
                        {
                            // Foreign pages are checked only against other foreign pages, so the
                            // same name may exist once in each mode.
                            EntityEmNo emno = this.m_EBudget.EmNosMainForeign[i] as EntityEmNo;
                            if (emno.State != ENUM_ENTITY_STATE.DELETE)
                            {
                                if (emno.Rep4Name == p_strPageName)
                                {
                                    return true;
                                }
                            }
                        }
                    }
                    break;
                case ENUM_ENNO_TYPEID.ATTACH:
                    if (m_bIsInContry)
                    {
                        int i;
                        //国内
                        for (i = 0; i < this.m_EBudget.EmNosAttach.Count; i++)
                        {
                            EntityEmNo emno = this.m_EBudget.EmNosAttach[i] as EntityEmNo;
                            if (emno.State != ENUM_ENTITY_STATE.DELETE)
                            {
                                if (emno.Rep4Name == p_strPageName)
                                {
                                    return true;
                                }
                            }
                        }
                    }
                    else
                    {
                        int i;
                        //国外
                        for (i = 0; i < this.m_EBudget.EmNosAttachForeign.Count; i++)
                        {
                            EntityEmNo emno = this.m_EBudget.EmNosAttachForeign[i] as EntityEmNo;
                            if (emno.State != ENUM_ENTITY_STATE.DELETE)
                            {
                                if (emno.Rep4Name == p_strPageName)
                                {
                                    return true;
                                }
                            }
                        }
                    }
                    break;
                case ENUM_ENNO_TYPEID.TOOL:
                    if (m_bIsInContry)
                    {
                        int i;
                        //国内
                        for (i = 0; i < this.m_EBudget.EmNosTool.Count; i++)
                        {
                            EntityEmNo emno = this.m_EBudget.EmNosTool[i] as EntityEmNo;
                            if (emno.State != ENUM_ENTITY_STATE.DELETE)
                            {
                                if (emno.Rep4Name == p_strPageName)
                                {
                                    return true;
                                }
                            }
                        }
                    }
                    else
                    {
                        int i;
                        //国外
                        for (i = 0; i < this.m_EBudget.EmNosToolForeign.Count; i++)
                        {
                            EntityEmNo emno = this.m_EBudget.EmNosToolForeign[i] as EntityEmNo;
                            if (emno.State != ENUM_ENTITY_STATE.DELETE)
                            {
                                if (emno.Rep4Name == p_strPageName)
                                {
                                    return true;
                                }
                            }
                        }
                    }
                    break;
                case ENUM_ENNO_TYPEID.MATERIAL:
                    if (m_bIsInContry)
                    {
                        int i;
                        //国内
                        for (i = 0; i < this.m_EBudget.EmNosMaterial.Count; i++)
                        {
                            EntityEmNo emno = this.m_EBudget.EmNosMaterial[i] as EntityEmNo;
                            if (emno.State != ENUM_ENTITY_STATE.DELETE)
                            {
                                if (emno.Rep4Name == p_strPageName)
                                {
                                    return true;
                                }
                            }
                        }
                    }
                    else
                    {
                        int i;
                        //国外
                        for (i = 0; i < this.m_EBudget.EmNosMaterialForeign.Count; i++)
                        {
                            EntityEmNo emno = this.m_EBudget.EmNosMaterialForeign[i] as EntityEmNo;
                            if (emno.State != ENUM_ENTITY_STATE.DELETE)
                            {
                                if (emno.Rep4Name == p_strPageName)
                                {
                                    return true;
                                }
                            }
                        }
                    }
                    break;
                case ENUM_ENNO_TYPEID.CABLE:
                    if (m_bIsInContry)
                    {
                        int i;
                        //国内
                        for (i = 0; i < this.m_EBudget.EmNosCable.Count; i++)
                        {
                            EntityEmNo emno = this.m_EBudget.EmNosCable[i] as EntityEmNo;
                            if (emno.State != ENUM_ENTITY_STATE.DELETE)
                            {
                                if (emno.Rep4Name == p_strPageName)
                                {
                                    return true;
                                }
                            }
                        }
                    }
                    else
                    {
                        int i;
                        //国外
                        for (i = 0; i < this.m_EBudget.EmNosCableForeign.Count; i++)
                        {
                            EntityEmNo emno = this.m_EBudget.EmNosCableForeign[i] as EntityEmNo;
                            if (emno.State != ENUM_ENTITY_STATE.DELETE)
                            {
                                if (emno.Rep4Name == p_strPageName)
                                {
                                    return true;
                                }
                            }
                        }
                    }
                    break;
            }

            return false;
        }

        //右键菜单
        private bool ShowRightMenu(ENUM_RightMenu_Type p_type, System.Drawing.Point p_point)
        {
            
                //从Grid上打开右键
                switch (p_type)
                {
                    // Sets which context-menu items are shown for the kind of grid row clicked,
                    // then opens cmuMain at p_point and always returns true. If p_type matches no
                    // case, every item keeps the visibility the previous call gave it.
                    case ENUM_RightMenu_Type.EmItem:
                        // Item rows allow a new entity but not a new page or a rename. Which
                        // subtotal items appear depends on the current type below.
                        cmiNewEntity.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                        cmiNewEmNo.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        cmiReName.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

                        switch (m_enumCurType)
                        {
                            // For these four types the subtotal command is shown instead of
                            // cmiReCollect. Its enabled state comes from the row count and the
                            // m_bIsCanGroup flag below.
                            case ENUM_ENNO_TYPEID.MAIN:
                            case ENUM_ENNO_TYPEID.ATTACH:
                            case ENUM_ENNO_TYPEID.TOOL:
                            case ENUM_ENNO_TYPEID.CABLE:
                                cmiReCollect.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                                cmiSubTotal.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                                if (this.devgvTable4.RowCount > 0)
                                {
                                    cmiSubTotal.Enabled = true;
                                }
                                else
                                {
                                    cmiSubTotal.Enabled = false;
                                }

                                if (m_bIsCanGroup)
                                {
                                    cmiSubTotal.Enabled = true;
                                }
                                else
                                {
                                    cmiSubTotal.Enabled = false;
                                }
                                
                                // m_bIsMGroupName shows or hides the rename-subtotal and
                                // delete-subtotal items together. The two always appear as a pair.
                                if (m_bIsMGroupName)
                                {
                                    cmiReNameSubTotal.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                                    cmiDelSubTotal.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                                }
                                else
                                {
                                    cmiReNameSubTotal.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                                    cmiDelSubTotal.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                                }
                                break;
                            case ENUM_ENNO_TYPEID.MATERIAL:
                                //对材料表特殊处理，只有国内的主要材料表才有分组功能，所以只国内主要材料才有右键功能，其余没有
                                if (m_bIsInContry)
                                {
                                    cmiReCollect.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                                    cmiSubTotal.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                                    cmiReNameSubTotal.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                                    cmiDelSubTotal.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                                }
                                else
                                {
                                    // Foreign material pages show none of the four group-related
                                    // items.
                                    cmiReCollect.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                                    cmiSubTotal.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                                    cmiReNameSubTotal.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                                    cmiDelSubTotal.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                                }
                                break;
                        }

                        break;

                    // Fee rows allow a new entity only. Every page and group command is hidden.
                    case ENUM_RightMenu_Type.EmFee:
                        cmiNewEntity.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                        cmiNewEmNo.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

                        cmiReName.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        cmiReCollect.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        cmiSubTotal.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        cmiReNameSubTotal.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        cmiDelSubTotal.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        break;

                    // Page rows allow a new page and a rename. Every item-level group command is
                    // hidden.
                    case ENUM_RightMenu_Type.EmNo:
                        cmiNewEntity.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        cmiNewEmNo.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                        cmiReName.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;

                        cmiReCollect.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        cmiSubTotal.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        cmiReNameSubTotal.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        cmiDelSubTotal.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        break;
                }

                // The popup opens only after all visibility settings are made, so it shows the
                // state chosen above.
                this.cmuMain.ShowPopup(p_point);
                return true;
            
        }

        //设置国内国外panel可见性
        private void SetSumPanelVisible()
        {
            // Exactly one of the two sum panels is visible. Domestic mode shows pnlRMBSum. Foreign
            // mode shows pnlForeign and also the colPriceU and colTotalPriceU columns.
            this.pnlRMBSum.Visible = this.m_bIsInContry;
            this.pnlForeign.Visible = !this.m_bIsInContry;

            this.colPriceU.Visible = !this.m_bIsInContry;
            this.colTotalPriceU.Visible = !this.m_bIsInContry;
        }

        //计算临时的分组小计值
        private void CaculateGroupValue(ArrayList p_arrGroups, ArrayList p_arrEmItems, out ArrayList p_arrHashGroup)
        {
            // Builds one Hashtable for each entry of p_arrGroups, in the same order. Each table
            // holds "GroupID" (the entry as an int) and "GroupValue" (that group's subtotal from
            // the overload below). A duplicate entry gives a duplicate table. On return the out
            // list is a new list, possibly empty.
            p_arrHashGroup = null;
            if (p_arrGroups == null || p_arrGroups.Count == 0)
            {
                // A null group list is replaced by a local list. A non-null empty list is filled
                // in place, so the caller's own list receives the added entries.
                if (p_arrGroups == null)
                {
                    p_arrGroups = new ArrayList();
                }
                for (int i = 0; i < p_arrEmItems.Count; i++)
                {
                    EntityEmItem emitem = p_arrEmItems[i] as EntityEmItem;
                    if (p_arrEmItems.Contains(emitem.GroupId))
                    {
                        p_arrGroups.Add(emitem.GroupId);
                    }
                }
            }

            //计算每个小计
            p_arrHashGroup = new ArrayList();
            //每个组ID和小计信息组成hashtable
            Hashtable hashtable = null;
            double fvalue = 0.0; 
            // The loop runs once per group entry. If the group list is empty, the out list stays
            // empty.
            for (int i = 0; i < p_arrGroups.Count; i++)
            {
                hashtable = new Hashtable();
                fvalue = 0.0;
                // Each entry must be a value Convert.ToInt32 accepts; a non-numeric entry throws
                // here.
                int iemGroupID = Convert.ToInt32(p_arrGroups[i]);

                // Besides returning the subtotal, this call writes it onto the matching groups of
                // m_CurOpenEmNo.
                this.CaculateGroupValue(iemGroupID, p_arrEmItems, out fvalue);
                hashtable.Add("GroupID", iemGroupID);
                hashtable.Add("GroupValue", fvalue);
                p_arrHashGroup.Add(hashtable);
            }
        }

        //计算临时的指定分组小计值
        private void CaculateGroupValue(int p_iGroupID, ArrayList p_arrEmItems, out double p_fGroupValue)
        {
            // Adds up TotalPrice for items whose IsUseing is true and whose GroupId equals
            // p_iGroupID; item State is not checked. Example: items (group 1, 100, in use), (group
            // 1, 50, in use), (group 1, 30, not in use) and (group 2, 20, in use) give 150 for
            // group 1. A group with no matching item gives 0.0.
            p_fGroupValue = 0.0; 
            for (int i = 0; i < p_arrEmItems.Count; i++)
            {
                EntityEmItem emitem = p_arrEmItems[i] as EntityEmItem;
                if (emitem.IsUseing)
                {
                    if (emitem.GroupId == p_iGroupID)
                    {
                        p_fGroupValue += emitem.TotalPrice;
                    }
                }
            }

            //相对应的分组小计值

            for (int i = 0; i < this.m_CurOpenEmNo.EmGroups.Count; i++)
            {
                // Writes the subtotal into every group with this id in m_CurOpenEmNo. This is the
                // open page, whichever page p_arrEmItems came from. If m_CurOpenEmNo is null, this
                // loop throws.
                EntityEmGroup emGroup = this.m_CurOpenEmNo.EmGroups[i] as EntityEmGroup;
                if (emGroup.GroupId == p_iGroupID)
                {
                    emGroup.StotalPrice = p_fGroupValue;
                }
            }
        }

        //计算分组
        private void CreatGroupEntity()
        {
            // Rebuilds EmGroups for every page in eight lists: main, attach, tool and cable, each
            // in domestic and foreign form. Material pages are not touched here; CreateMetialGroup
            // builds their groups one page at a time. Each page's subtotals come from its own
            // EmItems.
            ArrayList arrGroups = null;
            for (int i = 0; i < this.m_EBudget.EmNosMain.Count; i++)
            {
                arrGroups = new ArrayList();
                EntityEmNo emNo = this.m_EBudget.EmNosMain[i] as EntityEmNo;
                // Passing null for the group list makes the list overload take the group ids from
                // the items themselves.
                CaculateGroupValue(null, emNo.EmItems, out arrGroups);
                //对于速算法的单位工程全部要转成普通的计算方法
                //考虑到将来速算法可能要继续保留着，而且不想损失一个组的信息，这里重新在增加一个分组小计对象

                if (arrGroups != null)
                {
                    // Existing groups are cleared only when at least one subtotal came back. With
                    // an empty result the page keeps its old groups and nothing is added.
                    if (arrGroups.Count > 0)
                    {
                        emNo.EmGroups.Clear();
                    }

                    EntityEmGroup entitGroup = null;
                    for (int j = 0; j < arrGroups.Count; j++)
                    {
                        Hashtable hashtable = arrGroups[j] as Hashtable;
                        int iGroupID = Convert.ToInt32(hashtable["GroupID"]);
                        double dGroupValue = Convert.ToDouble(hashtable["GroupValue"]);
                        // Each rebuilt group is a new entity in NEW state. It carries the page's
                        // BudgetID and Rep4No, takes its subtotal from "GroupValue", and is named
                        // after its id, so id 3 gives the name "3". Names held by the cleared
                        // groups are not carried over.
                        entitGroup = new EntityEmGroup();
                        entitGroup.BudgetID = emNo.BudgetID;
                        entitGroup.GroupId = iGroupID;
                        entitGroup.GroupName = iGroupID.ToString();
                        entitGroup.Rep4No = emNo.Rep4No;
                        entitGroup.State = ENUM_ENTITY_STATE.NEW;
                        entitGroup.StotalPrice = dGroupValue;
                        emNo.EmGroups.Add(entitGroup);
                    }
                }
                
            }

            // Same rebuild for foreign main pages.
            for (int i = 0; i < this.m_EBudget.EmNosMainForeign.Count; i++)
            {
                arrGroups = new ArrayList();
                EntityEmNo emNo = this.m_EBudget.EmNosMainForeign[i] as EntityEmNo;
                CaculateGroupValue(null, emNo.EmItems, out arrGroups);
                //对于速算法的单位工程全部要转成普通的计算方法
                //考虑到将来速算法可能要继续保留着，而且不想损失一个组的信息，这里重新在增加一个分组小计对象

                if (arrGroups != null)
                {
                    if (arrGroups.Count > 0)
                    {
                        emNo.EmGroups.Clear();
                    }

                    EntityEmGroup entitGroup = null;
                    for (int j = 0; j < arrGroups.Count; j++)
                    {
                        Hashtable hashtable = arrGroups[j] as Hashtable;
                        int iGroupID = Convert.ToInt32(hashtable["GroupID"]);
                        double dGroupValue = Convert.ToDouble(hashtable["GroupValue"]);
                        entitGroup = new EntityEmGroup();
                        entitGroup.BudgetID = emNo.BudgetID;
                        entitGroup.GroupId = iGroupID;
                        entitGroup.GroupName = iGroupID.ToString();
                        entitGroup.Rep4No = emNo.Rep4No;
                        entitGroup.State = ENUM_ENTITY_STATE.NEW;
                        entitGroup.StotalPrice = dGroupValue;
                        emNo.EmGroups.Add(entitGroup);
                    }
                }
            }

            // Same rebuild for domestic attach pages.
            for (int i = 0; i < this.m_EBudget.EmNosAttach.Count; i++)
            {
                arrGroups = new ArrayList();
                EntityEmNo emNo = this.m_EBudget.EmNosAttach[i] as EntityEmNo;
                CaculateGroupValue(null, emNo.EmItems, out arrGroups);
                //对于速算法的单位工程全部要转成普通的计算方法
                //考虑到将来速算法可能要继续保留着，而且不想损失一个组的信息，这里重新在增加一个分组小计对象

                if (arrGroups != null)
                {
                    if (arrGroups.Count > 0)
                    {
                        emNo.EmGroups.Clear();
                    }

                    EntityEmGroup entitGroup = null;
                    for (int j = 0; j < arrGroups.Count; j++)
                    {
                        Hashtable hashtable = arrGroups[j] as Hashtable;
                        int iGroupID = Convert.ToInt32(hashtable["GroupID"]);
                        double dGroupValue = Convert.ToDouble(hashtable["GroupValue"]);
                        entitGroup = new EntityEmGroup();
                        entitGroup.BudgetID = emNo.BudgetID;
                        entitGroup.GroupId = iGroupID;
                        entitGroup.GroupName = iGroupID.ToString();
                        entitGroup.Rep4No = emNo.Rep4No;
                        entitGroup.State = ENUM_ENTITY_STATE.NEW;
                        entitGroup.StotalPrice = dGroupValue;
                        emNo.EmGroups.Add(entitGroup);
                    }
                }
            }

            // Same rebuild for foreign attach pages.
            for (int i = 0; i < this.m_EBudget.EmNosAttachForeign.Count; i++)
            {
                arrGroups = new ArrayList();
                EntityEmNo emNo = this.m_EBudget.EmNosAttachForeign[i] as EntityEmNo;
                CaculateGroupValue(null, emNo.EmItems, out arrGroups);
                //对于速算法的单位工程全部要转成普通的计算方法
                //考虑到将来速算法可能要继续保留着，而且不想损失一个组的信息，这里重新在增加一个分组小计对象

                if (arrGroups != null)
                {
                    if (arrGroups.Count > 0)
                    {
                        emNo.EmGroups.Clear();
                    }

                    EntityEmGroup entitGroup = null;
                    for (int j = 0; j < arrGroups.Count; j++)
                    {
                        Hashtable hashtable = arrGroups[j] as Hashtable;
                        int iGroupID = Convert.ToInt32(hashtable["GroupID"]);
                        double dGroupValue = Convert.ToDouble(hashtable["GroupValue"]);
                        entitGroup = new EntityEmGroup();
                        entitGroup.BudgetID = emNo.BudgetID;
                        entitGroup.GroupId = iGroupID;
                        entitGroup.GroupName = iGroupID.ToString();
                        entitGroup.Rep4No = emNo.Rep4No;
                        entitGroup.State = ENUM_ENTITY_STATE.NEW;
                        entitGroup.StotalPrice = dGroupValue;
                        emNo.EmGroups.Add(entitGroup);
                    }
                }
            }

            // Same rebuild for domestic tool pages.
            for (int i = 0; i < this.m_EBudget.EmNosTool.Count; i++)
            {
                arrGroups = new ArrayList();
                EntityEmNo emNo = this.m_EBudget.EmNosTool[i] as EntityEmNo;
                CaculateGroupValue(null, emNo.EmItems, out arrGroups); 
                //对于速算法的单位工程全部要转成普通的计算方法
                //考虑到将来速算法可能要继续保留着，而且不想损失一个组的信息，这里重新在增加一个分组小计对象

                if (arrGroups != null)
                {
                    if (arrGroups.Count > 0)
                    {
                        emNo.EmGroups.Clear();
                    }

                    EntityEmGroup entitGroup = null;
                    for (int j = 0; j < arrGroups.Count; j++)
                    {
                        Hashtable hashtable = arrGroups[j] as Hashtable;
                        int iGroupID = Convert.ToInt32(hashtable["GroupID"]);
                        double dGroupValue = Convert.ToDouble(hashtable["GroupValue"]);
                        entitGroup = new EntityEmGroup();
                        entitGroup.BudgetID = emNo.BudgetID;
                        entitGroup.GroupId = iGroupID;
                        entitGroup.GroupName = iGroupID.ToString();
                        entitGroup.Rep4No = emNo.Rep4No;
                        entitGroup.State = ENUM_ENTITY_STATE.NEW;
                        entitGroup.StotalPrice = dGroupValue;
                        emNo.EmGroups.Add(entitGroup);
                    }
                }
            }

            // Same rebuild for foreign tool pages.
            for (int i = 0; i < this.m_EBudget.EmNosToolForeign.Count; i++)
            {
                arrGroups = new ArrayList();
                EntityEmNo emNo = this.m_EBudget.EmNosToolForeign[i] as EntityEmNo;
                CaculateGroupValue(null, emNo.EmItems, out arrGroups);
                //对于速算法的单位工程全部要转成普通的计算方法
                //考虑到将来速算法可能要继续保留着，而且不想损失一个组的信息，这里重新在增加一个分组小计对象

                if (arrGroups != null)
                {
                    if (arrGroups.Count > 0)
                    {
                        emNo.EmGroups.Clear();
                    }

                    EntityEmGroup entitGroup = null;
                    for (int j = 0; j < arrGroups.Count; j++)
                    {
                        Hashtable hashtable = arrGroups[j] as Hashtable;
                        int iGroupID = Convert.ToInt32(hashtable["GroupID"]);
                        double dGroupValue = Convert.ToDouble(hashtable["GroupValue"]);
                        entitGroup = new EntityEmGroup();
                        entitGroup.BudgetID = emNo.BudgetID;
                        entitGroup.GroupId = iGroupID;
                        entitGroup.GroupName = iGroupID.ToString();
                        entitGroup.Rep4No = emNo.Rep4No;
                        entitGroup.State = ENUM_ENTITY_STATE.NEW;
                        entitGroup.StotalPrice = dGroupValue;
                        emNo.EmGroups.Add(entitGroup);
                    }
                }
            }

            // Same rebuild for domestic cable pages.
            for (int i = 0; i < this.m_EBudget.EmNosCable.Count; i++)
            {
                arrGroups = new ArrayList();
                EntityEmNo emNo = this.m_EBudget.EmNosCable[i] as EntityEmNo;
                CaculateGroupValue(null, emNo.EmItems, out arrGroups);
                //对于速算法的单位工程全部要转成普通的计算方法
                //考虑到将来速算法可能要继续保留着，而且不想损失一个组的信息，这里重新在增加一个分组小计对象

                if (arrGroups != null)
                {
                    if (arrGroups.Count > 0)
                    {
                        emNo.EmGroups.Clear();
                    }

                    EntityEmGroup entitGroup = null;
                    for (int j = 0; j < arrGroups.Count; j++)
                    {
                        Hashtable hashtable = arrGroups[j] as Hashtable;
                        int iGroupID = Convert.ToInt32(hashtable["GroupID"]);
                        double dGroupValue = Convert.ToDouble(hashtable["GroupValue"]);
                        entitGroup = new EntityEmGroup();
                        entitGroup.BudgetID = emNo.BudgetID;
                        entitGroup.GroupId = iGroupID;
                        entitGroup.GroupName = iGroupID.ToString();
                        entitGroup.Rep4No = emNo.Rep4No;
                        entitGroup.State = ENUM_ENTITY_STATE.NEW;
                        entitGroup.StotalPrice = dGroupValue;
                        emNo.EmGroups.Add(entitGroup);
                    }
                }
                
            }

            // Same rebuild for foreign cable pages.
            for (int i = 0; i < this.m_EBudget.EmNosCableForeign.Count; i++)
            {
                arrGroups = new ArrayList();
                EntityEmNo emNo = this.m_EBudget.EmNosCableForeign[i] as EntityEmNo;
                CaculateGroupValue(null, emNo.EmItems, out arrGroups);
                //对于速算法的单位工程全部要转成普通的计算方法
                //考虑到将来速算法可能要继续保留着，而且不想损失一个组的信息，这里重新在增加一个分组小计对象

                if (arrGroups != null)
                {
                    if (arrGroups.Count > 0)
                    {
                        emNo.EmGroups.Clear();
                    }

                    EntityEmGroup entitGroup = null;
                    for (int j = 0; j < arrGroups.Count; j++)
                    {
                        Hashtable hashtable = arrGroups[j] as Hashtable;
                        int iGroupID = Convert.ToInt32(hashtable["GroupID"]);
                        double dGroupValue = Convert.ToDouble(hashtable["GroupValue"]);
                        entitGroup = new EntityEmGroup();
                        entitGroup.BudgetID = emNo.BudgetID;
                        entitGroup.GroupId = iGroupID;
                        entitGroup.GroupName = iGroupID.ToString();
                        entitGroup.Rep4No = emNo.Rep4No;
                        entitGroup.State = ENUM_ENTITY_STATE.NEW;
                        entitGroup.StotalPrice = dGroupValue;
                        emNo.EmGroups.Add(entitGroup);
                    }
                }
                
            }
        }

        //检查当前表页是否有分组小计
        private bool CheckIsGroup()
        {
            // Returns true as soon as the open page has a group whose state is not STATE_DELETED.
            // A page with no groups, or with only such deleted groups, returns false.
            for (int i = 0; i < this.m_CurOpenEmNo.EmGroups.Count; i++)
            {
                if ((this.m_CurOpenEmNo.EmGroups[i] as EntityEmGroup).State != ENUM_ENTITY_STATE.STATE_DELETED)
                {
                    return true;
                }
            }

            return false;
        }

        //Group操作函数
        private void GroupGridView()
        {
            // When the open page has live groups, colGroupFlag is ungrouped and grouped again,
            // then every group row is expanded so items stay visible. Otherwise the column is
            // ungrouped and the grid shows a flat list.
            if (this.CheckIsGroup())
            {
                this.colGroupFlag.UnGroup();
                this.colGroupFlag.Group();

                this.devgvTable4.ExpandAllGroups();
            }
            else
            {
                this.colGroupFlag.UnGroup();
            }
        }

        //检查是否是一个组，如果是一个组不显示修改名称和删除组的菜单
        private bool CheckIsSubTatol(EntityEmItem p_EmItem)
        {
            // Counts the items in the open page whose GroupId equals p_EmItem's, deleted items
            // included. It returns true when the count is 0 or 1 and false at 2 or more. Example:
            // items with groups 4, 4 and 9, asked about an item of group 9, give a count of 1 and
            // true.
            ArrayList arrPos = new ArrayList();
            for (int i = 0; i < this.m_CurOpenEmNo.EmItems.Count; i++)
            {
                EntityEmItem emItem = m_CurOpenEmNo.EmItems[i] as EntityEmItem;
                if (emItem.GroupId == p_EmItem.GroupId)
                {
                    if (!arrPos.Contains(i))
                    {
                        arrPos.Add(i);
                    }
                }
            }

            if (arrPos.Count > 1)
            {
                return false;
            }

            return true;
        }

        //获取指定表页的group类型ID组
        private void GetGroupIDs(EntityEmNo p_EmNo, out ArrayList p_arrGroups)
        {
            // A null page gives a null out list. Otherwise the list holds each distinct GroupId
            // once, as boxed ints in first-seen order, deleted items included. Example: items with
            // groups 2, 2, 7, 2 give [2, 7]. A page with no items gives an empty list.
            p_arrGroups = null;
            if (p_EmNo == null) return;

            p_arrGroups = new ArrayList();

            for (int i = 0; i < p_EmNo.EmItems.Count; i++)
            {
                EntityEmItem emItem = p_EmNo.EmItems[i] as EntityEmItem;
                if (!p_arrGroups.Contains(emItem.GroupId))
                {
                    p_arrGroups.Add(emItem.GroupId);
                }
            }
        }

        //公共方法
        //清除所有非默认的XtraTabPage。
        public bool ClearXtraTabPages()
        {
            // Removes every tab whose Text is not "默认页" and always returns true. Pages are
            // collected first and removed in a second loop because removing while indexing
            // TabPages would shift later pages down and skip some.
            ArrayList tabpage_list = new ArrayList();
            for (int i = 0; i < this.xtraTclPage.TabPages.Count; i++)
            {

                if (this.xtraTclPage.TabPages[i].Text != "默认页")
                {
                    // The Contains check keeps a page from being listed twice, so each page is
                    // removed only once.
                    if (!tabpage_list.Contains(this.xtraTclPage.TabPages[i]))
                    {
                        tabpage_list.Add(this.xtraTclPage.TabPages[i]);
                    }
                }

            }

            for (int i = 0; i < tabpage_list.Count; i++)
            {
                DevExpress.XtraTab.XtraTabPage tempPage = tabpage_list[i] as DevExpress.XtraTab.XtraTabPage;
                this.xtraTclPage.TabPages.Remove(tempPage);
            }

            return true;
        }

        //五个表 条目“分组”列控制函数
        private bool ControlMaterialType()
        {
            // Sets up the group column for the current type and always returns true. The four
            // non-material types hide colGroupFlag and drop its editor. Material pages show it
            // with a lookup editor. A type not listed leaves the column unchanged.
            switch (this.m_enumCurType)
            {

                case ENUM_ENNO_TYPEID.ATTACH:
                case ENUM_ENNO_TYPEID.CABLE:
                case ENUM_ENNO_TYPEID.MAIN:
                case ENUM_ENNO_TYPEID.TOOL:
                    this.colGroupFlag.Visible = false;
                    this.colGroupFlag.ColumnEdit = null;
                    break;
                case ENUM_ENNO_TYPEID.MATERIAL:
                    this.colGroupFlag.Visible = true;
                    // A new lookup editor is built on each call. It displays CodeItemName and
                    // stores CodeId, and its NullText is empty, so cells without a matching code
                    // look blank.
                    DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rliEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
                    rliEdit.NullText = "";
                    this.colGroupFlag.ColumnEdit = rliEdit;
                    rliEdit.DisplayMember = "CodeItemName";
                    rliEdit.ValueMember = "CodeId";
                    ArrayList array = null;
                    // array starts as null and is passed by ref. Whatever code items of type
                    // EMITEM_GROUP the call leaves in it become the lookup's list.
                    this.m_citemop.GetCodeItemByCodeTypeID(ENUM_DICT_TYPE.EMITEM_GROUP, ref array);
                    // The data source is set to null before the new list is assigned.
                    rliEdit.DataSource = null;
                    rliEdit.DataSource = array;
                    break;
            }

            return true;
        }

        //格式化材料表的分组
        private void CreateMetialGroup(EntityEmNo p_emNo)
        {
            // For one material page, makes sure EmGroups has a group for every GroupId used by an
            // item that is not in DELETE state. Missing groups are added; existing groups are
            // never removed or changed. A page with no items returns at once.
            bool flag = false;
            bool blnFind = false;
            if (p_emNo.EmItems.Count == 0)
            {
                return;
            }
            for (int i = 0; i < p_emNo.EmItems.Count; i++)
            {
                flag = false;
                blnFind = false;
                EntityEmItem item = p_emNo.EmItems[i] as EntityEmItem;
                if (item.State != ENUM_ENTITY_STATE.DELETE)
                {
                    // Any existing group with the same id counts as a match, whatever its state.
                    // The flag stops the scan at the first match.
                    for (int j = 0; j < p_emNo.EmGroups.Count; j++)
                    {
                        if (flag)
                        {
                            break;
                        }
                        EntityEmGroup _group4 = p_emNo.EmGroups[j] as EntityEmGroup;
                        if (_group4.GroupId == item.GroupId)
                        {
                            flag = true;
                        }
                    }
                    // A group added for one item is found for later items with the same id, so no
                    // id is added twice. Example: with no groups and items of groups 3, 3 and 5,
                    // one group is added for 3 and one for 5.
                    if (!flag)
                    {
                        EntityEmGroup _group = null;
                        // The new group comes from Table4OP.NewEmGroupEntity and takes its
                        // GroupId, Rep4No and BudgetID from the item.
                        Table4OP.NewEmGroupEntity(ref _group);
                        _group.GroupId = item.GroupId;
                        _group.Rep4No = item.Rep4No;
                        _group.BudgetID = item.BudgetID;
                        // The name comes from the first entry in m_arrEmTypes whose CodeId equals
                        // the id written as decimal text; for example, id 5 matches "5". If
                        // nothing matches, GroupName keeps whatever NewEmGroupEntity gave it.
                        for (int j = 0; j < this.m_arrEmTypes.Count; j++)
                        {
                            if (blnFind)
                            {
                                break;
                            }
                            EntityCodeItem _code = this.m_arrEmTypes[j] as EntityCodeItem;
                            if (_code.CodeId == item.GroupId.ToString())
                            {
                                _group.GroupName = _code.CodeItemName;
                                blnFind = true;
                            }
                        }
                        // The group is added inside the item loop, so later items see it in the
                        // check above.
                        p_emNo.EmGroups.Add(_group);
                    }
                }
            }
        }
	}
}
