/*
 * Keeps an in-memory list of instrument records, shows them in an editable grid and writes pending
 * changes back through CodeEquiMaterialOP. Each entity carries a State (NEW, MODIFY, DEL, NORMAL),
 * and every edit, insert or delete also queues the entity in m_arrModifyInstrument, which is the
 * only list handed to Save. BandingGrid rebuilds the bound list from the master list after each
 * change and leaves out DEL rows, so deletions disappear from view but are kept until saved. A
 * docked read-only grid lists rations, and it is filtered to the focused instrument's EmID. The
 * dock and grid layouts are restored when the form is shown and written back after it closes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ElnoTro.TBBase;
using ElnoTro.TBCommonIO;
using ElnoTro.TBCommonControl;
namespace ElnoTro.TBDictManager
{
    /// <summary>
    /// 仪表管理
    /// </summary>
    public partial class XFrmInstrument : ImeXtraForm
    {
        //操作类
        private CodeEquiMaterialOP cemOP = new CodeEquiMaterialOP();
        /// <summary>
        /// Supplies the dictionary items that fill the unit combo box in BandingLookUpEdit.
        /// </summary>
        private CodeItemOP citemop = new CodeItemOP();

        //有效仪表
        private ArrayList m_arrInstrument = new ArrayList();
        //显示仪表
        private ArrayList m_arrInstrumentShow = new ArrayList();
        //已修改数据
        private ArrayList m_arrModifyInstrument = new ArrayList();
        //是否取消
        private bool m_bIsCancel;
        
        /// <summary>
        /// Only builds the controls; data is loaded later in the Load handler, so nothing is read
        /// from storage until the form is about to be shown.
        /// </summary>
        public XFrmInstrument()
        {
            InitializeComponent();
        }

        #region Event
        /// <summary>
        /// 退出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbiClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // With nothing pending the form closes straight away; FormClosing then finds the list
            // empty and does not prompt.
            if (m_arrModifyInstrument.Count > 0)
            { 
                if(DialogResult.OK == MessageBox.Show( "数据已修改,是否保存?", "系统提示",
                                                        MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk))
                {
                    // A failed save (validation or storage) returns early, so the form stays open
                    // with the edits intact; after a successful save the pending list is empty, so
                    // FormClosing does not ask a second time.
                    if (false == SaveInfo()) return;
                }
                else
                {
                    // Set so FormClosing skips its own prompt and the unsaved edits are discarded
                    // without a second question.
                    m_bIsCancel = true;
                }
            }
            this.Close();
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbiSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Commits a cell edit still in progress, so CellValueChanged fires and the entity is
            // queued before SaveInfo reads the pending list.
            this.devgvInstrument.CloseEditor();
            SaveInfo();
        }

        /// <summary>
        /// 刷新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbiRefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (m_arrModifyInstrument.Count > 0)
            { 
               if(DialogResult.Yes == MessageBox.Show( "数据已修改,是否保存?", "系统提示",
                                                        MessageBoxButtons.YesNo, MessageBoxIcon.Question))
               {
                    if (false == SaveInfo()) return;
               }
               else
               {
                    // Choosing No drops the pending list; the reload below replaces the master
                    // list, so the unsaved in-memory edits are lost.
                    ClearArrayList();
               }
            }
            LoadMashineInfo();
        }

        /// <summary>
        /// 增加
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbiNew_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {       
            // Acts only when the instrument grid has focus, not the ration grid.
            if (this.devgvInstrument.IsFocusedView)
            {
                CodeEquiMaterial code = new CodeEquiMaterial();
               
                EntityCodeEquiMaterial instrument = new EntityCodeEquiMaterial();
                instrument.CodeEquiMaterial = code;

                int nID = 0;
                // Gets a fresh key for the equipment table; if that fails nothing is added.
                if (false == PublicFunOP.GetID(ENUM_TABLE_ID.CODE_EQUIPMENT, ref nID)) 
                    return;
                instrument.EmID = nID;

                // The type code is what GetAllEquiMaterial filters on when loading, so a record
                // saved without it would not reappear in this form.
                instrument.EmType = (int)ENUM_MATERIAL_TYPE.INSTRUMENT; 
                // NEW marks the entity as unsaved; CellValueChanged leaves NEW entities alone
                // because they are already queued here.
                instrument.State = ENUM_ENTITY_STATE.NEW;                 
                
                if (false == m_arrInstrument.Contains(instrument))
                {
                    m_arrInstrument.Add(instrument);
                }
                if (false == m_arrModifyInstrument.Contains(instrument))
                {
                    m_arrModifyInstrument.Add(instrument);
                }
                BandingGrid();
                // Rebinding resets focus, so the new row is looked up by its object and focused,
                // then its editor is opened for typing.
                this.devgvInstrument.SelectRowAndFocusedByDataSourceData(instrument);
                this.devgvInstrument.ShowEditor();                
            }
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbiDel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.devgvInstrument.IsFocusedView)
            {
                if (DialogResult.OK == MessageBox.Show("确定要删除选中仪器仪表吗?", "系统提示",
                                                        MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk))
                {
                    // The selected entities are collected first, because the rebinding in the
                    // second loop replaces the bound list and with it the row handles.
                    int[] rows = this.devgvInstrument.GetSelectedRows();
                    ArrayList arrTmpInstrument = new ArrayList();
                    for (int i = 0; i < rows.Length; i++)
                    {
                        EntityCodeEquiMaterial instrument = this.devgvInstrument.GetRow(rows[i])
                            as EntityCodeEquiMaterial;
                        // Rows already in storage become DEL so Save can remove them; NEW rows
                        // keep their state and are handled below.
                        if (instrument.State != ENUM_ENTITY_STATE.NEW)
                        {
                            instrument.State = ENUM_ENTITY_STATE.DEL;
                        }
                        arrTmpInstrument.Add(instrument);
                    }
                    for (int i = 0; i < arrTmpInstrument.Count; i++)
                    {
                        EntityCodeEquiMaterial instrument = arrTmpInstrument[i] as EntityCodeEquiMaterial;
                        // A stored row is queued for deletion; a never-saved NEW row is simply
                        // dropped from both lists, since there is nothing in storage to remove.
                        if (instrument.State != ENUM_ENTITY_STATE.NEW)
                        {
                            if (false == m_arrModifyInstrument.Contains(instrument))
                            {
                                m_arrModifyInstrument.Add(instrument);
                            }
                        }
                        else
                        {
                            m_arrInstrument.Remove(instrument);
                            m_arrModifyInstrument.Remove(instrument);
                        }
                        BandingGrid();
                        // Focus moves to the row above the first deleted one, e.g. deleting from
                        // row 5 focuses row 4; deleting from row 0 focuses row 0 if any rows
                        // remain.
                        if (this.devgvInstrument.RowCount > Math.Max(0, rows[0] - 1))
                        {
                            this.devgvInstrument.SelectRowAndFocused(Math.Max(0, rows[0] - 1));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 复制数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbiCopy_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {  
            this.devgvInstrument.CopySelectedRowFormatTextAndData();
        }

        /// <summary>
        /// 粘贴数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbiPaste_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            IDataObject dataObj = Clipboard.GetDataObject();
            // Paste needs an ArrayList on the clipboard whose first element is an
            // EntityCodeEquiMaterial; otherwise it does nothing.
            if (dataObj.GetDataPresent(typeof(ArrayList)) == false)
            {
                return;
            }
            ArrayList clipBoard = dataObj.GetData(typeof(ArrayList)) as ArrayList;
            if (clipBoard.Count <= 0)
            {
                return;
            }
            if (clipBoard[0].GetType() != typeof(EntityCodeEquiMaterial))
            {
                return;
            }
            EntityCodeEquiMaterial instrument = null;
            foreach (EntityCodeEquiMaterial instru in clipBoard)
            {
                // Each pasted item is turned into a new entity by PasteInstrumentEntity; the first
                // failure returns at once without rebinding the grid.
                if (false == cemOP.PasteInstrumentEntity(instru, ref instrument))
                    return;
                m_arrInstrument.Add(instrument);
                m_arrModifyInstrument.Add(instrument);                
            }            
            BandingGrid();
            
        }

        /// <summary>
        /// 显示关联定额
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbiShowRation_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The button is a check button, so Down has already changed by the time ItemClick
            // fires.
            if (this.tbiShowRation.Down)
            {
                this.pnlRation.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
            }
            else
            {
                this.pnlRation.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            }
        }

        /// <summary>
        /// 设置状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void devgvInstrument_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        { 
            EntityCodeEquiMaterial instrument = this.devgvInstrument.GetRow(e.RowHandle) as EntityCodeEquiMaterial;
            if (instrument == null) return;
            // A NEW entity stays NEW so it is inserted rather than updated; any other entity
            // becomes MODIFY and is queued once.
            if (instrument.State != ENUM_ENTITY_STATE.NEW)
            {
                instrument.State = ENUM_ENTITY_STATE.MODIFY;
                if (false == m_arrModifyInstrument.Contains(instrument))
                {
                    m_arrModifyInstrument.Add(instrument);
                }
            }
        }

        /// <summary>
        /// 定额过滤
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void devgvInstrument_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            //定额一定有数据 
            if ((this.devgcRation.DataSource as DataTable).Rows.Count > 0)
            {
                // The ration grid keeps all rows and is only filtered; e.g. an instrument with
                // EmID 37 produces the filter "[emid] = '37' " when colEmID is bound to "emid".
                EntityCodeEquiMaterial instrument = this.devgvInstrument.GetRow(
                        this.devgvInstrument.FocusedRowHandle) as EntityCodeEquiMaterial;
                if (instrument == null) return;
                this.devgvRation.ActiveFilterString = string.Format("[{0}] = '{1}' ", 
                    this.colEmID.FieldName, instrument.EmID); 
            }
        }
        #endregion
        #region Method
        /// <summary>
        /// 保存布局
        /// </summary>
        private void SaveLayout()
        {
            try
            {
                // Each file name is the layout path plus the form Name plus a suffix, e.g.
                // "XFrmInstrument_devDockMain.xml". Errors are swallowed so that a failed write
                // never blocks closing.
                this.devDockMain.SaveLayoutToXml(GlobalVariables.SystemLayoutPath + this.Name + "_devDockMain.xml");
                this.devgvInstrument.SaveLayoutToXml(GlobalVariables.SystemLayoutPath + this.Name + "_devgvInstrument.xml");
                this.devgvRation.SaveLayoutToXml(GlobalVariables.SystemLayoutPath + this.Name + "_devgvRation.xml");
            }
            catch
            { }
        }

        /// <summary>
        /// 加载布局
        /// </summary>
        private void LoadLayout()
        {
            try
            {
                // Restores from the files written by SaveLayout; on a first run the files are
                // missing, and the swallowed error leaves the designer layout in place.
                this.devDockMain.RestoreLayoutFromXml(GlobalVariables.SystemLayoutPath + this.Name + "_devDockMain.xml");
                this.devgvInstrument.RestoreLayoutFromXml(GlobalVariables.SystemLayoutPath + this.Name + "_devgvInstrument.xml");
                this.devgvRation.RestoreLayoutFromXml(GlobalVariables.SystemLayoutPath + this.Name + "_devgvRation.xml");
            }
            catch
            { }
        }

        /// <summary>
        /// 设置定额字段名称
        /// </summary>
        /// 
        private void SetRationFieldName(DataTable p_table)
        {
            // The ration table must contain these columns by name. DataTable.Columns returns null
            // for a missing name, so reading ColumnName would throw. colPym gets no field name
            // here.
            this.colRationNo.FieldName = p_table.Columns["RationID"].ColumnName;
            this.colProjectName.FieldName = p_table.Columns["i_name"].ColumnName;
            this.colRationUnit.FieldName = p_table.Columns["metricunit"].ColumnName;
            this.colArtisan.FieldName = p_table.Columns["artificer"].ColumnName;
            this.colWorker.FieldName = p_table.Columns["commworker"].ColumnName;
            this.colMark.FieldName = p_table.Columns["Notes"].ColumnName;
            this.colEmID.FieldName = p_table.Columns["emid"].ColumnName;
        }

        /// <summary>
        /// 加载定额信息
        /// </summary>
        private bool LoadMashineInfo()
        {
            // Reloads the master list of every instrument-type record; the pending list is not
            // touched here, so callers clear it first when needed.
            this.m_arrInstrument.Clear();
            this.cemOP.GetAllEquiMaterial((int)ENUM_MATERIAL_TYPE.INSTRUMENT, ref m_arrInstrument);

            DataTable tableRation = new DataTable();
            CodeEquiMaterialOP.GetRationMaterialTable((int)ENUM_MATERIAL_TYPE.INSTRUMENT, ref tableRation);
            // Field names are set before binding so the columns match the table, and colEmID has
            // the name the focus filter uses.
            SetRationFieldName(tableRation);
            this.devgcRation.DataSource = null;
            // Clearing DataSource first makes the grid rebind even when it is given a new table of
            // the same shape.
            this.devgcRation.DataSource = tableRation; 
                               
            BandingGrid();    
            return false;
        }

        /// <summary>
        /// 绑定Grid
        /// </summary>
        /// <returns></returns>
        private bool BandingGrid()
        {
            // Rebuilds the bound list from the master list, leaving out DEL entities. Because the
            // same ArrayList object is rebound, DataSource is cleared first to force the grid to
            // refresh.
            this.m_arrInstrumentShow.Clear();
            for (int i = 0; i < this.m_arrInstrument.Count; i++)
            {
                EntityCodeEquiMaterial instrument = m_arrInstrument[i] as EntityCodeEquiMaterial;
                if (instrument.State != ENUM_ENTITY_STATE.DEL)
                {
                    this.m_arrInstrumentShow.Add(instrument);
                }
            }
            this.devgcInstrument.DataSource = null;
            this.devgcInstrument.DataSource = m_arrInstrumentShow;
            return false;
        }

        /// <summary>
        /// 数据校验
        /// </summary>
        /// <returns></returns>
        private bool CheckData()
        {
            ArrayList arrCheck = new ArrayList();
            // Walks the grid rows, which hold only non-DEL entities; the first blank or
            // whitespace-only name focuses that row, opens its editor and stops the save.
            for (int i = 0; i < this.devgvInstrument.RowCount; i++)
            {
                EntityCodeEquiMaterial instrument = this.devgvInstrument.GetRow(i) as EntityCodeEquiMaterial;
                if (instrument.State != ENUM_ENTITY_STATE.DEL)
                {
                    arrCheck.Add(instrument);
                }               
                //名称
                if (null == instrument.EmName || instrument.EmName.Trim() == "")
                {
                    MessageBox.Show(this, "名称不能为空！", GlobalConstant.GlobalMsgInfo,
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.devgvInstrument.FocusedRowHandle = i;
                    this.devgvInstrument.ShowEditor();
                    return false;
                }               
            }

            //编号
            object invalidObj = null;
            int nIndex = 0;
            // Checks the CateNo2 property across the collected entities; per the message, an empty
            // or repeated number fails the whole save.
            if (false == ElnoTro.PublicFunctions.PublicFunctions.CheckValidEntitys("CateNo2", arrCheck, ref invalidObj, ref nIndex))
            {
                MessageBox.Show(this, "仪表编号为空或者重复!", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 保存信息
        /// </summary>
        /// <returns></returns>
        private bool SaveInfo()
        {
            // Nothing is written unless validation passes; only the pending list is sent, not the
            // whole master list.
            if (!CheckData()) return false;            
            if (false == cemOP.Save(true, m_arrModifyInstrument))
            {
                MessageBox.Show(this, "保存失败!", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }            
            // Every non-DEL entity is reset to NORMAL before the pending list is cleared, so that
            // later edits to a former NEW row are marked MODIFY and queued again.
            ModifyEntitSate();
            ClearArrayList();

            return true;
        }

        /// <summary>
        /// 绑定LookUpEdit
        /// </summary>
        /// <returns></returns>
        private bool BandingLookUpEdit()
        {
            this.repIComBoxUnit.Items.Clear();
            // A blank first item lets a unit be left empty. If the dictionary lookup fails, the
            // combo holds only this blank item.
            this.repIComBoxUnit.Items.Add("");
            ArrayList arrCodeItem = null;
            if (this.citemop.GetCodeItemByCodeTypeID(ENUM_DICT_TYPE.Mechanical_Metering_Unit,
                                                    ref arrCodeItem))
            {
                for (int i = 0; i < arrCodeItem.Count; i++)
                {
                    this.repIComBoxUnit.Items.Add((arrCodeItem[i]as EntityCodeItem).CodeItemName);                    
                }
            }      
            return true;
        }

        /// <summary>
        /// 绑定仪表定额信息
        /// </summary>
        /// <returns></returns>
        private bool BandingRation()
        { 
 
            return true;    
        }

        /// <summary>
        /// 清空已修改仪表
        /// </summary>
        /// <returns></returns>
        private bool ClearArrayList()
        {
            m_arrModifyInstrument.Clear();
            return true;
        }

        /// <summary>
        /// 删除数据,修改状态
        /// </summary>
        /// <returns></returns>
        private bool ModifyEntitSate()
        {
            for (int i = 0; i < m_arrInstrument.Count; i++)
            {
                EntityCodeEquiMaterial instrument = m_arrInstrument[i] as EntityCodeEquiMaterial;
                // DEL entities keep their state, so BandingGrid keeps hiding them after a save.
                if (instrument.State != ENUM_ENTITY_STATE.DEL)
                {
                    instrument.State = ENUM_ENTITY_STATE.NORMAL;
                }
            }
            return true;
        }

        /// <summary>
        /// 显示仪表窗口
        /// </summary>
        /// <returns></returns>
        public bool ShowWindow()
        {            
           // Opens modally, so the call returns only after the form closes; the result is always
           // true.
           this.ShowDialog();
           return true; 
        }
        #endregion
       
        private void XFrmInstrument_Load(object sender, EventArgs e)
        {
            // Fills the unit list, then loads instruments and rations; layout is restored later in
            // Shown, once the grids exist with their columns.
            BandingLookUpEdit();          
            LoadMashineInfo();
        }

        private void XFrmInstrument_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The flag is set only when Cancel is chosen in the close button's prompt, so that
            // path skips asking again.
            if (!m_bIsCancel) 
            {
                if (m_arrModifyInstrument.Count > 0)
                {
                    if (DialogResult.Yes == MessageBox.Show("数据已修改,是否保存?", "系统提示",
                                                            MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                    {
                        // Cancelling the close keeps the form open when validation or saving
                        // fails; answering No lets it close and discards the edits.
                        if (false == SaveInfo())
                            e.Cancel = true;
                    }
                }
            }            
        }

        private void XFrmInstrument_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Runs after the form has closed, so the layout is saved on every path that closes it.
            SaveLayout();//保存布局
        }

        private void XFrmInstrument_Shown(object sender, EventArgs e)
        {
            LoadLayout();//加载布局
        }
        /// <summary>
        /// 显示右键菜单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void devgvInstrument_MouseDown(object sender, MouseEventArgs e)
        {
            // The menu opens only on right-click when the grid allows it; Delete and Copy are
            // disabled when no row is selected.
            if (e.Button == MouseButtons.Right && this.devgvInstrument.CanPopMenu() == true)
            {
                if (this.devgvInstrument.SelectedRowsCount == 0)
                {
                    this.cmiDelete.Enabled = false;
                    this.cmiCopy.Enabled = false;
                }
                else
                {
                    this.cmiCopy.Enabled = true;
                    this.cmiDelete.Enabled = true;
                }
                // e.Location is relative to the grid control, so it is converted to screen
                // coordinates for ShowPopup.
                menuGrid.ShowPopup(this.devgcInstrument.PointToScreen(e.Location));
            }
        }

        /// <summary>
        /// 同步按钮状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pnlRation_ClosedPanel(object sender, DevExpress.XtraBars.Docking.DockPanelEventArgs e)
        {
            // Closing the panel with its own close button would leave the toolbar check button
            // down; resetting it means the next click shows the panel again.
            this.tbiShowRation.Down = false;
        }
    }
}
