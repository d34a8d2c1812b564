/*
 * Edits two linked dictionaries in one window: group companies in the left grid and client
 * companies (委托单位) in the right grid, each client tied to a group through CommGroupID. Both lists
 * are loaded whole into master ArrayLists, and the grids are bound to filtered copies that leave
 * out entities in DELETE state. Edits, additions and deletions set each entity's State and put the
 * entity into a modify list; SaveInfo validates, hands both modify lists to one SaveAll call, then
 * clears the lists and resets states. A synthetic "(全部)" row at the top of the group list shows
 * every client and cannot be edited or deleted. Toolbar commands act on whichever grid view has
 * focus, and unsaved changes trigger a save prompt on refresh, exit and closing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using ElnoTro.TBBase;
using ElnoTro.TBCommonIO;
using ElnoTro.TBCommonControl;
using ElnoTro.PublicFunctions;
using DevExpress.XtraGrid.Columns;

namespace ElnoTro.TBDictManager
{
    public partial class XFrmClient : ImeXtraForm
    {
        /// <summary>
        /// comgroupOP loads groups and also performs the combined save of both modify lists;
        /// comcateOP loads clients, creates new client entities and decides whether a client may be
        /// deleted.
        /// </summary>
        CommGroupOP comgroupOP = new CommGroupOP();
        CommunicateIncNameOP comcateOP = new CommunicateIncNameOP();

        //需要显示的集团公司列表
        ArrayList m_arrCommGroups = new ArrayList();
        /// <summary>
        /// Filtered copy of m_arrCommGroups without DELETE entities; it is the data source of both
        /// the group grid and the group lookup editor in the client grid, so an unsaved deleted
        /// group vanishes from both.
        /// </summary>
        ArrayList m_arrShowCommGroups = new ArrayList();
        //需要修改过的集团公司
        ArrayList m_arrModifyCommGroups = new ArrayList();

        //需要显示的委托单位列表
        ArrayList m_arrCommCates = new ArrayList();
        /// <summary>
        /// Rebuilt by each show method; because it holds the same entity objects as m_arrCommCates,
        /// grid edits change the master list entries directly.
        /// </summary>
        ArrayList m_arrShowCommCates = new ArrayList();
        //需要修改过的委托单位
        ArrayList m_arrModifyCommCates = new ArrayList();

        /// <summary>
        /// Group ID used to filter clients and given to new clients; an empty string means no
        /// filter. It changes when a real group row gets focus or a group is created, not when
        /// "(全部)" is focused.
        /// </summary>
        string m_strCommGroupID = "";

        /// <summary>
        /// Set when the user picks Cancel on the exit button's save prompt, so FormClosing does not
        /// ask a second time and the changes are dropped.
        /// </summary>
        private bool m_bIsCancel;

        /// <summary>
        /// 构造函数
        /// </summary>
        public XFrmClient()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 保存界面布局
        /// </summary>
        private void SaveLayout()
        {
            // The file name is SystemLayoutPath + form Name + "_" + view Name + ".xml", for
            // example "XFrmClient_devgvGroup.xml". Every exception is swallowed so that a layout
            // problem never blocks closing.
            try
            {
                devgvGroup.SaveLayoutToXml(GlobalVariables.SystemLayoutPath + this.Name + "_" + devgvGroup.Name + ".xml");
                devgvCompany.SaveLayoutToXml(GlobalVariables.SystemLayoutPath + this.Name + "_" + devgvCompany.Name + ".xml");
            }
            catch
            {
            }
        }

        /// <summary>
        /// 装载界面布局
        /// </summary>
        private void LoadLayout()
        {
            // Runs from Shown, after Load has bound the data; when no file exists yet the
            // exception is swallowed and the designer layout stays.
            try
            {
                devgvGroup.RestoreLayoutFromXml(GlobalVariables.SystemLayoutPath + this.Name + "_" + devgvGroup.Name + ".xml");
                devgvCompany.RestoreLayoutFromXml(GlobalVariables.SystemLayoutPath + this.Name + "_" + devgvCompany.Name + ".xml");
            }
            catch
            {
            }
        }

        /// <summary>
        /// 检查数据有效性
        /// </summary>
        /// <returns></returns>
        private bool CheckData()
        {
            // Returns true when the data is invalid, so SaveInfo stops on true and saves on false.
            ArrayList arrTempCommGroups = new ArrayList();
            ArrayList arrTempCommCates = new ArrayList();
            arrTempCommGroups.Clear();
            arrTempCommCates.Clear();

            // Group rows come from the grid, whose source already omits DELETE entities; the
            // "(全部)" row is skipped because it is not a real group and has no short name.
            for (int intIndex = 0; intIndex < devgvGroup.RowCount; intIndex++)
            {
                EntityCommGroup CommGroup = devgvGroup.GetRow(intIndex) as EntityCommGroup;
                if (CommGroup.CommGroupFName!="(全部)"&&CommGroup.State != ENUM_ENTITY_STATE.DELETE )
                {
                    arrTempCommGroups.Add(CommGroup);
                }
            }

            // Clients come from the full master list rather than the grid, because the grid may
            // show only one group's clients; this way names are compared across all groups.
            for (int intIndex = 0; intIndex < m_arrCommCates.Count; intIndex++)
            {
                EntityCommunicateIncName CommCate = m_arrCommCates[intIndex] as EntityCommunicateIncName;
                if (CommCate.State != ENUM_ENTITY_STATE.DELETE )
                {
                    arrTempCommCates.Add(CommCate);
                }
            }

            object errorData = null;
            int errorRow = 0;
            //检查集团公司是否有效
            if (PublicFunctions.PublicFunctions.CheckValidEntitys(true, true, "CommGroupFName", "CommGroupSName", arrTempCommGroups, ref errorData,ref errorRow))
            {
                // Groups are checked first, so when both lists are invalid only this message
                // appears.
                MessageBox.Show(this, "集团公司存在重名或者名称为空!", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return true;
            }

            //检查委托单位是否有效
            if (PublicFunctions.PublicFunctions.CheckValidEntitys(true, true, "FromIncName", "FromIncSName", arrTempCommCates, ref errorData, ref errorRow))
            {
                MessageBox.Show(this, "委托单位存在重名或者名称为空!", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return true;
            }

            return false;
        }

        /// <summary>
        /// 获取全部的集团单位列表
        /// </summary>
        /// <returns></returns>
        private bool GetAllCommGroups()
        {
            // The op class fills m_arrCommGroups by ref; on failure "(全部)" is not inserted and
            // false is returned.
            if (!comgroupOP.GetAllCommGroup(ref m_arrCommGroups))
            {
                return false;
            }
            // The "(全部)" entity has an empty CommGroup and no ID; every other method recognises it
            // by this display name only. Inserting it at index 0 makes it the first row.
            EntityCommGroup entityAll = new EntityCommGroup();
            CommGroup commgroup = new CommGroup();
            entityAll.CommGroup = commgroup;
            entityAll.CommGroupFName = "(全部)";
            m_arrCommGroups.Insert(0, entityAll);
            return true;
        }

        /// <summary>
        /// 显示集团单位列表
        /// </summary>
        /// <returns></returns>
        private bool ShowCommGroups()
        {
            m_arrShowCommGroups.Clear();

            for (int intIndex = 0; intIndex < m_arrCommGroups.Count; intIndex++)
            {
                EntityCommGroup entity = m_arrCommGroups[intIndex] as EntityCommGroup;
                // ArrayList.Contains compares by Equals, so an entity that appears twice in the
                // master list is shown only once.
                if (entity.State != ENUM_ENTITY_STATE.DELETE && !m_arrShowCommGroups.Contains(entity))
                {
                    m_arrShowCommGroups.Add(entity);
                }
            }
     
            // Assigning null first makes the grid drop and rebind the same ArrayList instance, so
            // rows added or removed in place become visible.
            devgcGroup.DataSource = null;
            devgcGroup.DataSource = m_arrShowCommGroups;
            // The lookup editor shares the show list, so the client grid's group column turns
            // CommGroupID values into group names taken from the current groups.
            BandingLookUpEdit();
            return true;
        }
        /// <summary>
        /// 获取全部委托单位
        /// </summary>
        /// <returns></returns>
        private bool GetAllCommCate()
        {

            // The list is filled by ref by the op class, replacing any unsaved in-memory entries;
            // its success flag is returned.
            return comcateOP.GetAllCommunicate(ref m_arrCommCates);
        }

       /// <summary>
       /// 显示委托单位列表
       /// </summary>
       /// <returns></returns>
        private bool ShowCommCate()
        {
            m_arrShowCommCates.Clear();

            for (int intIndex = 0; intIndex < m_arrCommCates.Count; intIndex++)
            {
                EntityCommunicateIncName entity = m_arrCommCates[intIndex] as EntityCommunicateIncName;
                // Example: with m_strCommGroupID "5" only non-deleted clients whose CommGroupID is
                // "5" are shown; with "" every non-deleted client is shown.
                if (m_strCommGroupID == "")
                {
                    if (entity.State !=  ENUM_ENTITY_STATE.DELETE )
                    {
                        m_arrShowCommCates.Add(entity);
                    }
                }
                else
                {
                    if (entity.CommGroupID == m_strCommGroupID && entity.State != ENUM_ENTITY_STATE.DELETE)
                    {
                        m_arrShowCommCates.Add(entity);
                    }
                }
            }

            devgcCompany.DataSource = null;
            devgcCompany.DataSource = m_arrShowCommCates;
            return true;
        }

        /// <summary>
        /// 显示所有委托单位列表
        /// </summary>
        /// <returns></returns>
        private bool ShowAllCommCate()
        {
            // Shows every non-deleted client without clearing m_strCommGroupID, so the last real
            // group stays the target for new clients while "(全部)" is focused.
            m_arrShowCommCates.Clear();

            for (int intIndex = 0; intIndex < m_arrCommCates.Count; intIndex++)
            {
                EntityCommunicateIncName entity = m_arrCommCates[intIndex] as EntityCommunicateIncName;
                if (entity.State != ENUM_ENTITY_STATE.DELETE)
                {
                    m_arrShowCommCates.Add(entity);
                }
            }

            devgcCompany.DataSource = null;
            devgcCompany.DataSource = m_arrShowCommCates;
            return true;
        }

        /// <summary>
        /// 按当前选中的集团公司显示委托单位列表
        /// </summary>
        /// <returns></returns>
        private bool ShowFocusedCommCate()
        {
            // Chooses the same view that devgvGroup_FocusedRowChanged would pick, so after an add,
            // delete or refresh the client grid still matches the focused group row.
            EntityCommGroup commGroup = devgvGroup.GetRow(devgvGroup.FocusedRowHandle) as EntityCommGroup;
            if (commGroup != null && commGroup.CommGroupFName == "(全部)")
            {
                return ShowAllCommCate();
            }
            return ShowCommCate();
        }

        /// <summary>
        /// 新增集团公司
        /// </summary>
        /// <returns></returns>
        private bool NewCommGroup()
        {
            // A new group gets ADD state and a real ID from PublicFunOP.GetID before it is saved,
            // so clients created under it can reference it at once; if no ID can be obtained
            // nothing is added.
            EntityCommGroup entity = new EntityCommGroup();
            CommGroup commgroup = new CommGroup();
            entity.State=  ENUM_ENTITY_STATE.ADD;
            entity.CommGroup = commgroup;
            int id=0;
            if(!PublicFunOP.GetID(ENUM_TABLE_ID.COMMGROUP,ref id))
            {
                return false;
            }
            entity.CommGroupID = id.ToString();
            // The new group also becomes the client filter, so clients added next are assigned to
            // it.
            m_strCommGroupID = id.ToString();
            if (!m_arrCommGroups.Contains(entity))
            {
                m_arrCommGroups.Add(entity);
            }
            if (!m_arrModifyCommGroups.Contains(entity))
            {
                m_arrModifyCommGroups.Add(entity);
            }
            ShowCommGroups();
            //定位
            devgvGroup.FocusedRowHandle = devgvGroup.RowCount - 1;
            // The new group was appended last and sorting is disabled in this view, so the
            // RowCount - 1 focus set above lands on it; that focus change also runs
            // devgvGroup_FocusedRowChanged. Opening the editor lets the user type the name at
            // once.
            this.devgvGroup.ShowEditor();
            return true;
        }

        /// <summary>
        /// 新增委托单位
        /// </summary>
        /// <returns></returns>
        private bool NewCommCate()
        {
            // A null entity means creation failed and nothing changes.
            EntityCommunicateIncName entity = comcateOP.NewCommCate();
            if (entity == null)
            {
                return false;
            }
            // The client joins m_strCommGroupID. Example: focus group "5", then "(全部)", then add a
            // client: it still gets "5". If no real group was ever focused or created, it gets "".
            entity.CommGroupID = m_strCommGroupID;
            if (!m_arrCommCates.Contains(entity))
            {
                m_arrCommCates.Add(entity);
            }
            if (!m_arrModifyCommCates.Contains(entity))
            {
                m_arrModifyCommCates.Add(entity);
            }
            ShowFocusedCommCate();
                
            //定位
            devgvCompany.FocusedRowHandle = devgvCompany.RowCount - 1;
            this.devgvCompany.ShowEditor();
            return true;
        }

        /// <summary>
        /// 新增
        /// </summary>
        /// <returns></returns>
        private bool NewEntity()
        {
            // IsFocusedView tells which grid last had focus; if neither has it, the command does
            // nothing.
            if (devgvGroup.IsFocusedView)
            {
                return NewCommGroup();
            }
            else if (devgvCompany.IsFocusedView)
            {
                // The "(全部)" row counts in RowCount, so after a successful load this check passes
                // even when no real group exists.
                if (devgvGroup.RowCount > 0)
                {
                    return NewCommCate();
                }
                else
                {
                    MessageBox.Show("请先添加集团公司", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
                }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 删除集团公司
        /// </summary>
        /// <returns></returns>
        private bool DeleteCommGroup()
        {
            // The client grid shows only the focused group's clients, so any row there means the
            // group still has clients and the delete is refused; "(全部)" is refused without a
            // message.
            int intRowIndex = 0;
            if (devgvGroup.RowCount > 0)
            {
                intRowIndex = devgvGroup.FocusedRowHandle;
                EntityCommGroup entityCommGroup = devgvGroup.GetRow(devgvGroup.FocusedRowHandle) as EntityCommGroup;
                if (entityCommGroup.CommGroupFName == "(全部)")
                {
                    return false;
                }
                if (devgvCompany.RowCount > 0)
                {
                    MessageBox.Show("此集团公司不能删除!", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
                }
                    // A group never saved is removed from both lists, since storage holds nothing
                    // to delete; a saved group is marked DELETE and stays in the modify list so
                    // SaveAll removes it, and the show methods hide it.
                    if (entityCommGroup.State == ENUM_ENTITY_STATE.ADD)
                    {
                        if (m_arrCommGroups.Contains(entityCommGroup))
                        {
                            m_arrCommGroups.Remove(entityCommGroup);
                        }
                        if (m_arrModifyCommGroups.Contains(entityCommGroup))
                        {
                            m_arrModifyCommGroups.Remove(entityCommGroup);
                        }
                    }
                    else
                    {
                        entityCommGroup.State = ENUM_ENTITY_STATE.DELETE;
                        if (!m_arrModifyCommGroups.Contains(entityCommGroup))
                        {
                            m_arrModifyCommGroups.Add(entityCommGroup);
                        }
                    }
                ShowCommGroups();
                // Focus returns to the same index, which after the rebind holds the row that
                // followed the deleted one.
                if (intRowIndex > 0)
                {
                    devgvGroup.SelectRowAndFocused(intRowIndex);
                }
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 检查需要删除的集团公司
        /// </summary>
        /// <param name="strGroupID"></param>
        /// <returns></returns>
        private bool CheckComGroupDelete(string strGroupID)
        {
            // Returns true when any non-deleted client in the master list belongs to strGroupID.
            // Example: a client with CommGroupID "5" in NONE state makes the call for "5" return
            // true.
            bool isRet = false;

            for (int intIndex = 0; intIndex < m_arrCommCates.Count; intIndex++)
            {
                EntityCommunicateIncName entityCommCate = m_arrCommCates[intIndex] as EntityCommunicateIncName;
                if (entityCommCate.State != ENUM_ENTITY_STATE.DELETE && entityCommCate.CommGroupID == strGroupID)
                {
                    return true;
                }
            }

            return isRet;
        }

        /// <summary>
        /// 删除委托单位
        /// </summary>
        /// <returns></returns>
        private bool DeleteCommCate()
        {
            int intRowIndex = 0;
            if (devgvCompany.RowCount > 0)
            {
                // Focus will move to the row above the deleted one, never below 0: deleting row 3
                // focuses row 2, deleting row 0 focuses row 0.
                intRowIndex = Math.Max(0, devgvCompany.FocusedRowHandle - 1);
                EntityCommunicateIncName entityCommCate = devgvCompany.GetRow(devgvCompany.FocusedRowHandle) as EntityCommunicateIncName;
                // comcateOP decides, by the client's FromIncCode, whether the client may be
                // deleted; on a refusal nothing changes.
                if (!comcateOP.CanDeleteCommCate((int)entityCommCate.FromIncCode))
                {
                    MessageBox.Show("此委托单位不能删除!", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
                }
                // Same rule as for groups: an unsaved client is dropped from both lists, a saved
                // one is marked DELETE and queued for SaveAll.
                if (entityCommCate.State == ENUM_ENTITY_STATE.ADD)
                {
                    if (m_arrCommCates.Contains(entityCommCate))
                    {
                        m_arrCommCates.Remove(entityCommCate);
                    }
                    if (m_arrModifyCommCates.Contains(entityCommCate))
                    {
                        m_arrModifyCommCates.Remove(entityCommCate);
                    }
                }
                else
                {
                    entityCommCate.State = ENUM_ENTITY_STATE.DELETE;
                    if (!m_arrModifyCommCates.Contains(entityCommCate))
                    {
                        m_arrModifyCommCates.Add(entityCommCate);
                    }
                }
                ShowFocusedCommCate();
                // Prevents focusing past the end; for example, deleting the only row leaves
                // RowCount 0, so no row is focused.
                if (devgvCompany.RowCount > intRowIndex)
                {
                    devgvCompany.SelectRowAndFocused(intRowIndex);
                }
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <returns></returns>
        private bool DeleteEntity()
        {
            if (devgvGroup.IsFocusedView)
            {
                return DeleteCommGroup();
            }
            else if (devgvCompany.IsFocusedView)
            {
                return DeleteCommCate();
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 刷新集团公司
        /// </summary>
        /// <returns></returns>
        private bool RefreshCommGroup()
        {
            // Reloads groups (adding "(全部)" again) and drops only the group changes; pending
            // client changes stay in their modify list.
            this.GetAllCommGroups();
            m_arrModifyCommGroups.Clear();
            this.ShowCommGroups();
            return true;
        }

        /// <summary>
        /// 刷新委托单位
        /// </summary>
        /// <returns></returns>
        private bool RefeshCommCate()
        {
            // Reloads clients and drops only the client changes; the current group filter is
            // applied again.
            this.GetAllCommCate();
            m_arrModifyCommCates.Clear();
            this.ShowFocusedCommCate();
            return true;
        }


        /// <summary>
        /// 刷新
        /// </summary>
        /// <returns></returns>
        private bool RefreshEntity()
        {
            if (devgvGroup.IsFocusedView)
            {
                return RefreshCommGroup();
            }
            else if (devgvCompany.IsFocusedView)
            {
                return RefeshCommCate();
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        /// <returns></returns>
        private bool SaveInfo()
        {
            // Order matters: validate, save both modify lists together, then clear the lists and
            // reset states. If SaveAll fails, the lists and states stay as they were so the user
            // can fix the data and save again.
            if (CheckData())
            {
                return false;
            }
            if (!comgroupOP.SaveAll(m_arrModifyCommGroups, m_arrModifyCommCates))
            {
                // The error text comes from a static member of CommGroupOP, set by the failed
                // SaveAll.
                MessageBox.Show("保存失败," + CommGroupOP.ErrorMessage + "!", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            //清空修改集合
            ClearArrayList();
            //去掉修改状态
            ModifyEntitSate();

            return true;
        }

        /// <summary>
        /// 绑定查找下拉框
        /// </summary>
        /// <returns></returns>
        private bool BandingLookUpEdit()
        {
            // Null first so the editor rebinds even though the same list instance is assigned
            // again.
            repILkEditGroup.DataSource = null;
            repILkEditGroup.DataSource = m_arrShowCommGroups;
            return true;
        }

        /// <summary>
        /// 清空arraylist
        /// </summary>
        /// <returns></returns>
        private bool ClearArrayList()
        {
            m_arrModifyCommCates.Clear();
            m_arrModifyCommGroups.Clear();
            return true;
        }

        /// <summary>
        /// 去掉实体状态
        /// </summary>
        /// <returns></returns>
        private bool ModifyEntitSate()
        {
            // After a successful save, ADD and MODIFY entities go back to NONE; DELETE entities
            // keep their state and stay in the master lists, hidden by the show methods until the
            // next reload.
            for (int intIndex = 0; intIndex < m_arrCommCates.Count; intIndex++)
            {
                EntityCommunicateIncName commcate = m_arrCommCates[intIndex] as EntityCommunicateIncName;
                if (commcate.State != ENUM_ENTITY_STATE.DELETE)
                {
                    commcate.State =ENUM_ENTITY_STATE.NONE;
                }
            }

            for (int intIndex = 0; intIndex < m_arrCommGroups.Count; intIndex++)
            {
                EntityCommGroup commgroup = m_arrCommGroups[intIndex] as EntityCommGroup;
                if (commgroup.State != ENUM_ENTITY_STATE.DELETE)
                {
                    commgroup.State =ENUM_ENTITY_STATE.NONE;
                }
            }
            return true;
        }


        private void XFrmClient_Load(object sender, EventArgs e)
        {
            // Only the group grid is filled here; the client grid is filled by
            // devgvGroup_FocusedRowChanged when a group row gets focus.
            GetAllCommGroups();
            GetAllCommCate();
            ShowCommGroups();
            BandingLookUpEdit();

        }

        private void tbiBtnAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!NewEntity())
            {
            }

        }

        private void tbiBtnDel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!DeleteEntity())
            {
            }
        }

        private void tbiBtnRefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // OK saves first and cancels the refresh if saving fails; Cancel goes on to refresh,
            // which drops only the changes of the focused grid's kind.
            if ((m_arrModifyCommCates.Count > 0) || (m_arrModifyCommGroups.Count > 0))
            {
                if (MessageBox.Show("数据已修改,是否保存?", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
                {
                    if (!SaveInfo())
                    {
                        return;
                    }
                }
            }
            if (!RefreshEntity())
            {
            }
        }

        private void tbiBtnSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            //先关闭编辑框，再修改state，以免影响dev无法保存能为空的列
            this.devgvCompany.CloseEditor();
            // Committing the open editor raises CellValueChanged, so the edited entity is in its
            // modify list before SaveInfo hands the lists to SaveAll.
            this.devgvGroup.CloseEditor();

            if (!SaveInfo())
            {
            }
        }

        private void tbiBtnExit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // OK saves and keeps the window open if saving fails; Cancel sets m_bIsCancel so
            // FormClosing closes without a second prompt and the changes are dropped.
            if ((m_arrModifyCommCates.Count > 0) || (m_arrModifyCommGroups.Count > 0))
            {
                if (MessageBox.Show("数据已修改,是否保存?", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
                {
                    if (!SaveInfo())
                    {
                        return;
                    }

                }
                else
                {
                    m_bIsCancel = true;
                }
            }
            this.Close();
        }

        private void devgvGroup_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // An ADD entity keeps its state because it is already in the modify list and must be
            // inserted; any other entity becomes MODIFY and is added to the list once.
            EntityCommGroup commgroup = devgvGroup.GetRow(e.RowHandle) as EntityCommGroup;

            if (commgroup.State != ENUM_ENTITY_STATE.ADD)
            {
                commgroup.State = ENUM_ENTITY_STATE.MODIFY;
                if (!m_arrModifyCommGroups.Contains(commgroup))
                {
                    m_arrModifyCommGroups.Add(commgroup);
                }
            }
        }


        private void devgvGroup_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // "(全部)" shows all clients and leaves the filter alone; a real group sets the filter
            // ID first. A null row is shown with the previous filter.
            if (devgvGroup.RowCount > 0)
            {
                EntityCommGroup commGroup = devgvGroup.GetRow(e.FocusedRowHandle) as EntityCommGroup;
                if (commGroup!=null)
                {
                    if (commGroup.CommGroupFName == "(全部)")
                    {
                        ShowAllCommCate();
                        return;
                    }
                    {
                        m_strCommGroupID = commGroup.CommGroupID;
                    }
                }
                ShowCommCate();
            }
        }

        private void devgvGroup_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // Right click in the group grid opens the shared popup menu at the mouse location.
                this.devpopupMenuMain.ShowPopup(e.Location);
            }
        }

        private void devgvCompany_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Same state rule as for groups: ADD stays ADD, anything else becomes MODIFY and is
            // queued once.
            EntityCommunicateIncName commCate = devgvCompany.GetRow(e.RowHandle) as EntityCommunicateIncName;

            if (commCate.State != ENUM_ENTITY_STATE.ADD)
            {
                commCate.State = ENUM_ENTITY_STATE.MODIFY;
                if (!m_arrModifyCommCates.Contains(commCate))
                {
                    m_arrModifyCommCates.Add(commCate);
                }
            }
        }

        private void devgvCompany_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // Right click in the client grid opens the same popup menu as the group grid.
                this.devpopupMenuMain.ShowPopup(e.Location);
            }
        }

        private void XFrmClient_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Skipped after Cancel on the exit button. Otherwise OK saves and a failed save
            // cancels the close, while Cancel closes and drops the changes.
            if (!m_bIsCancel)
            {
                if ((m_arrModifyCommCates.Count > 0) || (m_arrModifyCommGroups.Count > 0))
                {
                    if (MessageBox.Show("数据已修改,是否保存?", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
                    {
                        if (!SaveInfo())
                        {
                            e.Cancel = true;
                        }
                    }

                }
            }
        }

        private void XFrmClient_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The layout is written when the form has closed, and read back in Shown the next time
            // the form opens.
            SaveLayout();
        }

        private void XFrmClient_Shown(object sender, EventArgs e)
        {
            LoadLayout();
        }

        private void devgvGroup_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            EntityCommGroup entityComGroup;
            // Blocks editing of every cell in the "(全部)" row, so its name stays the marker that
            // the other methods check for.
            entityComGroup = this.devgvGroup.GetRow(this.devgvGroup.FocusedRowHandle)as EntityCommGroup;
            if (entityComGroup.CommGroupFName == "(全部)")
            {
                e.Cancel = true;
            }
        }

    }
}
