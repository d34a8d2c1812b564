/*
 * Edits machine-type equipment records in a grid, with a docked grid of related ration rows
 * filtered to the focused machine. On load, the unit combo is filled, every machine entity is read
 * into m_arrMashines, and BandingGrid copies the non-deleted ones into m_arrMashineShow, which the
 * grid is bound to. New, delete, paste and cell edits set each entity's State and queue it in
 * m_arrModifyMashines. SaveInfo validates the rows, passes only that queue to cemOP.Save, then
 * clears it and resets states. Refresh, the close button and form closing all prompt to save while
 * the queue is non-empty.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using ElnoTro.TBBase;
using ElnoTro.TBCommonIO;
using ElnoTro.PublicFunctions;

namespace ElnoTro.TBDictManager
{
    public partial class XFrmMachine : TBCommonControl.ImeXtraForm
    {
        CodeEquiMaterialOP cemOP = new CodeEquiMaterialOP();
        CodeItemOP citemop = new CodeItemOP();
        /// <summary>
        /// Every loaded or added machine entity, including ones marked deleted; those stay here,
        /// hidden from the grid, until the next reload.
        /// </summary>
        ArrayList m_arrMashines = new ArrayList();
        /// <summary>
        /// Data source of the machine grid, rebuilt by BandingGrid, so grid row handles index this
        /// list and not m_arrMashines.
        /// </summary>
        ArrayList m_arrMashineShow = new ArrayList();
        /// <summary>
        /// Entities with pending changes that the next save sends; a non-zero count is what
        /// triggers the "save?" prompts.
        /// </summary>
        ArrayList m_arrModifyMashines = new ArrayList();
        /// <summary>
        /// Set when the user declines saving from the close button, so FormClosing does not ask a
        /// second time; it is never reset.
        /// </summary>
        private bool m_bIsCancel;

        public XFrmMachine()
        {
            InitializeComponent();
        }

        private void XFrmMachine_Load(object sender, EventArgs e)
        {
            BandingLookUpEdit();
            LoadMashineInfo();
        }
        /// <summary>
        /// 加载定额记录对应的列的FieldName
        /// </summary>
        /// <param name="p_table"></param>
        private void SetRationFieldName(DataTable p_table)
        {
            // DataColumnCollection lookup by name ignores case, so each FieldName takes the
            // table's own spelling; a missing column yields null here and the call throws.
            colRationNo.FieldName = p_table.Columns["RationID"].ColumnName;
            colProjectName.FieldName = p_table.Columns["i_name"].ColumnName;
            colRationUnit.FieldName = p_table.Columns["metricunit"].ColumnName;
            colArtisan.FieldName = p_table.Columns["artificer"].ColumnName;
            colWorker.FieldName = p_table.Columns["commworker"].ColumnName;
            colMark.FieldName = p_table.Columns["Notes"].ColumnName;
            colEmID.FieldName = p_table.Columns["emid"].ColumnName;
        }
        /// <summary>
        /// 加载机械信息
        /// </summary>
        /// <returns></returns>
        private bool LoadMashineInfo()
        {
            // Entity states are discarded by reloading; callers must first save or clear
            // m_arrModifyMashines, as refresh does.
            m_arrMashines.Clear();
            cemOP.GetAllEquiMaterial((int)ENUM_EMT.ENUM_MACHINE, ref m_arrMashines);
            DataTable dtRation = new DataTable();
            // Ration rows for all machines are loaded once and later narrowed per machine by a
            // grid filter rather than requeried.
            CodeEquiMaterialOP.GetRationMaterialTable((int)ENUM_EMT.ENUM_MACHINE, ref dtRation);

            // The ration table and its field names are set before BandingGrid because rebinding
            // the machine grid can raise FocusedRowChanged, which reads both.
            SetRationFieldName(dtRation);

            devgcRation.DataSource = null;
            devgcRation.DataSource = dtRation;

            BandingGrid();
            return false;
        }
        /// <summary>
        /// 绑定到Grid
        /// </summary>
        /// <returns></returns>
        private bool BandingGrid()
        {
            // Rows marked ENUM_DELETE are skipped; e.g. three entities with one deleted give two
            // grid rows.
            m_arrMashineShow.Clear();
            for (int i = 0; i < m_arrMashines.Count; i++)
            {
                EntityCodeEquiMaterial empTemp = m_arrMashines[i] as EntityCodeEquiMaterial;
                if (empTemp.State != ENUM_ENTITY_STATE.ENUM_DELETE)
                {
                    m_arrMashineShow.Add(empTemp);
                }
            }
            // The same ArrayList instance is reassigned each time, so the source is nulled first
            // to make the grid rebind to its new contents.
            devgcMachine.DataSource = null;
            devgcMachine.DataSource = m_arrMashineShow;

            return true;
        }
        /// <summary>
        /// 检查数据
        /// </summary>
        private bool CheckData()
        {
            ArrayList arrTemp = new ArrayList();
            // Rows come from m_arrMashineShow, so none are deleted and every row reaches arrTemp;
            // validation stops at the first blank name and opens that row's editor.
            for (int i = 0; i < devgvMachine.RowCount; i++)
            {
                EntityCodeEquiMaterial machine = devgvMachine.GetRow(i) as EntityCodeEquiMaterial;
                if (machine.State != ENUM_ENTITY_STATE.ENUM_DELETE)
                {
                    arrTemp.Add(machine);
                }
                // A whitespace-only name such as "  " trims to "" and is rejected like null.
                if (machine.EmName == null || machine.EmName.Trim() == "")
                {
                    MessageBox.Show(this, "名称不能为空！", GlobalConstant.GlobalMsgInfo, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    devgvMachine.FocusedRowHandle = i;
                    devgvMachine.ShowEditor();

                    return false;
                }
            }
            object entityTemp = null;
            int rowHandleTemp = 0;
            // Machine numbers (CateNo2) of all visible rows are checked together for blanks and
            // duplicates after names pass.
            if (!PublicFunctions.PublicFunctions.CheckValidEntitys("CateNo2", arrTemp, ref entityTemp, ref rowHandleTemp))
            {
                MessageBox.Show(this, "机械编号为空或者重复!", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);

                return false;
            }

            return true;
        }
        /// <summary>
        /// 保存机械信息
        /// </summary>
        /// <returns></returns>
        private bool SaveInfo()
        {

            // Validation runs first so nothing is sent to Save while any row is invalid.
            if (!CheckData())
            {
                return false;
            }
            // On failure the queue and entity states are left as they were, so the user can
            // correct and save again.
            if (!cemOP.Save(true, m_arrModifyMashines))
            {
                MessageBox.Show("保存失败!", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            // After a successful save the queue is emptied and non-deleted entities return to
            // UnChanged, so later edits are detected afresh.
            ClearArrayList();
            ModifyEntitSate();
            return true;
        }

        /// <summary>
        /// 绑定机械基本信息
        /// </summary>
        /// <returns></returns>
        private bool BandingLookUpEdit()
        {
            repICmbBoxUnit.Items.Clear();
            // The leading empty item allows the unit to be left blank; if the lookup fails, only
            // this item remains.
            repICmbBoxUnit.Items.Add("");
            ArrayList unitTemp = null;
            if (citemop.GetCodeItemByCodeTypeID(ENUM_DICT_TYPE.ENUM_MachineUnit, ref unitTemp))
            {
                for (int i = 0; i < unitTemp.Count; i++)
                {
                    repICmbBoxUnit.Items.Add((unitTemp[i] as EntityCodeItem).CodeItemName as Object);
                }
            }
            return true;
        }
        /// <summary>
        /// 清空ArrayList
        /// </summary>
        /// <returns></returns>
        private bool ClearArrayList()
        {
            m_arrModifyMashines.Clear();

            return true;
        }
        /// <summary>
        /// Marks every non-deleted entity UnChanged; deleted ones keep their state and stay hidden.
        /// </summary>
        private bool ModifyEntitSate()
        {
            for (int i = 0; i < m_arrMashines.Count; i++)
            {
                EntityCodeEquiMaterial entityTemp = m_arrMashines[i] as EntityCodeEquiMaterial;
                if (entityTemp.State != ENUM_ENTITY_STATE.ENUM_DELETE)
                {
                    entityTemp.State = ENUM_ENTITY_STATE.ENUM_UnChanged;
                }
            }

            return true;
        }

        #region public member

        public bool ShowWindow()
        {
            // Blocks until the form closes; the result is true regardless of what the user did.
            this.ShowDialog();
            return true;
        }
        #endregion ~public member

        #region 事件响应
        private void tbiNew_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Acts only when the machine grid has focus, so the shortcut or menu does nothing from
            // the ration panel.
            if (devgvMachine.IsFocusedView)
            {
                CodeEquiMaterial cm = new CodeEquiMaterial();
                EntityCodeEquiMaterial entity = new EntityCodeEquiMaterial();
                entity.CodeEquiMaterial = cm;
                int id = 0;
                // A new ID is obtained before anything is added; if that fails, no entity is
                // created.
                if (!PublicFunOP.GetID(ENUM_TABLE_ID.CodeEquiMaterial, ref id))
                {
                    return;
                }
                entity.EmID = id;
                entity.EmType = (int)ENUM_EMT.ENUM_MACHINE;

                // ADDED makes the entity an insert, and later cell edits leave this state alone.
                entity.State = ENUM_ENTITY_STATE.ENUM_ADDED;

                if (!m_arrMashines.Contains(entity))
                {
                    m_arrMashines.Add(entity);
                }
                if (!m_arrModifyMashines.Contains(entity))
                {
                    m_arrModifyMashines.Add(entity);
                }
                BandingGrid();
                // The new entity was appended last and is not deleted, so after rebinding it is
                // the last row, which gets focus and an open editor.
                devgvMachine.FocusedRowHandle = devgvMachine.RowCount - 1;
                devgvMachine.ShowEditor();
            }
        }

        private void tbiDel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (devgvMachine.IsFocusedView)
            {
                if (MessageBox.Show("确定要删除选中的机械吗?", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
                {
                    // Two passes: first mark the selection, then move entities between lists; with
                    // no rows selected neither loop body runs.
                    int[] rowHandleSelected = devgvMachine.GetSelectedRows();
                    ArrayList arrDel = new ArrayList();
                    for (int i = 0; i < rowHandleSelected.Length; i++)
                    {
                        EntityCodeEquiMaterial entityTemp = devgvMachine.GetRow(rowHandleSelected[i]) as EntityCodeEquiMaterial;

                        // New, never-saved entities keep ADDED so the second pass can drop them
                        // instead of queuing a delete.
                        if (entityTemp.State != ENUM_ENTITY_STATE.ENUM_ADDED)
                        {
                            entityTemp.State = ENUM_ENTITY_STATE.ENUM_DELETE;
                        }
                        arrDel.Add(entityTemp);
                    }
                    for (int i = 0; i < arrDel.Count; i++)
                    {
                        EntityCodeEquiMaterial entityTemp = arrDel[i] as EntityCodeEquiMaterial;
                        if (entityTemp.State != ENUM_ENTITY_STATE.ENUM_ADDED)
                        {
                            if (!m_arrModifyMashines.Contains(entityTemp))
                            {
                                m_arrModifyMashines.Add(entityTemp);
                            }
                        }
                        else
                        {
                            // An unsaved entity is simply forgotten, since there is nothing stored
                            // to delete.
                            m_arrMashines.Remove(entityTemp);
                            m_arrModifyMashines.Remove(entityTemp);
                        }
                        BandingGrid();
                        // Focus moves to the row above the first selected one; e.g. selected
                        // handles 3 and 5 refocus handle 2, and handle 0 refocuses row 0 if any
                        // rows remain.
                        if (devgvMachine.RowCount>Math.Max(0, rowHandleSelected[0] - 1))
                        {
                            devgvMachine.SelectRowAndFocused(Math.Max(0, rowHandleSelected[0] - 1));
                        }
                    }
                }
            }
        }

        private void tbiRefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // OK saves and abandons the refresh if saving fails; Cancel discards the queue, and
            // the reload then drops all unsaved changes.
            if (m_arrModifyMashines.Count > 0)
            {
                if (MessageBox.Show("数据已修改,是否保存?", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
                {
                    if (!SaveInfo())
                    {
                        return;
                    }
                }
                else
                {
                    ClearArrayList();
                }
            }
            LoadMashineInfo();
        }

        private void tbiCopy_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Also used by the context menu's copy item.
            devgvMachine.CopySelectedRowFormatTextAndData();
        }

        private void tbiPaste_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IDataObject iData = Clipboard.GetDataObject();
            // Pasting requires an ArrayList on the clipboard whose first element is a machine
            // entity; anything else is ignored.
            if (!iData.GetDataPresent(typeof(ArrayList)))
            {
                return;
            }
            else
            {
                ArrayList arrList = iData.GetData(typeof(ArrayList)) as ArrayList;
                if (arrList.Count <= 0)
                {
                    return;
                }
                else
                {
                    if (arrList[0].GetType() != typeof(EntityCodeEquiMaterial))
                    {
                        return;
                    }
                    else
                    {
                        EntityCodeEquiMaterial entityMashine = default(EntityCodeEquiMaterial);
                        foreach (EntityCodeEquiMaterial entityTemp in arrList)
                        {
                            // Each clipboard entity is turned into a new entity by
                            // PasteMashineEntity, and the result is added to both lists.
                            if (!cemOP.PasteMashineEntity(entityTemp, ref entityMashine))
                            {
                                return;
                            }
                            m_arrMashines.Add(entityMashine);
                            m_arrModifyMashines.Add(entityMashine);
                        }
                        BandingGrid();

                    }


                }
            }
        }

        private void tbiShowRation_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The check button's Down state drives the ration panel; pnlRation_ClosedPanel resets
            // Down when the panel is closed directly.
            if (tbiShowRation.Down == true)
            {
                pnlRation.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
            }
            else
            {
                pnlRation.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            }
        }

        private void tbiSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Closing the editor commits a cell still being edited, so CellValueChanged queues
            // that entity before the save reads the queue.
            devgvMachine.CloseEditor();
            SaveInfo();
        }
        private void tbiClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // OK saves and keeps the form open if saving fails; a successful save empties the
            // queue so FormClosing will not ask again, and Cancel sets m_bIsCancel for the same
            // reason.
            if (m_arrModifyMashines.Count > 0)
            {
                if (MessageBox.Show("数据已修改,是否保存?", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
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
        #endregion ~事件响应

        private void devgvMachine_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            EntityCodeEquiMaterial entityTemp = devgvMachine.GetRow(e.RowHandle) as EntityCodeEquiMaterial;
            if (entityTemp == null)
            {
                return;
            }
            // Added entities stay ADDED and were queued when created; only stored entities become
            // ENUM_MODIFY.
            if (entityTemp.State != ENUM_ENTITY_STATE.ENUM_ADDED)
            {
                entityTemp.State = ENUM_ENTITY_STATE.ENUM_MODIFY;
                if (!m_arrModifyMashines.Contains(entityTemp))
                {
                    m_arrModifyMashines.Add(entityTemp);
                }
            }
        }

        private void devgvMachine_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // When ration rows exist, the filter keeps those whose emid column equals the focused
            // machine's EmID; e.g. EmID 42 gives "[emid] = '42' ".
            if ((devgcRation.DataSource as DataTable).Rows.Count > 0)
            {
                EntityCodeEquiMaterial machine = devgvMachine.GetRow(devgvMachine.FocusedRowHandle) as EntityCodeEquiMaterial;
                if (machine == null)
                {
                    return;
                }
                devgvRation.ActiveFilterString = string.Format("[{0}] = '{1}' ", colEmID.FieldName,machine.EmID);
            }
        }

        private void XFrmMachine_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Covers closing by other means such as the title bar; Cancel here closes without
            // saving, and a failed save cancels the close.
            if (!m_bIsCancel)
            {
                if (m_arrModifyMashines.Count > 0)
                {
                    if (MessageBox.Show("数据已修改,是否保存?", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
                    {
                        if (!SaveInfo())
                        {
                            e.Cancel = true;
                        }
                    }
                }
            }
        }

        private void devgvMachine_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (devgvMachine.CanPopMenu())
                {
                    // Copy and delete need a selection; new, paste and refresh stay enabled. The
                    // menu opens at the click point converted to screen coordinates.
                    if (devgvMachine.SelectedRowsCount == 0)
                    {
                        cmiDelete.Enabled = false;
                        cmiCopy.Enabled = false;
                    }
                    else
                    {
                        cmiCopy.Enabled = true;
                        cmiDelete.Enabled = true;
                    }
                    cmuMachine.ShowPopup(devgcMachine.PointToScreen(e.Location));
                }
            }
        }

        private void pnlRation_ClosedPanel(object sender, DevExpress.XtraBars.Docking.DockPanelEventArgs e)
        {
            // Keeps the toolbar toggle in step when the panel is closed from its own caption
            // button.
            tbiShowRation.Down = false;
        }


    }
}
