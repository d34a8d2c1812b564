/*
 * Runs a modal dialog for editing the fee rates of the budget held by a BudgetOP. ShowWindow binds
 * the budget's own FeeRates list to the left grid. Focusing a row calls ShowFeeRateInfo, which
 * picks the catalog matching the budget's ManagerType and shows the numeric, formula or
 * segment-table page for the rate's RateType. Edits go straight into the entities rather than into
 * copies: they move State from NOCHANGE to UPDATE, remove ADD entries outright, mark other entries
 * DELETE, and set m_bChanged, which callers read through IsChanged. OK only checks that rate names
 * are filled before closing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTab;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraTreeList.Nodes;

using ElnoTro.TBBase;
using ElnoTro.TBCommonControl;
using ElnoTro.TBCommonIO;

namespace ElnoTro.TBTables
{
    public partial class XFrmFeeRateSetting : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Holds the budget's FeeRates list by reference, so adds and state changes land on the
        /// budget itself; it is also the left grid's data source.
        /// </summary>
        private ArrayList m_arrFeeRateList = null;
        /// <summary>
        /// Holds the rates created in this session; only these get an editable name column (see
        /// devGVFeeRate_FocusedRowChanged).
        /// </summary>
        private ArrayList m_arrAddedFeeRates = new ArrayList();
        private BudgetOP m_budgetOP = null;

        /// <summary>
        /// Set by every kind of edit and exposed through IsChanged once the dialog has closed.
        /// </summary>
        private bool m_bChanged = false;
        /// <summary>
        /// The formula popup is created once per ShowWindow, reused by btnEditFormula_ButtonClick
        /// and disposed in FormClosed.
        /// </summary>
        private XFrmFormulaEdit m_frmFormula = null;
        /// <summary>
        /// This is the catalog of the focused rate that the right-hand editors bind to. It is
        /// chosen in ShowFeeRateInfo and stays null until a rate row has been focused.
        /// </summary>
        private EntityFeeRateCatalog m_curCatalog = null;

        public XFrmFeeRateSetting()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns Cancel without showing the form when budgetOP or its Budget is null. m_budgetOP
        /// must be set before InitForm, because InitBaseFee and AddFeeRate read it.
        /// </summary>
        public DialogResult ShowWindow(IWin32Window parent, BudgetOP budgetOP)
        {
            if (budgetOP == null || budgetOP.Budget == null)
            {
                return DialogResult.Cancel;
            }

            m_budgetOP = budgetOP;
            m_arrFeeRateList = m_budgetOP.Budget.FeeRates;

            //载入数据
            InitForm();

            // Created before ShowDialog so that the formula button's handler finds it while the
            // dialog is open.
            m_frmFormula = new XFrmFormulaEdit();

            return ShowDialog(parent);
        }

        public bool IsChanged
        {
            get { return m_bChanged; }
        }

        #region Init

        //载入数据
        private void InitForm()
        {
            InitBaseFee();

            InitRateTypeSource();

            // Setting the source to null first makes the grid rebind to the list, even if the same
            // list was bound before.
            devGCFeeRate.DataSource = null;
            devGCFeeRate.DataSource = m_arrFeeRateList;
        }

        #endregion

        #region Event Deal

        //增加费率类型
        private void AddFeeRate()
        {
            // The new rate gets an ID from PublicFunOP.GetID, a single catalog for the budget's
            // ManagerType and an empty item list. The rate and its catalog are both in ADD state.
            EntityFeeRate feeRate = new EntityFeeRate();

            feeRate.FeeRate.BudgetID = m_budgetOP.Budget.BudgetId;

            int irecid = 0;
            PublicFunOP.GetID(ENUM_TABLE_ID.FEERATE_FEERATE, ref irecid);
            feeRate.FeeRate.FeeRateId = irecid;

            feeRate.FeeRateCatalogList = new ArrayList();
            EntityFeeRateCatalog catal = new EntityFeeRateCatalog();
            catal.State = ENUM_ENTITY_STATE.ADD;
            catal.FeeRateCatalog.CatalogId = m_budgetOP.Budget.ManagerType;
            catal.FeeRateCatalog.FeeRateId = feeRate.FeeRate.FeeRateId;

            feeRate.FeeRateCatalogList.Add(catal);

            feeRate.FeeRateItemList = new ArrayList();

            feeRate.State = ENUM_ENTITY_STATE.ADD;

            m_arrFeeRateList.Add(feeRate);
            m_arrAddedFeeRates.Add(feeRate);

            // A count of one means the list was empty before this add, so the grid is rebound.
            // Otherwise LayoutChanged and RefreshData are enough to show the appended element.
            if (m_arrFeeRateList.Count == 1)
            {
                devGCFeeRate.DataSource = null;
                devGCFeeRate.DataSource = m_arrFeeRateList;
            }
            else
            {
                devGVFeeRate.LayoutChanged();
            }

            devGVFeeRate.RefreshData();
            // Focuses the new last row and opens its editor so the user can name it at once.
            devGVFeeRate.FocusedRowHandle = devGVFeeRate.RowCount - 1;
            devGVFeeRate.ShowEditor();

            m_bChanged = true;
        }

        //删除费率类型
        private void DeleteFeeRate()
        {
            // Does nothing on an empty grid.
            if (devGVFeeRate.RowCount == 0)
            {
                return;
            }

            EntityFeeRate feeRate = devGVFeeRate.GetRow(devGVFeeRate.FocusedRowHandle) as EntityFeeRate;

            // Builds the calc queue once with the rate marked DELETE; GentCalcQueue's result
            // decides whether the rate may go. The state is then restored and the queue rebuilt,
            // so FeeManager ends up as it was whatever the answer.
            ENUM_ENTITY_STATE bakState = feeRate.State;

            feeRate.State = ENUM_ENTITY_STATE.DELETE;

            m_budgetOP.FeeManager.InitVariable(m_budgetOP.Budget);
            bool CanDelete = m_budgetOP.FeeManager.GentCalcQueue();

            feeRate.State = bakState;

            m_budgetOP.FeeManager.InitVariable(m_budgetOP.Budget);
            m_budgetOP.FeeManager.GentCalcQueue();

            if (!CanDelete)
            {
                MessageBox.Show(this, "费率名称：" + feeRate.FeeRateName + " 正在使用，不能删除！",
                    GlobalConstant.GlobalMsgError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Rows added in this session are removed from the grid and its bound list. Rows that
            // already existed stay in the list, marked DELETE.
            if (feeRate.State == ENUM_ENTITY_STATE.ADD)
            {
                devGVFeeRate.DeleteRow(devGVFeeRate.FocusedRowHandle);
            }
            else
            {
                feeRate.State = ENUM_ENTITY_STATE.DELETE;

                devGVFeeRate.RefreshData();
            }

            m_bChanged = true;
        }

        #endregion

        #region Private Function

        //检查数据
        private bool CheckData()
        {
            // Only rates in a state other than NOCHANGE or DELETE need a non-blank name. The first
            // failing rate is focused with its editor open, and false keeps the dialog open.
            for (int i = 0; i < m_arrFeeRateList.Count; i++)
            {
                EntityFeeRate feeRate = m_arrFeeRateList[i] as EntityFeeRate;

                if (feeRate.State != ENUM_ENTITY_STATE.NOCHANGE
                    && feeRate.State != ENUM_ENTITY_STATE.DELETE)
                {
                    if (feeRate.FeeRateName == null
                        || feeRate.FeeRateName.Trim() == "")
                    {
                        MessageBox.Show(this, "费率名称不能为空！",
                                        GlobalConstant.GlobalMsgInfo, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                        devGVFeeRate.FocusedRowHandle = devGVFeeRate.GetRowHandle(i);
                        devGVFeeRate.ShowEditor();

                        return false;
                    }
                }
            }

            return true;
        }

        private void AddFeeRateItem()
        {
            // Returns when no rate is focused. The new item is tied to the focused rate and to
            // m_curCatalog's CatalogId.
            EntityFeeRate feeRate = devGVFeeRate.GetRow(devGVFeeRate.FocusedRowHandle) as EntityFeeRate;
            if (feeRate == null)
            {
                return;
            }

            EntityFeeRateItem item = new EntityFeeRateItem();

            item.FeeRateItem.BudgetID = m_budgetOP.Budget.BudgetId;
            item.FeeRateItem.FeeRateId = feeRate.FeeRate.FeeRateId;
            item.CatalogId = m_curCatalog.FeeRateCatalog.CatalogId;

            int irecid = 0;
            PublicFunOP.GetID(ENUM_TABLE_ID.FEERATE_FEERATEITEM, ref irecid);

            item.FeeRateItem.ItemId = irecid;
            item.State = ENUM_ENTITY_STATE.ADD;

            // Chains the new segment onto the last visible row. Example: if that row has EndBase
            // 100 and EndValue 2.5, the new row gets StartBase 100, StartValue 2.5 and EndValue
            // 2.5. RowCount counts only rows passing the filter, so rows hidden by the catalog or
            // state filter are not used.
            if (devgvFeeRateItem.RowCount > 0)
            {
                EntityFeeRateItem preItem = devgvFeeRateItem.GetRow(devgvFeeRateItem.RowCount - 1) as EntityFeeRateItem;

                item.StartBase = preItem.EndBase;
                item.StartValue = preItem.EndValue;
                item.EndValue = item.StartValue;
            }

            // FeeRateItemList feeds the grid; SectionItems is kept in step here, in
            // DeleteFeeRateItem and on a RateType change.
            feeRate.FeeRateItemList.Add(item);
            feeRate.SectionItems.Add(item);

            // Uses the same rule as AddFeeRate: rebind when this is the first item, otherwise only
            // refresh the layout.
            if (feeRate.FeeRateItemList.Count == 1)
            {
                devgcFeeRateItem.DataSource = null;
                devgcFeeRateItem.DataSource = feeRate.FeeRateItemList;
            }
            else
            {
                devgvFeeRateItem.LayoutChanged();
            }

            // Focuses the new item, which sits at the end of the list, and opens its editor.
            devgvFeeRateItem.FocusedRowHandle = devgvFeeRateItem.GetRowHandle(feeRate.FeeRateItemList.Count - 1);
            devgvFeeRateItem.ShowEditor();

            m_bChanged = true;
        }

        /// <summary>
        /// Does nothing on an empty item grid.
        /// </summary>
        private void DeleteFeeRateItem()
        {
            if (devgvFeeRateItem.RowCount == 0)
            {
                return;
            }

            // The item leaves the focused rate's SectionItems at once, whatever its state.
            EntityFeeRateItem item = devgvFeeRateItem.GetRow(devgvFeeRateItem.FocusedRowHandle) as EntityFeeRateItem;
            (devGVFeeRate.GetRow(devGVFeeRate.FocusedRowHandle) as EntityFeeRate).SectionItems.Remove(item);
            // An item added in this session is removed from the grid and its list. An existing
            // item is kept and marked DELETE.
            if (item.State == ENUM_ENTITY_STATE.ADD)
            {
                devgvFeeRateItem.DeleteRow(devgvFeeRateItem.FocusedRowHandle);
            }
            else
            {
                item.State = ENUM_ENTITY_STATE.DELETE;
            }

            devgvFeeRateItem.LayoutChanged();

            m_bChanged = true;
        }

        //初始化 - 费率基础
        private void InitBaseFee()
        {
            // Cleared first so that repeated calls do not duplicate entries. Fee names are listed
            // before parameter meanings.
            cboCalcBase.Properties.Items.Clear();

            if (m_budgetOP.Budget == null)
            {
                return;
            }

            if (m_budgetOP.Budget.FeesForAll != null)
            {
                foreach (EntityFee fee in m_budgetOP.Budget.FeesForAll)
                {
                    cboCalcBase.Properties.Items.Add(fee.FeeName);
                }
            }

            if (m_budgetOP.Budget.Params != null)
            {
                foreach (BudgetParam param in m_budgetOP.Budget.Params)
                {
                    cboCalcBase.Properties.Items.Add(param.ParamMean);
                }
            }
        }

        private void InitRateTypeSource()
        {
            // Builds the ID and Name table for the RateType lookup, which stores ID and displays
            // Name.
            DataTable dtRateType = new DataTable();

            DataColumn r_ColCode = new DataColumn("ID");
            r_ColCode.DataType = Type.GetType("System.Int32");
            dtRateType.Columns.Add(r_ColCode);

            r_ColCode = new DataColumn("Name");
            r_ColCode.DataType = Type.GetType("System.String");
            dtRateType.Columns.Add(r_ColCode);

            DataRow r_NewRow;

            r_NewRow = dtRateType.NewRow();
            r_NewRow[0] = 0;
            r_NewRow[1] = "数值";
            dtRateType.Rows.Add(r_NewRow);

            r_NewRow = dtRateType.NewRow();
            r_NewRow[0] = 1;
            r_NewRow[1] = "公式";
            dtRateType.Rows.Add(r_NewRow);

            r_NewRow = dtRateType.NewRow();
            r_NewRow[0] = 2;
            r_NewRow[1] = "分段插值";
            dtRateType.Rows.Add(r_NewRow);

            r_NewRow = dtRateType.NewRow();
            r_NewRow[0] = 3;
            r_NewRow[1] = "分段累加";
            dtRateType.Rows.Add(r_NewRow);

            repLupRateType.DataSource = dtRateType;
        }

        //根据不同费率类型显示不同输入方式
        private void ShowFeeRateInfo(EntityFeeRate p_feeRate)
        {
            // Takes the first catalog whose CatalogId equals the budget's ManagerType, and falls
            // back to the first catalog in the list.
            m_curCatalog = null;
            for (int i = 0; i < p_feeRate.FeeRateCatalogList.Count; i++)
            {
                EntityFeeRateCatalog catalog = p_feeRate.FeeRateCatalogList[i] as EntityFeeRateCatalog;
                if (catalog.FeeRateCatalog.CatalogId == m_budgetOP.Budget.ManagerType)
                {
                    m_curCatalog = catalog;
                    break;
                }
            }

            if (m_curCatalog == null)
            {
                m_curCatalog = p_feeRate.FeeRateCatalogList[0] as EntityFeeRateCatalog;
            }

            // Each case picks one input page. A RateType matching no case leaves the current page
            // and bindings as they were.
            switch (p_feeRate.RateType)
            {
                case (int)ENUM_RATE_TYPE.FIXED:
                    {
                        tctlInput.SelectedTabPage = tbpgNumric;

                        // The flag is cleared while rebinding, so the EditValueChanged that the
                        // new binding raises is not taken as a user edit.
                        m_bRiseValueChange = false;

                        txtRateValue.DataBindings.Clear();
                        // Writes back on validation, so Ratevalue is updated when the box loses
                        // focus, not on each keystroke.
                        txtRateValue.DataBindings.Add("Text", m_curCatalog, "Ratevalue", true, DataSourceUpdateMode.OnValidation);

                        m_bRiseValueChange = true;
                    }
                    break;
                case (int)ENUM_RATE_TYPE.FORMULA:
                    {
                        tctlInput.SelectedTabPage = tbpgFormula;

                        btnEditFormula.Text = m_curCatalog.Formula;
                    }
                    break;
                case (int)ENUM_RATE_TYPE.STEP_VALUE:
                case (int)ENUM_RATE_TYPE.STEP_ADD:
                    {
                        devgvFeeRateItem.ActiveFilterString = ""; //不加此行，下面清空数据源时会多产生一个空行
                        devgcFeeRateItem.DataSource = null;
                        devgcFeeRateItem.DataSource = p_feeRate.FeeRateItemList;

                        // The filter shows only this catalog's items that are not in DELETE state,
                        // and is applied only when the list has rows.
                        if (devgvFeeRateItem.RowCount > 0)
                        {
                            devgvFeeRateItem.ActiveFilterString = string.Format("[CatalogId] = '{0}' and [StateValue] != {1} ",
                                m_curCatalog.FeeRateCatalog.CatalogId, (int)ENUM_ENTITY_STATE.DELETE);
                        }

                        cboCalcBase.DataBindings.Clear();
                        // Writes back on property change, so a new calculation base reaches
                        // FeeRateBase as soon as it is picked.
                        cboCalcBase.DataBindings.Add("Text", p_feeRate, "FeeRateBase", true, DataSourceUpdateMode.OnPropertyChanged);

                        // Clears the gate so the two increase boxes do not mark the catalog as
                        // updated just because they were rebound.
                        m_bRiseValueChange = false;

                        txtIncreaseSeg.DataBindings.Clear();
                        txtIncreaseSeg.DataBindings.Add("Text", m_curCatalog, "LastIncX", true, DataSourceUpdateMode.OnPropertyChanged);

                        txtIncreaseRate.DataBindings.Clear();
                        txtIncreaseRate.DataBindings.Add("Text", m_curCatalog, "LastIncY", true, DataSourceUpdateMode.OnPropertyChanged);

                        m_bRiseValueChange = true;

                        tctlInput.SelectedTabPage = tbpgTable;
                    }
                    break;
            }
        }

        #endregion Private Function

        #region Event

        //添加
        private void xbtnAddFee_Click(object sender, EventArgs e)
        {
            AddFeeRate();
        }

        //删除
        private void xbtnDelFee_Click(object sender, EventArgs e)
        {
            DeleteFeeRate();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (!CheckData())
            {
                return;
            }

            DialogResult = DialogResult.OK;
        }

        #endregion

        #region gridView Event
        private void devGVFeeRate_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            EntityFeeRate feeRate = devGVFeeRate.GetRow(e.FocusedRowHandle) as EntityFeeRate;
            if (feeRate == null)
            {
                return;
            }

            // Names can be edited only on rates added in this session. Existing rates keep the
            // read-only name set in the designer.
            colFeeRateName.OptionsColumn.AllowEdit = m_arrAddedFeeRates.Contains(feeRate);
            ShowFeeRateInfo(feeRate);
        }

        private void devGVFeeRate_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Any cell edit moves NOCHANGE to UPDATE; ADD and DELETE states are left as they are.
            EntityFeeRate feeRate = devGVFeeRate.GetRow(e.RowHandle) as EntityFeeRate;

            if (feeRate.State == ENUM_ENTITY_STATE.NOCHANGE)
            {
                feeRate.State = ENUM_ENTITY_STATE.UPDATE;
            }

            // Changing the type discards the segment items. New items are dropped from both lists;
            // existing ones are marked DELETE and leave SectionItems. The loop runs backward so
            // that Remove does not skip elements. ShowFeeRateInfo then switches to the page for
            // the new type.
            if (e.Column.FieldName.ToUpper() == "RATETYPE")
            {
                for (int i = feeRate.FeeRateItemList.Count - 1; i >= 0; i--)
                {
                    EntityFeeRateItem itm = (EntityFeeRateItem)feeRate.FeeRateItemList[i];
                    if (itm.State == ENUM_ENTITY_STATE.ADD)
                    {
                        feeRate.FeeRateItemList.Remove(itm);
                        feeRate.SectionItems.Remove(itm);
                    }
                    else if (itm.State != ENUM_ENTITY_STATE.DELETE)
                    {
                        itm.State = ENUM_ENTITY_STATE.DELETE;
                        feeRate.SectionItems.Remove(itm);
                    }
                }

                ShowFeeRateInfo(feeRate);
            }

            m_bChanged = true;
        }
        #endregion

        private void btnAddItem_Click(object sender, EventArgs e)
        {
            AddFeeRateItem();
        }

        private void btnDelItem_Click(object sender, EventArgs e)
        {
            DeleteFeeRateItem();
        }

        private void devgvFeeRateItem_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // A cell edit on an item moves NOCHANGE to UPDATE.
            EntityFeeRateItem item = devgvFeeRateItem.GetRow(e.RowHandle) as EntityFeeRateItem;
            if (item.State == ENUM_ENTITY_STATE.NOCHANGE)
            {
                item.State = ENUM_ENTITY_STATE.UPDATE;
            }
            m_bChanged = true;
        }

        private void txtIncrease_EditValueChanged(object sender, EventArgs e)
        {
            // Both increase boxes share this handler. It marks the current catalog as updated,
            // except while ShowFeeRateInfo is rebinding.
            if (m_bRiseValueChange)
            {
                m_budgetOP.SetTBObjectState(null, m_curCatalog, ENUM_ENTITY_STATE.esUpdate);
                m_bChanged = true;
            }
        }

        private void btnEditFormula_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Returns when no rate is focused.
            EntityFeeRate feeRate = devGVFeeRate.GetRow(devGVFeeRate.FocusedRowHandle) as EntityFeeRate;
            if (feeRate == null)
            {
                return;
            }

            // Places the popup just below the button. If its bottom would pass the primary
            // working-area height it moves above the button. Example: button top 680 and height 21
            // give Y 701; a 300-high popup on a 900 working area ends at 1001, so Y becomes 701 −
            // 321 = 380 and the popup ends at the button's top edge. It also shifts left by its
            // own width when it would pass the screen's right edge.
            Point pt = btnEditFormula.PointToScreen(Point.Empty);
            pt.Y += btnEditFormula.Height;

            if (pt.Y + m_frmFormula.Height > Screen.PrimaryScreen.WorkingArea.Height)
            {
                pt.Y -= m_frmFormula.Height + btnEditFormula.Height;
            }

            if (pt.X + m_frmFormula.Width > Screen.PrimaryScreen.Bounds.Width)
            {
                pt.X -= m_frmFormula.Width;
            }

            m_frmFormula.Location = pt;

            // A named rate is inserted into FeeManager's calc queue before the editor opens.
            if (!string.IsNullOrEmpty(feeRate.FeeRateName))
            {
                m_budgetOP.FeeManager.InsertCalcQueue(feeRate);
            }
            // A true result means the expression was accepted. It is copied to the rate and the
            // catalog, and both are marked updated.
            if (m_frmFormula.ShowWindow(m_budgetOP.FeeManager, feeRate.FeeRateName, true))
            {
                btnEditFormula.Text = m_frmFormula.Expression;
                feeRate.Formula = btnEditFormula.Text;
                m_curCatalog.Formula = btnEditFormula.Text;

                if (feeRate.State == ENUM_ENTITY_STATE.NOCHANGE)
                {
                    feeRate.State = ENUM_ENTITY_STATE.UPDATE;
                }
                m_budgetOP.SetTBObjectState(null, m_curCatalog, ENUM_ENTITY_STATE.esUpdate);

                m_bChanged = true;

                devGVFeeRate.RefreshData();
            }
        }

        /// <summary>
        /// Releases the reused formula popup.
        /// </summary>
        private void XFrmFeeRateSetting_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (m_frmFormula != null)
            {
                m_frmFormula.Dispose();
                m_frmFormula = null;
            }
        }

        /// <summary>
        /// When false, the value-change handlers ignore events raised by rebinding in
        /// ShowFeeRateInfo.
        /// </summary>
        private bool m_bRiseValueChange = true;

        private void txtRateValue_EditValueChanged(object sender, EventArgs e)
        {
            if (!m_bRiseValueChange)
            {
                return;
            }

            // The value is stored only if the text parses as a double, so a partial entry such as
            // "-" leaves VarValue unchanged.
            EntityFeeRate feeRate = devGVFeeRate.GetRow(devGVFeeRate.FocusedRowHandle) as EntityFeeRate;

            double result;
            if (double.TryParse(txtRateValue.Text, out result))
            {
                feeRate.VarValue = result;
                if (feeRate.State == ENUM_ENTITY_STATE.NOCHANGE)
                {
                    feeRate.State = ENUM_ENTITY_STATE.UPDATE;
                }
                // Marks the catalog updated as well as the rate, and refreshes the grid so the
                // row's displayed values pick up the change.
                m_budgetOP.SetTBObjectState(null, m_curCatalog, ENUM_ENTITY_STATE.esUpdate);
                m_bChanged = true;

                devGVFeeRate.RefreshData();
            }
        }
    }
}
