/*
 * Shows one budget's table 3B or 3C fee summaries in an editable grid, with one bottom tab for
 * each man-day group in the budget. Setting BudgetOP shares the budget with a Table3OP helper, and
 * UpdateView then syncs the tabs, recalculates the selected group and binds its summary list. A
 * single layout panel holding the grid and the total row is moved onto whichever tab is selected.
 * Edits to the name, count or price of a summary row are copied into the matching fee items, and
 * then the view is rebuilt.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTab;
using DrabeNix.Messenger;
using ElnoTro.TBBase;
using ElnoTro.TBCommonControl;
using ElnoTro.TBCommonIO;

namespace ElnoTro.TBTables {
    public class XUtlTable3B : XtraUserControl {
        /// <summary>
        /// Each upper-case name is an alias with the same value as the name before it, so a switch
        /// on either spelling reaches the same case.
        /// </summary>
        public enum ENUM_TABLETYPE {
            Table3B,
            TABLEB3 = Table3B,
            Table3C,
            TABLEC3 = Table3C
        }

        private ENUM_TABLETYPE m_tableType = ENUM_TABLETYPE.Table3B;
        /// <summary>
        /// This field shares the budget that the BudgetOP setter gives it, so BudgetOP must be set
        /// before UpdateView runs the recalculation calls.
        /// </summary>
        private Table3OP m_table3Op = new Table3OP();
        private BudgetOP _BudgetOP;
        /// <summary>
        /// Holds the man-day group of the selected tab; CellValueChanged does nothing until
        /// UpdateView has set it.
        /// </summary>
        private EntityProjManDayNo m_curManDayNo;
        /// <summary>
        /// Set by grid edits and never cleared here; the host reads and resets it through
        /// ChangeFlag.
        /// </summary>
        private bool _ChangeFlag = false;

        private IContainer components = null;
        private XtraTabControl xtraTabCtlTable3B;
        private XtraTabPage xtraTabPage1;
        private TableLayoutPanel layoutPnlSum;
        private LabelControl lblSumName;
        private TextEdit txtSum;
        private GridControl devgcTable3BC;
        private TBGridView devgvTable3BC;
        private GridColumn colTable3RationNo;
        private GridColumn colTable3Name;
        private GridColumn colTable3Unit;
        private GridColumn colTable3Num;
        private GridColumn colTable3MachineName;
        private GridColumn colTable3BanNum;
        private GridColumn colTable3Price;
        private GridColumn colTable3TotalNum;
        private GridColumn colTable3TotalPrice;
        private GridColumn colTable3Note;
        private TableLayoutPanel tblMain;
        private GridColumn colTable3Modulus;
        private GridColumn colTable3StateValue;

        public XUtlTable3B() {
            InitializeComponent();
        }

        public bool ChangeFlag {
            get { return _ChangeFlag; }
            set { _ChangeFlag = value; }
        }

        [DefaultValue(ENUM_TABLETYPE.Table3B)]
        [Description("指定是表三乙/表三丙")]
        public ENUM_TABLETYPE TableType {
            get { return m_tableType; }
            // The setter relabels the sum caption and the name column at once, so setting the
            // property in the designer also updates the text.
            set { m_tableType = value; SetTableType(); }
        }

        public BudgetOP BudgetOP {
            get { return _BudgetOP; }
            set { _BudgetOP = value; m_table3Op.BudgetOP = value; }
        }

        public EntityBudget Budget {
            get {
                if (_BudgetOP == null) return null;
                return _BudgetOP.Budget;
            }
        }

        public void NewPage(string p_strText) {
            xtraTabCtlTable3B.TabPages.Add(p_strText);
        }

        public void RemovePage(int p_PageIndex) {
            xtraTabCtlTable3B.TabPages.RemoveAt(p_PageIndex);
        }

        /// <summary>
        /// The file name is built from the layout folder, the form name and this control's Name, so
        /// two instances on one form need different names. Any exception is ignored.
        /// </summary>
        public void SaveLayout(string p_strFormName) {
            try {
                devgvTable3BC.SaveLayoutToXml(GlobalVariables.SystemLayoutPath + p_strFormName + "_" + Name + "_devgvTable3BC.xml");
            } catch { }
        }

        public void CloseEditor() {
            devgvTable3BC.CloseEditor();
        }

        /// <summary>
        /// Uses the same file name as SaveLayout. If the file can't be read, the exception is
        /// ignored and the designer layout stays.
        /// </summary>
        public void LoadLayout(string p_strFormName) {
            try {
                devgvTable3BC.RestoreLayoutFromXml(GlobalVariables.SystemLayoutPath + p_strFormName + "_" + Name + "_devgvTable3BC.xml");
            } catch { }
        }

        /// <summary>
        /// 设置当前表、表三乙/表三丙的显示
        /// </summary>
        private void SetTableType() {
            switch (m_tableType) {
                case ENUM_TABLETYPE.Table3B:
                    lblSumName.Text = "机械费总计：";
                    colTable3MachineName.Caption = "机械名称";
                    break;
                case ENUM_TABLETYPE.Table3C:
                    lblSumName.Text = "仪表费总计：";
                    colTable3MachineName.Caption = "仪表名称";
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 更新视图
        /// </summary>
        public void UpdateView() {
            double dTemp;
            EntityBudget budget = Budget;
            // The filter is cleared and the grid is unbound first, so an early return below leaves
            // an empty grid.
            devgvTable3BC.ActiveFilterString = "";
            devgvTable3BC.ClearSelection();
            devgcTable3BC.DataSource = null;
            if (budget == null) return;
            System.Collections.ArrayList projManDayNoList = budget.ProjManDayNos;
            if (projManDayNoList == null) return;
            int nCount = projManDayNoList.Count;
            if (nCount <= 0) return;
            // Existing tab pages are reused and renamed, and a page is added only when there are
            // more groups than pages.
            for (int i = 0; i < projManDayNoList.Count; i++) {
                EntityProjManDayNo projManDayNo = projManDayNoList[i] as EntityProjManDayNo;
                DevExpress.XtraTab.XtraTabPage tabPage;
                if (i >= xtraTabCtlTable3B.TabPages.Count) {
                    tabPage = xtraTabCtlTable3B.TabPages.Add();
                }
                else {
                    tabPage = xtraTabCtlTable3B.TabPages[i];
                }
                tabPage.Text = projManDayNo.Rep3Name;
            }
            // The selection is clamped before the extra pages are removed. For example, with 3
            // pages, page 2 selected and 2 groups, the index becomes 1 and then page 2 is dropped.
            // Changing the selection raises SelectedPageChanged, which runs UpdateView again.
            if (xtraTabCtlTable3B.SelectedTabPageIndex >= nCount) {
                xtraTabCtlTable3B.SelectedTabPageIndex = nCount - 1;
            }
            while (xtraTabCtlTable3B.TabPages.Count > nCount) {
                xtraTabCtlTable3B.TabPages.RemoveAt(xtraTabCtlTable3B.TabPages.Count - 1);
            }
            m_curManDayNo = Budget.ProjManDayNos[xtraTabCtlTable3B.SelectedTabPageIndex] as EntityProjManDayNo;
            // Table 3B recalculates and binds the ProjEqFeeSums list, and table 3C uses the
            // parallel "2" lists and totals. The out total is not used; the text box shows the
            // group's own total.
            if (m_tableType == ENUM_TABLETYPE.Table3B) {
                m_table3Op.UpdateEqFeeSum(m_curManDayNo);
                m_table3Op.UpdateEqFeeSumTotalAll(out dTemp);
                devgcTable3BC.DataSource = m_curManDayNo.ProjEqFeeSums;
                txtSum.Text = m_curManDayNo.EqPriceT.ToString("0.##");
            }
            else {
                m_table3Op.UpdateEqFeeSum2(m_curManDayNo);
                m_table3Op.UpdateEqFeeSum2TotalAll(out dTemp);
                devgcTable3BC.DataSource = m_curManDayNo.ProjEq2FeeSums;
                txtSum.Text = m_curManDayNo.EqPriceT2.ToString("0.##");
            }

            // Rows in the Delete state stay in the list but are hidden by this filter on the
            // StateValue column.
            string sCondition = string.Format("[StateValue] != {0}", (int)ENUM_ENTITY_STATE.Delete);
            devgvTable3BC.SetFilterString(sCondition);
        }

        private void xtraTabCtlTable3B_SelectedPageChanged(object sender, TabPageChangedEventArgs e) {
            // Only one tblMain exists, so it is moved from the previous page to the new one before
            // the rebuild.
            e.PrevPage.Controls.Remove(tblMain);
            e.Page.Controls.Add(tblMain);
            UpdateView();
        }

        /// <summary>
        /// 验证输入是否符合规范
        /// </summary>
        private void devgvTable3BC_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e) {
            if (devgvTable3BC.FocusedColumn == colTable3BanNum) {
                double dValue;
                if (e.Value != null && !double.TryParse(Convert.ToString(e.Value), out dValue)) {
                    e.Valid = false;
                    e.ErrorText = "请输入非0的数字";
                }
                else if (Convert.ToDouble(e.Value) == 0) {
                    // A count of 0 is accepted only if the user confirms the deletion; any other
                    // answer rejects the value.
                    if (MsgBox.ShowQuestion("您将数量(台班)修改为0,该条数据将被删除,是否继续?") != DialogResult.Yes) {
                        e.Valid = false;
                        e.ErrorText = "请输入非0的数字";
                    }
                }
            }
            // Every accepted edit, in any column, pushes an undo state before the value is stored.
            if (e.Valid) {
                _BudgetOP.PushUndoList();
            }
        }

        private void devgvTable3BC_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e) {
            if (m_curManDayNo == null) return;
            // Only the name, count and price columns feed the fee items; edits to the note column
            // don't start a rebuild.
            if (e.Column == colTable3MachineName || e.Column == colTable3BanNum || e.Column == colTable3Price) {
                if (m_tableType == ENUM_TABLETYPE.Table3B) {
                    EntityEqFeeSum feeSum = devgvTable3BC.GetRow(e.RowHandle) as EntityEqFeeSum;
                    foreach (EntityManDay manDay in m_curManDayNo.ProjManDays) {
                        foreach (EntityEqFeeItem feeItem in manDay.ProjEqFeeItems) {
                            // A summary row stands for all items with its EqFeeSumNo in every
                            // man-day of the current group. For example, changing a price to 12
                            // writes 12 into each matching item.
                            if (feeItem.EqFeeSumNo == feeSum.EqFeeSumNo) {
                                feeItem.EmName = feeSum.EmName;
                                feeItem.EqNo = feeSum.EqNo;
                                feeItem.EqPrice = feeSum.EqPrice;
                            }
                        }
                    }
                }
                else {
                    EntityEqFeeSum2 feeSum2 = devgvTable3BC.GetRow(e.RowHandle) as EntityEqFeeSum2;
                    foreach (EntityManDay manDay in m_curManDayNo.ProjManDays) {
                        foreach (EntityEqFeeItem2 feeItem2 in manDay.ProjEq2FeeItems) {
                            if (feeItem2.EqFeeSumNo == feeSum2.EqFeeSumNo) {
                                feeItem2.EmName = feeSum2.EmName;
                                feeItem2.EqNo = feeSum2.EqNo;
                                feeItem2.EqPrice = feeSum2.EqPrice;
                            }
                        }
                    }
                }
                // The view is rebuilt so that the totals are recalculated from the updated items.
                UpdateView();
                _ChangeFlag = true;
            }
        }

        private void txtSum_EditValueChanged(object sender, EventArgs e) {
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a tab control with one starting page. It holds tblMain: the grid fills the top
        /// row and the sum panel takes a fixed 35-pixel row. The StateValue column is not visible
        /// but is bound, so the delete filter can use its field.
        /// </summary>
        private void InitializeComponent() {
            this.xtraTabCtlTable3B = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.tblMain = new System.Windows.Forms.TableLayoutPanel();
            this.devgcTable3BC = new DevExpress.XtraGrid.GridControl();
            this.devgvTable3BC = new ElnoTro.TBCommonControl.TBGridView();
            this.colTable3RationNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTable3Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTable3Unit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTable3Num = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTable3MachineName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTable3BanNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTable3Price = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTable3TotalNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTable3Modulus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTable3TotalPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTable3Note = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTable3StateValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutPnlSum = new System.Windows.Forms.TableLayoutPanel();
            this.lblSumName = new DevExpress.XtraEditors.LabelControl();
            this.txtSum = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabCtlTable3B)).BeginInit();
            this.xtraTabCtlTable3B.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.tblMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.devgcTable3BC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.devgvTable3BC)).BeginInit();
            this.layoutPnlSum.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSum.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // xtraTabCtlTable3B
            // 
            this.xtraTabCtlTable3B.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabCtlTable3B.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Bottom;
            this.xtraTabCtlTable3B.Location = new System.Drawing.Point(0, 0);
            this.xtraTabCtlTable3B.Margin = new System.Windows.Forms.Padding(0);
            this.xtraTabCtlTable3B.Name = "xtraTabCtlTable3B";
            this.xtraTabCtlTable3B.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabCtlTable3B.Size = new System.Drawing.Size(626, 435);
            this.xtraTabCtlTable3B.TabIndex = 1;
            this.xtraTabCtlTable3B.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1});
            this.xtraTabCtlTable3B.Text = "xtraTabControl1";
            this.xtraTabCtlTable3B.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabCtlTable3B_SelectedPageChanged);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.tblMain);
            this.xtraTabPage1.Margin = new System.Windows.Forms.Padding(0);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(617, 403);
            this.xtraTabPage1.Text = "默认";
            // 
            // tblMain
            // 
            this.tblMain.ColumnCount = 1;
            this.tblMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblMain.Controls.Add(this.devgcTable3BC, 0, 0);
            this.tblMain.Controls.Add(this.layoutPnlSum, 0, 1);
            this.tblMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblMain.Location = new System.Drawing.Point(0, 0);
            this.tblMain.Margin = new System.Windows.Forms.Padding(0);
            this.tblMain.Name = "tblMain";
            this.tblMain.RowCount = 2;
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tblMain.Size = new System.Drawing.Size(617, 403);
            this.tblMain.TabIndex = 6;
            // 
            // devgcTable3BC
            // 
            this.devgcTable3BC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.devgcTable3BC.EmbeddedNavigator.Name = "";
            this.devgcTable3BC.Location = new System.Drawing.Point(3, 3);
            this.devgcTable3BC.MainView = this.devgvTable3BC;
            this.devgcTable3BC.Name = "devgcTable3BC";
            this.devgcTable3BC.Size = new System.Drawing.Size(611, 362);
            this.devgcTable3BC.TabIndex = 5;
            this.devgcTable3BC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.devgvTable3BC});
            // 
            // devgvTable3BC
            // 
            this.devgvTable3BC.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTable3RationNo,
            this.colTable3Name,
            this.colTable3Unit,
            this.colTable3Num,
            this.colTable3MachineName,
            this.colTable3BanNum,
            this.colTable3Price,
            this.colTable3TotalNum,
            this.colTable3Modulus,
            this.colTable3TotalPrice,
            this.colTable3Note,
            this.colTable3StateValue});
            this.devgvTable3BC.GridControl = this.devgcTable3BC;
            this.devgvTable3BC.IndicatorWidth = 31;
            this.devgvTable3BC.Name = "devgvTable3BC";
            this.devgvTable3BC.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseUp;
            this.devgvTable3BC.OptionsCustomization.AllowFilter = false;
            this.devgvTable3BC.OptionsDetail.EnableMasterViewMode = false;
            this.devgvTable3BC.OptionsFilter.AllowFilterEditor = false;
            this.devgvTable3BC.OptionsNavigation.AutoFocusNewRow = true;
            this.devgvTable3BC.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.devgvTable3BC.OptionsSelection.EnableAppearanceHideSelection = false;
            this.devgvTable3BC.OptionsSelection.MultiSelect = true;
            this.devgvTable3BC.OptionsView.ColumnAutoWidth = false;
            this.devgvTable3BC.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.devgvTable3BC.OptionsView.ShowGroupPanel = false;
            this.devgvTable3BC.ShowCustomInFilterPopupList = false;
            this.devgvTable3BC.ShowRowNo = true;
            this.devgvTable3BC.UseCustomDraw = true;
            this.devgvTable3BC.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.devgvTable3BC_ValidatingEditor);
            this.devgvTable3BC.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.devgvTable3BC_CellValueChanged);
            // 
            // colTable3RationNo
            // 
            this.colTable3RationNo.AppearanceHeader.Options.UseTextOptions = true;
            this.colTable3RationNo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTable3RationNo.Caption = "定额编号";
            this.colTable3RationNo.FieldName = "RationNo";
            this.colTable3RationNo.Name = "colTable3RationNo";
            this.colTable3RationNo.OptionsColumn.AllowEdit = false;
            this.colTable3RationNo.Visible = true;
            this.colTable3RationNo.VisibleIndex = 0;
            this.colTable3RationNo.Width = 72;
            // 
            // colTable3Name
            // 
            this.colTable3Name.AppearanceHeader.Options.UseTextOptions = true;
            this.colTable3Name.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTable3Name.Caption = "项目名称";
            this.colTable3Name.FieldName = "ProjName";
            this.colTable3Name.Name = "colTable3Name";
            this.colTable3Name.OptionsColumn.AllowEdit = false;
            this.colTable3Name.Visible = true;
            this.colTable3Name.VisibleIndex = 1;
            this.colTable3Name.Width = 202;
            // 
            // colTable3Unit
            // 
            this.colTable3Unit.AppearanceHeader.Options.UseTextOptions = true;
            this.colTable3Unit.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTable3Unit.Caption = "单位";
            this.colTable3Unit.FieldName = "MetricUnit";
            this.colTable3Unit.Name = "colTable3Unit";
            this.colTable3Unit.OptionsColumn.AllowEdit = false;
            this.colTable3Unit.Visible = true;
            this.colTable3Unit.VisibleIndex = 2;
            this.colTable3Unit.Width = 61;
            // 
            // colTable3Num
            // 
            this.colTable3Num.AppearanceHeader.Options.UseTextOptions = true;
            this.colTable3Num.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTable3Num.Caption = "数量";
            this.colTable3Num.FieldName = "Amout";
            this.colTable3Num.Name = "colTable3Num";
            this.colTable3Num.OptionsColumn.AllowEdit = false;
            this.colTable3Num.Visible = true;
            this.colTable3Num.VisibleIndex = 3;
            this.colTable3Num.Width = 42;
            // 
            // colTable3MachineName
            // 
            this.colTable3MachineName.AppearanceHeader.Options.UseTextOptions = true;
            this.colTable3MachineName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTable3MachineName.Caption = "机械名称";
            this.colTable3MachineName.FieldName = "EmName";
            this.colTable3MachineName.Name = "colTable3MachineName";
            this.colTable3MachineName.Visible = true;
            this.colTable3MachineName.VisibleIndex = 4;
            this.colTable3MachineName.Width = 162;
            // 
            // colTable3BanNum
            // 
            this.colTable3BanNum.AppearanceHeader.Options.UseTextOptions = true;
            this.colTable3BanNum.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTable3BanNum.Caption = "数量(台班)";
            this.colTable3BanNum.FieldName = "EqNo";
            this.colTable3BanNum.Name = "colTable3BanNum";
            this.colTable3BanNum.Visible = true;
            this.colTable3BanNum.VisibleIndex = 5;
            this.colTable3BanNum.Width = 76;
            // 
            // colTable3Price
            // 
            this.colTable3Price.AppearanceHeader.Options.UseTextOptions = true;
            this.colTable3Price.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTable3Price.Caption = "单价(元)";
            this.colTable3Price.FieldName = "EqPrice";
            this.colTable3Price.Name = "colTable3Price";
            this.colTable3Price.Visible = true;
            this.colTable3Price.VisibleIndex = 6;
            this.colTable3Price.Width = 66;
            // 
            // colTable3TotalNum
            // 
            this.colTable3TotalNum.AppearanceHeader.Options.UseTextOptions = true;
            this.colTable3TotalNum.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTable3TotalNum.Caption = "数量合计(台班)";
            this.colTable3TotalNum.DisplayFormat.FormatString = "0.##";
            this.colTable3TotalNum.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTable3TotalNum.FieldName = "EqNoT";
            this.colTable3TotalNum.Name = "colTable3TotalNum";
            this.colTable3TotalNum.OptionsColumn.AllowEdit = false;
            this.colTable3TotalNum.Visible = true;
            this.colTable3TotalNum.VisibleIndex = 7;
            this.colTable3TotalNum.Width = 104;
            // 
            // colTable3Modulus
            // 
            this.colTable3Modulus.AppearanceHeader.Options.UseTextOptions = true;
            this.colTable3Modulus.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTable3Modulus.Caption = "调整系数";
            this.colTable3Modulus.FieldName = "Modulus";
            this.colTable3Modulus.Name = "colTable3Modulus";
            this.colTable3Modulus.OptionsColumn.AllowEdit = false;
            this.colTable3Modulus.Visible = true;
            this.colTable3Modulus.VisibleIndex = 8;
            // 
            // colTable3TotalPrice
            // 
            this.colTable3TotalPrice.AppearanceHeader.Options.UseTextOptions = true;
            this.colTable3TotalPrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTable3TotalPrice.Caption = "合价(元)";
            this.colTable3TotalPrice.DisplayFormat.FormatString = "0.##";
            this.colTable3TotalPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTable3TotalPrice.FieldName = "EqPriceT";
            this.colTable3TotalPrice.Name = "colTable3TotalPrice";
            this.colTable3TotalPrice.OptionsColumn.AllowEdit = false;
            this.colTable3TotalPrice.Visible = true;
            this.colTable3TotalPrice.VisibleIndex = 9;
            this.colTable3TotalPrice.Width = 62;
            // 
            // colTable3Note
            // 
            this.colTable3Note.AppearanceHeader.Options.UseTextOptions = true;
            this.colTable3Note.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTable3Note.Caption = "备注";
            this.colTable3Note.FieldName = "Notes";
            this.colTable3Note.Name = "colTable3Note";
            this.colTable3Note.Visible = true;
            this.colTable3Note.VisibleIndex = 10;
            this.colTable3Note.Width = 99;
            // 
            // colTable3StateValue
            // 
            this.colTable3StateValue.Caption = "StateValue";
            this.colTable3StateValue.FieldName = "StateValue";
            this.colTable3StateValue.Name = "colTable3StateValue";
            this.colTable3StateValue.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // layoutPnlSum
            // 
            this.layoutPnlSum.ColumnCount = 4;
            this.layoutPnlSum.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 43F));
            this.layoutPnlSum.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 76F));
            this.layoutPnlSum.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 114F));
            this.layoutPnlSum.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 384F));
            this.layoutPnlSum.Controls.Add(this.lblSumName, 1, 0);
            this.layoutPnlSum.Controls.Add(this.txtSum, 2, 0);
            this.layoutPnlSum.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutPnlSum.Location = new System.Drawing.Point(3, 371);
            this.layoutPnlSum.Name = "layoutPnlSum";
            this.layoutPnlSum.RowCount = 1;
            this.layoutPnlSum.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.layoutPnlSum.Size = new System.Drawing.Size(611, 29);
            this.layoutPnlSum.TabIndex = 0;
            // 
            // lblSumName
            // 
            this.lblSumName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSumName.Location = new System.Drawing.Point(46, 7);
            this.lblSumName.Name = "lblSumName";
            this.lblSumName.Size = new System.Drawing.Size(60, 14);
            this.lblSumName.TabIndex = 0;
            this.lblSumName.Text = "费用总计：";
            // 
            // txtSum
            // 
            this.txtSum.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtSum.Location = new System.Drawing.Point(122, 4);
            this.txtSum.Name = "txtSum";
            this.txtSum.Properties.ReadOnly = true;
            this.txtSum.Size = new System.Drawing.Size(108, 21);
            this.txtSum.TabIndex = 1;
            this.txtSum.EditValueChanged += new System.EventHandler(this.txtSum_EditValueChanged);
            // 
            // XUtlTable3B
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraTabCtlTable3B);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "XUtlTable3B";
            this.Size = new System.Drawing.Size(626, 435);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabCtlTable3B)).EndInit();
            this.xtraTabCtlTable3B.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.tblMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.devgcTable3BC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.devgvTable3BC)).EndInit();
            this.layoutPnlSum.ResumeLayout(false);
            this.layoutPnlSum.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSum.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
