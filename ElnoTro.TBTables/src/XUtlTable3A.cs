/*
 * This user control edits the budget's table 3A. It shows one tab per non-deleted
 * EntityProjManDayNo page of the current budget, binds the selected page's EntityManDay rows to
 * the main grid, and binds the focused row's material, machine and instrument items to the side
 * grids. Grid edits, clipboard actions and assistant-input double-clicks change entities through
 * the Table3OP helpers, and most of them end in UpdateManDays. UpdateManDays recomputes every
 * page's worker-day totals, feeds the two budget totals into fee variables, refreshes equipment
 * fee sums and rebuilds the view. BudgetOP must be assigned first, because Budget stays null until
 * then and UpdateView then does nothing. m_curManDayNo is set only by UpdateView, and every action
 * reads it.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraTab;
using DrabeNix.Messenger;
using ElnoTro.TBBase;
using ElnoTro.TBCommonControl;
using ElnoTro.TBCommonIO;

namespace ElnoTro.TBTables
{
    /// <summary>
    /// 表三甲（建筑安装工程量预算表）：每个工日页一个标签页，定额按编号或从辅助录入输入，
    /// 修改数量后更新工日、材料、机械、仪表及相关费用
    /// </summary>
    public partial class XUtlTable3A : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Instance helper that shares the budget through the BudgetOP setter. It is used for page
        /// creation, page deletion and the equipment fee sums; the static Table3OP calls work on
        /// the entities passed to them.
        /// </summary>
        private Table3OP m_table3Op = new Table3OP();
        private BudgetOP _BudgetOP;
        /// <summary>
        /// The page bound to the selected tab, read from its Tag. While it is null, row actions
        /// return false or do nothing.
        /// </summary>
        private EntityProjManDayNo m_curManDayNo;
        /// <summary>
        /// Code in this control only ever sets this to true. Clearing it is left to callers through
        /// ChangeFlag.
        /// </summary>
        private bool _ChangeFlag = false;
        /// <summary>
        /// True while UpdateView adds or removes tabs, so that tab-change events fired by that
        /// rebuild are ignored.
        /// </summary>
        private bool m_bUpdating = false;

        public XUtlTable3A()
        {
            InitializeComponent();
        }

        public bool ChangeFlag
        {
            get { return _ChangeFlag; }
            set { _ChangeFlag = value; }
        }

        public BudgetOP BudgetOP
        {
            get { return _BudgetOP; }
            // Passed on to m_table3Op so that its instance methods work on the same budget as this
            // control.
            set { _BudgetOP = value; m_table3Op.BudgetOP = value; }
        }

        public EntityBudget Budget
        {
            get
            {
                if (_BudgetOP == null) return null;
                return _BudgetOP.Budget;
            }
        }

        #region 面板
        public bool RationViewVisable
        {
            get { return pnlInput.Visibility == DockVisibility.Visible; }
        }

        public bool WorkViewVisable
        {
            get { return pnlManDay.Visibility == DockVisibility.Visible; }
        }

        public bool MaterrialViewVisable
        {
            get { return pnlMaterial.Visibility == DockVisibility.Visible; }
        }

        public bool EngineViewVisable
        {
            get { return pnlMachine.Visibility == DockVisibility.Visible; }
        }

        public bool MeterViewVisable
        {
            get { return pnlInstrument.Visibility == DockVisibility.Visible; }
        }

        /// <summary>
        /// 显示/隐藏面板：1 辅助录入，2 工日调整，3 材料，4 机械，5 仪表
        /// </summary>
        public void ShowPanelView(int p_iIndex, bool p_bVisable)
        {
            DockVisibility vv = p_bVisable ? DockVisibility.Visible : DockVisibility.Hidden;
            // Index values other than 1 to 5 are ignored.
            switch (p_iIndex)
            {
                case 1:
                    pnlInput.Visibility = vv;
                    break;
                case 2:
                    pnlManDay.Visibility = vv;
                    break;
                case 3:
                    pnlMaterial.Visibility = vv;
                    break;
                case 4:
                    pnlMachine.Visibility = vv;
                    break;
                case 5:
                    pnlInstrument.Visibility = vv;
                    break;
            }
        }
        #endregion

        public void SaveLayout(string p_strFormName)
        {
            // The file name combines the form name with this control's Name, so each instance on
            // each form keeps its own layout. Any failure is swallowed, and the grid keeps its
            // current layout.
            try {
                devgvTable3A.SaveLayoutToXml(GlobalVariables.SystemLayoutPath + p_strFormName + "_" + Name + "_devgvTable3A.xml");
            } catch { }
        }

        public void LoadLayout(string p_strFormName)
        {
            try {
                // If the file is missing or unreadable, the exception is swallowed and the grid
                // keeps its designer layout.
                devgvTable3A.RestoreLayoutFromXml(GlobalVariables.SystemLayoutPath + p_strFormName + "_" + Name + "_devgvTable3A.xml");
            } catch { }
        }

        public void CloseEditor()
        {
            // Commits pending cell edits in all five grids so that their values reach the
            // entities.
            devgvTable3A.CloseEditor();
            devgvManDayAdj.CloseEditor();
            devgvMaterial.CloseEditor();
            devgvMachine.CloseEditor();
            devgvInstrument.CloseEditor();
        }

        /// <summary>
        /// 更新视图：每个工日页一个标签页，显示当前页的定额及其工日调整、材料、机械、仪表
        /// </summary>
        public void UpdateView()
        {
            EntityBudget budget = Budget;
            // Unbinding first means that a missing budget or page list leaves the main grid empty.
            devgcTable3A.DataSource = null;
            if (budget == null || budget.ProjManDayNos == null) return;
            m_bUpdating = true;
            int iPage = 0;
            foreach (EntityProjManDayNo manDayNo in budget.ProjManDayNos)
            {
                if (manDayNo.State == ENUM_ENTITY_STATE.Delete) continue;
                // Existing tabs are reused by position, and a tab is added only when there are
                // more live pages than tabs.
                XtraTabPage tabPage = iPage < xtraTabCtlTable3A.TabPages.Count ? xtraTabCtlTable3A.TabPages[iPage] : xtraTabCtlTable3A.TabPages.Add();
                tabPage.Text = manDayNo.Rep3Name;
                tabPage.Tag = manDayNo;
                iPage++;
            }
            // Extra tabs are trimmed but at least one is kept, so SelectedTabPage stays usable.
            // For example, 3 live pages and 5 tabs removes the last 2.
            while (xtraTabCtlTable3A.TabPages.Count > Math.Max(iPage, 1))
            {
                xtraTabCtlTable3A.TabPages.RemoveAt(xtraTabCtlTable3A.TabPages.Count - 1);
            }
            // tblMain, which holds the grids, is a single control that moves to whichever tab is
            // selected.
            if (!xtraTabCtlTable3A.SelectedTabPage.Controls.Contains(tblMain))
            {
                xtraTabCtlTable3A.SelectedTabPage.Controls.Add(tblMain);
            }
            m_bUpdating = false;
            // If the selected tab carries no page, the method returns and the main grid stays
            // unbound.
            m_curManDayNo = xtraTabCtlTable3A.SelectedTabPage.Tag as EntityProjManDayNo;
            if (m_curManDayNo == null) return;

            xUtlAssistantInput1.ShowAssistantData(XUtlAssistantInput.AssistantTypes.Ration);
            // Deleted entities remain in their collections; this filter only hides rows whose
            // state is Delete.
            string sCondition = string.Format("[StateValue] != {0}", (int)ENUM_ENTITY_STATE.Delete);
            devgcTable3A.DataSource = m_curManDayNo.ProjManDays;
            devgvTable3A.SetFilterString(sCondition);
            // Unbinding first makes the grid rebind even when the same list object is assigned
            // again.
            devgcManDayAdj.DataSource = null;
            devgcManDayAdj.DataSource = m_curManDayNo.ProjManDayAdjs;
            devgvManDayAdj.SetFilterString(sCondition);
            // The "0.##" format keeps at most two decimals: 12.5 shows "12.5", 3.456 shows "3.46"
            // and 4 shows "4".
            txtArtificerT.Text = m_curManDayNo.SumArtificerT.ToString("0.##");
            txtCommworkerT.Text = m_curManDayNo.SumCommworkerT.ToString("0.##");
            BandingRation();
        }

        /// <summary>
        /// 当前定额的材料、机械、仪表
        /// </summary>
        private void BandingRation()
        {
            EntityManDay manDay = devgvTable3A.GetFocusedRow() as EntityManDay;
            string sCondition = string.Format("[StateValue] != {0}", (int)ENUM_ENTITY_STATE.Delete);
            // All three grids are cleared first, so when no row has focus they do not keep the
            // previous row's items.
            devgcMaterial.DataSource = null;
            devgcMachine.DataSource = null;
            devgcInstrument.DataSource = null;
            if (manDay == null) return;
            devgcMaterial.DataSource = manDay.ProjManDayTemps;
            devgvMaterial.SetFilterString(sCondition);
            devgcMachine.DataSource = manDay.ProjEqFeeItems;
            devgvMachine.SetFilterString(sCondition);
            devgcInstrument.DataSource = manDay.ProjEq2FeeItems;
            devgvInstrument.SetFilterString(sCondition);
        }

        /// <summary>
        /// 工日、工日调整、机械仪表汇总及相关费用
        /// </summary>
        private void UpdateManDays()
        {
            // Base totals for every page, including pages marked Delete, are computed before any
            // page's adjustments.
            foreach (EntityProjManDayNo manDayNo in Budget.ProjManDayNos)
            {
                Table3OP.UpdatePageManDayBase(manDayNo);
            }
            foreach (EntityProjManDayNo manDayNo in Budget.ProjManDayNos)
            {
                Table3OP.UpdatePageManDayAdj(manDayNo);
                // Each page total is its base plus its adjustment. For example, 10.5 base plus 1.5
                // adjustment gives 12.
                manDayNo.SumArtificerT = manDayNo.ArtificerT + manDayNo.AdjArtificerT;
                manDayNo.SumCommworkerT = manDayNo.CommworkerT + manDayNo.AdjCommworkerT;
            }
            // The budget-wide totals are read after the per-page pass and stored in fee variables
            // under these names.
            SetVariable("技工总工日", Budget.ArtificerT);
            SetVariable("普工总工日", Budget.CommWorkerT);
            m_table3Op.UpdateEqFeeSumAll();
            _BudgetOP.ChangeFlag = true;
            _ChangeFlag = true;
            // The rebuild rebinds the grids and refreshes the two total text boxes from the
            // recomputed sums.
            UpdateView();
        }

        /// <summary>
        /// If the fee manager has no variable of that name, the call does nothing. Otherwise the
        /// fees are recalculated starting from that variable.
        /// </summary>
        private void SetVariable(string p_strVarName, double p_dValue)
        {
            EntityVariable var = _BudgetOP.FeeManager.GetVarEntity(p_strVarName);
            if (var == null) return;
            var.VarValue = p_dValue;
            _BudgetOP.FeeManager.CalculateFee(var);
        }

        /// <summary>
        /// 按定额编号取定额，重新生成该行的工日、材料、机械、仪表
        /// </summary>
        private bool SetRation(EntityManDay p_entManDay)
        {
            ArrayList arrRations;
            // When no ration matches the code, a message is shown and false is returned. The row's
            // existing items stay, and the caller skips the recalculation.
            if (!ProjRationOP.GetProjRationByCode(p_entManDay.RationID, out arrRations) || arrRations.Count == 0)
            {
                MsgBox.ShowMessage("定额编号\"" + p_entManDay.RationID + "\"不存在！");
                return false;
            }
            // Old material, machine and instrument items are removed before the row is regenerated
            // from the first matching ration.
            Table3OP.DeleteAttachs(p_entManDay.ProjManDayTemps);
            Table3OP.DeleteAttachs(p_entManDay.ProjEqFeeItems);
            Table3OP.DeleteAttachs(p_entManDay.ProjEq2FeeItems);
            return Table3OP.UpdateManDayByRation(p_entManDay, arrRations[0] as EntityProjRation, Budget.IsAutoRelate, Budget.IsAutoRelateMachine, Budget.IsAutoRelateInstrument);
        }

        #region 新增、删除、复制、剪切、粘贴
        public bool DoNew()
        {
            EntityManDay manDay;
            if (m_curManDayNo == null || !Table3OP.NewManDay(m_curManDayNo, out manDay)) return false;
            devgvTable3A.RefreshData();
            devgvTable3A.SelectRowAndFocusedByDataSourceData(manDay);
            // Focus moves to the ration ID column so that the user types the code next.
            devgvTable3A.FocusedColumn = colRationID;
            _ChangeFlag = true;
            return true;
        }

        public bool DoDelete()
        {
            if (m_curManDayNo == null) return false;
            ArrayList arrSelected;
            devgvTable3A.GetSelectedObject(out arrSelected);
            // When there is no selection, the method returns false before any undo snapshot is
            // taken.
            if (arrSelected == null) return false;
            // One undo snapshot covers the whole batch of deleted rows.
            _BudgetOP.PushUndoList();
            foreach (object obj in arrSelected)
            {
                EntityManDay manDay = obj as EntityManDay;
                if (manDay != null) Table3OP.DeleteManDay(m_curManDayNo, manDay);
            }
            UpdateManDays();
            return true;
        }

        public bool DoCopy()
        {
            devgvTable3A.CopySelectedRowFormatTextAndData();
            return true;
        }

        public bool DoCut()
        {
            // DoCopy always returns true, so a cut is a copy followed by a delete.
            return DoCopy() && DoDelete();
        }

        public bool DoPaste()
        {
            IDataObject data = Clipboard.GetDataObject();
            // Only an ArrayList on the clipboard is accepted, which is the format the copy stores.
            if (m_curManDayNo == null || data == null || !data.GetDataPresent(typeof(ArrayList))) return false;
            _BudgetOP.PushUndoList();
            foreach (object obj in data.GetData(typeof(ArrayList)) as ArrayList)
            {
                EntityManDay manDay;
                // The first row that fails stops the paste. Rows added before it stay, and no
                // recalculation runs.
                if (!Table3OP.NewManDay(m_curManDayNo, obj as EntityManDay, out manDay)) return false;
            }
            UpdateManDays();
            return true;
        }
        #endregion

        #region 事件
        private void xtraTabCtlTable3A_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            // UpdateView adding or removing tabs can raise this event, so it is skipped during the
            // rebuild.
            if (m_bUpdating) return;
            // The shared grid layout moves from the old tab to the new one before the new page is
            // bound.
            e.PrevPage.Controls.Remove(tblMain);
            e.Page.Controls.Add(tblMain);
            UpdateView();
        }

        private void xtraTabCtlTable3A_MouseUp(object sender, MouseEventArgs e)
        {
            // The page menu appears only for a right-click on a tab header, not on the tab body.
            if (e.Button == MouseButtons.Right && xtraTabCtlTable3A.CalcHitInfo(new Point(e.X, e.Y)).HitTest == DevExpress.XtraTab.ViewInfo.XtraTabHitTest.PageHeader)
            {
                cmuPage.ShowPopup(Control.MousePosition);
            }
        }

        private void devgvTable3A_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            BandingRation();
        }

        private void devgvTable3A_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            // An undo snapshot is taken before each edited value is accepted.
            _BudgetOP.PushUndoList();
        }

        /// <summary>
        /// 输入定额编号取定额，修改数量重算工日
        /// </summary>
        private void devgvTable3A_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (m_curManDayNo == null) return;
            EntityManDay manDay = devgvTable3A.GetRow(e.RowHandle) as EntityManDay;
            // An edit in the new-item row first creates a real entity. The typed value is then
            // copied onto the property named by the column's FieldName; for example, ChangeType
            // turns "2" into 2.0 for a double property. A missing or read-only property stops
            // here.
            if (devgvTable3A.IsNewItemRow(e.RowHandle))
            {
                if (!Table3OP.NewManDay(m_curManDayNo, out manDay)) return;
                PropertyInfo pi = typeof(EntityManDay).GetProperty(e.Column.FieldName);
                if (pi == null || !pi.CanWrite) return;
                pi.SetValue(manDay, Convert.ChangeType(e.Value, pi.PropertyType), null);
            }
            if (manDay == null) return;
            // An edit in the ration ID column regenerates the row from the code and stops if the
            // code is unknown. Other columns, such as the amount, go straight to the
            // recalculation.
            if (e.Column == colRationID && !SetRation(manDay)) return;
            UpdateManDays();
            // UpdateView rebinds the grid, so the edited row is focused again afterwards.
            devgvTable3A.SelectRowAndFocusedByDataSourceData(manDay);
        }

        /// <summary>
        /// 工日调整、材料、机械、仪表的修改
        /// </summary>
        private void devgvItems_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Any edit in the adjustment, material, machine or instrument grids recalculates every
            // page.
            UpdateManDays();
        }

        /// <summary>
        /// 辅助录入双击：新增该定额
        /// </summary>
        private void xUtlAssistantInput1_MouseDoubleClickItem(object sender, EventArgs e)
        {
            ArrayList rowArr;
            xUtlAssistantInput1.GetSelectRows(out rowArr);
            // Only the first selected row is used. Its TypeId and R_ID columns identify the
            // ration.
            if (m_curManDayNo == null || rowArr.Count <= 0) return;
            DataRow dr = rowArr[0] as DataRow;
            EntityProjRation ration;
            if (!ProjRationOP.GetProjRationByID(dr["TypeId"].ToString(), Convert.ToInt32(dr["R_ID"]), out ration)) return;
            EntityManDay manDay;
            if (!Table3OP.NewManDay(m_curManDayNo, ration, Budget.IsAutoRelate, Budget.IsAutoRelateMachine, Budget.IsAutoRelateInstrument, out manDay)) return;
            devgvTable3A.RefreshData();
            devgvTable3A.SelectRowAndFocusedByDataSourceData(manDay);
            // Focus lands on the amount column so that the quantity can be typed next.
            devgvTable3A.FocusedColumn = colAmount;
            _ChangeFlag = true;
        }

        private void cmiNewPage_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            XFrmPageInfo xPageInfo = new XFrmPageInfo();
            EntityProjManDayNo manDayNo;
            // The default name counts the existing tabs; with 2 tabs the dialog proposes "页3". A
            // page is added only if the dialog is confirmed and creation succeeds.
            if (xPageInfo.ShowPageInfo("页" + (xtraTabCtlTable3A.TabPages.Count + 1)) && m_table3Op.NewManDayNo(xPageInfo.InputText, out manDayNo))
            {
                UpdateView();
                // Selecting the last tab raises SelectedPageChanged, which binds the new page.
                xtraTabCtlTable3A.SelectedTabPageIndex = xtraTabCtlTable3A.TabPages.Count - 1;
                _ChangeFlag = true;
            }
            // The dialog is disposed whether or not it was confirmed.
            xPageInfo.Dispose();
        }

        private void cmiReNamePage_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            XFrmPageInfo xPageInfo = new XFrmPageInfo();
            if (m_curManDayNo != null && xPageInfo.ShowPageInfo(m_curManDayNo.Rep3Name))
            {
                Table3OP.RenameManDayNo(m_curManDayNo, xPageInfo.InputText);
                // Only the tab caption is updated; no view rebuild is needed for a rename.
                xtraTabCtlTable3A.SelectedTabPage.Text = xPageInfo.InputText;
                _ChangeFlag = true;
            }
            xPageInfo.Dispose();
        }

        private void cmiDeletePage_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The last remaining tab cannot be deleted.
            if (xtraTabCtlTable3A.TabPages.Count == 1)
            {
                MsgBox.ShowMessage("最后一个页不能删除!");
                return;
            }
            if (MsgBox.ShowQuestion("确认要删除" + m_curManDayNo.Rep3Name + "页吗?") != DialogResult.Yes) return;
            // After the deletion, UpdateManDays recalculates the totals and rebuilds the tabs,
            // which drops the deleted page.
            m_table3Op.DeleteManDayNo(m_curManDayNo);
            UpdateManDays();
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
