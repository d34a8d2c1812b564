namespace ElnoTro.TBTables
{
    public partial class XUtlTable4Base
    {
        #region 组件设计器生成的代码

        /// <summary>
        /// 表四的控件：设备材料类型页（上）、设备材料表页（下）、材料/设备表格、费用和关联工程量面板、辅助录入面板、右键菜单
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.xtraTabCtlTable4 = new DevExpress.XtraTab.XtraTabControl();
            this.tbpgMainEquip = new DevExpress.XtraTab.XtraTabPage();
            this.tbpgOtherEquip = new DevExpress.XtraTab.XtraTabPage();
            this.tbpgTool = new DevExpress.XtraTab.XtraTabPage();
            this.tbpgMainMaterial = new DevExpress.XtraTab.XtraTabPage();
            this.tbpgCable = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTclPage = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.tlPnlMain = new System.Windows.Forms.TableLayoutPanel();
            this.devgcTable4 = new DevExpress.XtraGrid.GridControl();
            this.devgvTable4 = new ElnoTro.TBCommonControl.TBGridView();
            this.colSelfSort = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSpec = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtCboUnit = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.colNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPriceU = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAdjValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalPriceU = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatFlag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colGroupFlag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repILookUpEditGroup = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colNote = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTable4StateValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repILookUpEditUnit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.pnlRMBSum = new System.Windows.Forms.Panel();
            this.layoutPnlSum = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtStotalPrice = new DevExpress.XtraEditors.TextEdit();
            this.chkCTotalPrice = new DevExpress.XtraEditors.CheckEdit();
            this.txtCTotalPrice = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtAtotalPrice = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtSumPrice = new DevExpress.XtraEditors.TextEdit();
            this.pnlForeign = new System.Windows.Forms.Panel();
            this.layoutForeign = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtStotalPriceU = new DevExpress.XtraEditors.TextEdit();
            this.chkCTotalPriceU = new DevExpress.XtraEditors.CheckEdit();
            this.txtCTotalPriceU = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txtAtotalPriceU = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.txtSumPriceU = new DevExpress.XtraEditors.TextEdit();
            this.dockManagerTable4 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.pnlMaterial = new DevExpress.XtraBars.Docking.DockPanel();
            this.controlContainer1 = new DevExpress.XtraBars.Docking.ControlContainer();
            this.xUtlAssistantInput1 = new ElnoTro.TBCommonControl.XUtlAssistantInput();
            this.panelContainer1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.pnlFree = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel2_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.devgcFee = new DevExpress.XtraGrid.GridControl();
            this.devgvFee = new ElnoTro.TBCommonControl.TBGridView();
            this.colFeeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCalculusBase = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repIComBoxFeeBase = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.colFeeRate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFeePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsCaculate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFeeNote = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFeeStateValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PnlRation = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.devgcRelateRation = new DevExpress.XtraGrid.GridControl();
            this.devgvRelateRation = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colRationNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProjectName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRationUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRationArtificer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCommWorker = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAdjustCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalArtificer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalComm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRationNotes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xBarManeger = new DevExpress.XtraBars.BarManager(this.components);
            this.cmuMain = new DevExpress.XtraBars.PopupMenu(this.components);
            this.cmiNewEntity = new DevExpress.XtraBars.BarButtonItem();
            this.cmiNewEmNo = new DevExpress.XtraBars.BarButtonItem();
            this.cmiReName = new DevExpress.XtraBars.BarButtonItem();
            this.cmiCopy = new DevExpress.XtraBars.BarButtonItem();
            this.mniCut = new DevExpress.XtraBars.BarButtonItem();
            this.cmiPaste = new DevExpress.XtraBars.BarButtonItem();
            this.cmiDelete = new DevExpress.XtraBars.BarButtonItem();
            this.cmiReCollect = new DevExpress.XtraBars.BarButtonItem();
            this.cmiSubTotal = new DevExpress.XtraBars.BarButtonItem();
            this.cmiReNameSubTotal = new DevExpress.XtraBars.BarButtonItem();
            this.cmiDelSubTotal = new DevExpress.XtraBars.BarButtonItem();
            this.cmiModifyType = new DevExpress.XtraBars.BarSubItem();
            this.cmiModifyTypeFDDI = new DevExpress.XtraBars.BarButtonItem();
            this.cmiModifyTypeCable = new DevExpress.XtraBars.BarButtonItem();
            this.cmiModifyTypeSteel = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.cmiModifyTypeWood = new DevExpress.XtraBars.BarButtonItem();
            this.cmiModifyTypeCement = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabCtlTable4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTclPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.devgcTable4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.devgvTable4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.devgcFee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.devgvFee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.devgcRelateRation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.devgvRelateRation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManagerTable4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xBarManeger)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmuMain)).BeginInit();
            this.SuspendLayout();
            // 
            // xtraTabCtlTable4
            // 
            this.xtraTabCtlTable4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabCtlTable4.Name = "xtraTabCtlTable4";
            this.xtraTabCtlTable4.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tbpgMainEquip,
            this.tbpgOtherEquip,
            this.tbpgTool,
            this.tbpgMainMaterial,
            this.tbpgCable});
            this.xtraTabCtlTable4.SelectedTabPage = this.tbpgMainEquip;
            this.xtraTabCtlTable4.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabCtlTable4_SelectedPageChanged);
            // 
            // tbpgMainEquip
            // 
            this.tbpgMainEquip.Controls.Add(this.xtraTclPage);
            this.tbpgMainEquip.Name = "tbpgMainEquip";
            this.tbpgMainEquip.Text = "国内需要安装的设备";
            // 
            // tbpgOtherEquip
            // 
            this.tbpgOtherEquip.Name = "tbpgOtherEquip";
            this.tbpgOtherEquip.PageVisible = false;
            this.tbpgOtherEquip.Text = "配套设备";
            // 
            // tbpgTool
            // 
            this.tbpgTool.Name = "tbpgTool";
            this.tbpgTool.Text = "国内不需要安装的设备、工器具、仪表";
            // 
            // tbpgMainMaterial
            // 
            this.tbpgMainMaterial.Name = "tbpgMainMaterial";
            this.tbpgMainMaterial.Text = "国内主要材料";
            // 
            // tbpgCable
            // 
            this.tbpgCable.Name = "tbpgCable";
            this.tbpgCable.Text = "国内光电缆";
            // 
            // xtraTclPage
            // 
            this.xtraTclPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTclPage.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Bottom;
            this.xtraTclPage.Name = "xtraTclPage";
            this.xtraTclPage.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1});
            this.xtraTclPage.SelectedTabPage = this.xtraTabPage1;
            this.xtraTclPage.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTclPage_SelectedPageChanged);
            this.xtraTclPage.MouseUp += new System.Windows.Forms.MouseEventHandler(this.xtraTclPage_MouseUp);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.tlPnlMain);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Text = "默认页";
            // 
            // tlPnlMain
            // 
            this.tlPnlMain.ColumnCount = 1;
            this.tlPnlMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlPnlMain.Controls.Add(this.devgcTable4, 0, 0);
            this.tlPnlMain.Controls.Add(this.pnlRMBSum, 0, 1);
            this.tlPnlMain.Controls.Add(this.pnlForeign, 0, 2);
            this.tlPnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlPnlMain.Margin = new System.Windows.Forms.Padding(0);
            this.tlPnlMain.Name = "tlPnlMain";
            this.tlPnlMain.RowCount = 3;
            this.tlPnlMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlPnlMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tlPnlMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            // 
            // devgcTable4
            // 
            this.devgcTable4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.devgcTable4.MainView = this.devgvTable4;
            this.devgcTable4.Name = "devgcTable4";
            this.devgcTable4.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.edtCboUnit,
            this.repositoryItemCheckEdit1,
            this.repILookUpEditGroup,
            this.repILookUpEditUnit});
            this.devgcTable4.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.devgvTable4});
            this.devgcTable4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.devgcTable4_MouseUp);
            // 
            // devgvTable4
            // 
            this.devgvTable4.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSelfSort,
            this.colName,
            this.colSpec,
            this.colUnit,
            this.colNum,
            this.colPrice,
            this.colPriceU,
            this.colAdjValue,
            this.colTotalPrice,
            this.colTotalPriceU,
            this.colStatFlag,
            this.colGroupFlag,
            this.colNote,
            this.colTable4StateValue});
            this.devgvTable4.GridControl = this.devgcTable4;
            this.devgvTable4.Name = "devgvTable4";
            this.devgvTable4.OptionsSelection.MultiSelect = true;
            this.devgvTable4.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.devgvTable4.OptionsView.ShowGroupPanel = false;
            this.devgvTable4.ShowRowNo = true;
            this.devgvTable4.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.devgvTable4_FocusedRowChanged);
            this.devgvTable4.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.devgvTable4_CellValueChanged);
            this.devgvTable4.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.devgvTable4_ShowingEditor);
            this.devgvTable4.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.devgvTable4_CustomDrawCell);
            this.devgvTable4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.devgvTable4_KeyDown);
            this.devgvTable4.CustomDrawGroupRow += new DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventHandler(this.devgvTable4_CustomDrawGroupRow);
            this.devgvTable4.StartSorting += new System.EventHandler(this.devgvTable4_StartSorting);
            // 
            // colSelfSort
            // 
            this.colSelfSort.Caption = "序号";
            this.colSelfSort.FieldName = "DisplayNo";
            this.colSelfSort.Name = "colSelfSort";
            this.colSelfSort.Visible = true;
            this.colSelfSort.VisibleIndex = 0;
            this.colSelfSort.Width = 40;
            // 
            // colName
            // 
            this.colName.Caption = "名称";
            this.colName.FieldName = "EmName";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 1;
            this.colName.Width = 160;
            // 
            // colSpec
            // 
            this.colSpec.Caption = "规格程式";
            this.colSpec.FieldName = "Standard";
            this.colSpec.Name = "colSpec";
            this.colSpec.Visible = true;
            this.colSpec.VisibleIndex = 2;
            this.colSpec.Width = 100;
            // 
            // colUnit
            // 
            this.colUnit.Caption = "单位";
            this.colUnit.ColumnEdit = this.edtCboUnit;
            this.colUnit.FieldName = "MetricUnit";
            this.colUnit.Name = "colUnit";
            this.colUnit.Visible = true;
            this.colUnit.VisibleIndex = 3;
            this.colUnit.Width = 50;
            // 
            // colNum
            // 
            this.colNum.Caption = "数量";
            this.colNum.FieldName = "Amout";
            this.colNum.Name = "colNum";
            this.colNum.Visible = true;
            this.colNum.VisibleIndex = 4;
            this.colNum.Width = 60;
            // 
            // colPrice
            // 
            this.colPrice.Caption = "单价(元)";
            this.colPrice.FieldName = "Price";
            this.colPrice.Name = "colPrice";
            this.colPrice.Visible = true;
            this.colPrice.VisibleIndex = 5;
            this.colPrice.Width = 70;
            // 
            // colPriceU
            // 
            this.colPriceU.Caption = "单价(外币)";
            this.colPriceU.FieldName = "PriceU";
            this.colPriceU.Name = "colPriceU";
            this.colPriceU.Width = 70;
            // 
            // colAdjValue
            // 
            this.colAdjValue.Caption = "调整系数";
            this.colAdjValue.FieldName = "AdjValue";
            this.colAdjValue.Name = "colAdjValue";
            this.colAdjValue.Visible = true;
            this.colAdjValue.VisibleIndex = 6;
            this.colAdjValue.Width = 60;
            // 
            // colTotalPrice
            // 
            this.colTotalPrice.Caption = "合计(元)";
            this.colTotalPrice.FieldName = "TotalPrice";
            this.colTotalPrice.Name = "colTotalPrice";
            this.colTotalPrice.OptionsColumn.AllowEdit = false;
            this.colTotalPrice.Visible = true;
            this.colTotalPrice.VisibleIndex = 7;
            this.colTotalPrice.Width = 80;
            // 
            // colTotalPriceU
            // 
            this.colTotalPriceU.Caption = "合计(外币)";
            this.colTotalPriceU.FieldName = "TotalPriceU";
            this.colTotalPriceU.Name = "colTotalPriceU";
            this.colTotalPriceU.OptionsColumn.AllowEdit = false;
            this.colTotalPriceU.Width = 80;
            // 
            // colStatFlag
            // 
            this.colStatFlag.Caption = "统计";
            this.colStatFlag.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colStatFlag.FieldName = "IsUseing";
            this.colStatFlag.Name = "colStatFlag";
            this.colStatFlag.Visible = true;
            this.colStatFlag.VisibleIndex = 8;
            this.colStatFlag.Width = 40;
            // 
            // colGroupFlag
            // 
            this.colGroupFlag.Caption = "分组";
            this.colGroupFlag.ColumnEdit = this.repILookUpEditGroup;
            this.colGroupFlag.FieldName = "GroupId";
            this.colGroupFlag.Name = "colGroupFlag";
            this.colGroupFlag.Width = 80;
            // 
            // colNote
            // 
            this.colNote.Caption = "备注";
            this.colNote.FieldName = "Notes";
            this.colNote.Name = "colNote";
            this.colNote.Visible = true;
            this.colNote.VisibleIndex = 9;
            this.colNote.Width = 100;
            // 
            // colTable4StateValue
            // 
            this.colTable4StateValue.Caption = "StateValue";
            this.colTable4StateValue.FieldName = "StateValue";
            this.colTable4StateValue.Name = "colTable4StateValue";
            this.colTable4StateValue.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // repILookUpEditGroup
            // 
            this.repILookUpEditGroup.DisplayMember = "CodeItemName";
            this.repILookUpEditGroup.ValueMember = "CodeId";
            this.repILookUpEditGroup.Name = "repILookUpEditGroup";
            // 
            // repILookUpEditUnit
            // 
            this.repILookUpEditUnit.DisplayMember = "CodeItemName";
            this.repILookUpEditUnit.ValueMember = "CodeItemName";
            this.repILookUpEditUnit.Name = "repILookUpEditUnit";
            // 
            // pnlRMBSum
            // 
            this.pnlRMBSum.Controls.Add(this.layoutPnlSum);
            this.pnlRMBSum.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlRMBSum.Margin = new System.Windows.Forms.Padding(0);
            this.pnlRMBSum.Name = "pnlRMBSum";
            this.pnlRMBSum.Size = new System.Drawing.Size(760, 30);
            // 
            // layoutPnlSum
            // 
            this.layoutPnlSum.ColumnCount = 8;
            this.layoutPnlSum.Controls.Add(this.labelControl1, 0, 0);
            this.layoutPnlSum.Controls.Add(this.txtStotalPrice, 1, 0);
            this.layoutPnlSum.Controls.Add(this.chkCTotalPrice, 2, 0);
            this.layoutPnlSum.Controls.Add(this.txtCTotalPrice, 3, 0);
            this.layoutPnlSum.Controls.Add(this.labelControl3, 4, 0);
            this.layoutPnlSum.Controls.Add(this.txtAtotalPrice, 5, 0);
            this.layoutPnlSum.Controls.Add(this.labelControl4, 6, 0);
            this.layoutPnlSum.Controls.Add(this.txtSumPrice, 7, 0);
            this.layoutPnlSum.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutPnlSum.Name = "layoutPnlSum";
            this.layoutPnlSum.RowCount = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "小计：";
            // 
            // txtStotalPrice
            // 
            this.txtStotalPrice.Name = "txtStotalPrice";
            this.txtStotalPrice.Properties.ReadOnly = true;
            this.txtStotalPrice.Size = new System.Drawing.Size(90, 21);
            this.txtStotalPrice.EditValueChanged += new System.EventHandler(this.txtStotalPrice_EditValueChanged);
            // 
            // chkCTotalPrice
            // 
            this.chkCTotalPrice.Name = "chkCTotalPrice";
            this.chkCTotalPrice.Properties.Caption = "合计：";
            this.chkCTotalPrice.Size = new System.Drawing.Size(60, 21);
            this.chkCTotalPrice.CheckedChanged += new System.EventHandler(this.chkCTotalPrice_CheckedChanged);
            // 
            // txtCTotalPrice
            // 
            this.txtCTotalPrice.Enabled = false;
            this.txtCTotalPrice.Name = "txtCTotalPrice";
            this.txtCTotalPrice.Size = new System.Drawing.Size(90, 21);
            this.txtCTotalPrice.Leave += new System.EventHandler(this.txtCTotalPrice_Leave);
            // 
            // labelControl3
            // 
            this.labelControl3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Text = "总计：";
            // 
            // txtAtotalPrice
            // 
            this.txtAtotalPrice.Name = "txtAtotalPrice";
            this.txtAtotalPrice.Properties.ReadOnly = true;
            this.txtAtotalPrice.Size = new System.Drawing.Size(90, 21);
            // 
            // labelControl4
            // 
            this.labelControl4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Text = "全部合计：";
            // 
            // txtSumPrice
            // 
            this.txtSumPrice.Name = "txtSumPrice";
            this.txtSumPrice.Properties.ReadOnly = true;
            this.txtSumPrice.Size = new System.Drawing.Size(90, 21);
            this.txtSumPrice.EditValueChanged += new System.EventHandler(this.txtSumPrice_EditValueChanged);
            // 
            // pnlForeign
            // 
            this.pnlForeign.Controls.Add(this.layoutForeign);
            this.pnlForeign.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlForeign.Margin = new System.Windows.Forms.Padding(0);
            this.pnlForeign.Name = "pnlForeign";
            this.pnlForeign.Size = new System.Drawing.Size(760, 30);
            this.pnlForeign.Visible = false;
            // 
            // layoutForeign
            // 
            this.layoutForeign.ColumnCount = 8;
            this.layoutForeign.Controls.Add(this.labelControl5, 0, 0);
            this.layoutForeign.Controls.Add(this.txtStotalPriceU, 1, 0);
            this.layoutForeign.Controls.Add(this.chkCTotalPriceU, 2, 0);
            this.layoutForeign.Controls.Add(this.txtCTotalPriceU, 3, 0);
            this.layoutForeign.Controls.Add(this.labelControl7, 4, 0);
            this.layoutForeign.Controls.Add(this.txtAtotalPriceU, 5, 0);
            this.layoutForeign.Controls.Add(this.labelControl8, 6, 0);
            this.layoutForeign.Controls.Add(this.txtSumPriceU, 7, 0);
            this.layoutForeign.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutForeign.Name = "layoutForeign";
            this.layoutForeign.RowCount = 1;
            // 
            // labelControl5
            // 
            this.labelControl5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Text = "小计(外币)：";
            // 
            // txtStotalPriceU
            // 
            this.txtStotalPriceU.Name = "txtStotalPriceU";
            this.txtStotalPriceU.Properties.ReadOnly = true;
            this.txtStotalPriceU.Size = new System.Drawing.Size(90, 21);
            this.txtStotalPriceU.EditValueChanged += new System.EventHandler(this.txtStotalPriceU_EditValueChanged);
            // 
            // chkCTotalPriceU
            // 
            this.chkCTotalPriceU.Name = "chkCTotalPriceU";
            this.chkCTotalPriceU.Properties.Caption = "合计(外币)：";
            this.chkCTotalPriceU.Size = new System.Drawing.Size(90, 21);
            this.chkCTotalPriceU.CheckedChanged += new System.EventHandler(this.chkCTotalPriceU_CheckedChanged);
            // 
            // txtCTotalPriceU
            // 
            this.txtCTotalPriceU.Enabled = false;
            this.txtCTotalPriceU.Name = "txtCTotalPriceU";
            this.txtCTotalPriceU.Size = new System.Drawing.Size(90, 21);
            this.txtCTotalPriceU.Leave += new System.EventHandler(this.txtCTotalPriceU_Leave);
            // 
            // labelControl7
            // 
            this.labelControl7.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Text = "总计(外币)：";
            // 
            // txtAtotalPriceU
            // 
            this.txtAtotalPriceU.Name = "txtAtotalPriceU";
            this.txtAtotalPriceU.Properties.ReadOnly = true;
            this.txtAtotalPriceU.Size = new System.Drawing.Size(90, 21);
            // 
            // labelControl8
            // 
            this.labelControl8.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Text = "全部合计(外币)：";
            // 
            // txtSumPriceU
            // 
            this.txtSumPriceU.Name = "txtSumPriceU";
            this.txtSumPriceU.Properties.ReadOnly = true;
            this.txtSumPriceU.Size = new System.Drawing.Size(90, 21);
            this.txtSumPriceU.EditValueChanged += new System.EventHandler(this.txtSumPriceU_EditValueChanged);
            // 
            // dockManagerTable4
            // 
            this.dockManagerTable4.Form = this;
            this.dockManagerTable4.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.pnlMaterial,
            this.panelContainer1});
            // 
            // pnlMaterial
            // 
            this.pnlMaterial.Controls.Add(this.controlContainer1);
            this.pnlMaterial.Dock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.pnlMaterial.Name = "pnlMaterial";
            this.pnlMaterial.Size = new System.Drawing.Size(260, 300);
            this.pnlMaterial.Text = "设备信息";
            // 
            // controlContainer1
            // 
            this.controlContainer1.Controls.Add(this.xUtlAssistantInput1);
            this.controlContainer1.Name = "controlContainer1";
            // 
            // xUtlAssistantInput1
            // 
            this.xUtlAssistantInput1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xUtlAssistantInput1.Name = "xUtlAssistantInput1";
            this.xUtlAssistantInput1.MouseDoubleClickItem += new ElnoTro.TBCommonControl.XUtlAssistantInput.AssistantInputMouseEventHandler(this.xUtlAssistantInput1_MouseDoubleClickItem);
            // 
            // panelContainer1
            // 
            this.panelContainer1.ActiveChild = this.pnlFree;
            this.panelContainer1.Controls.Add(this.pnlFree);
            this.panelContainer1.Controls.Add(this.PnlRation);
            this.panelContainer1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            this.panelContainer1.Name = "panelContainer1";
            this.panelContainer1.Size = new System.Drawing.Size(600, 150);
            this.panelContainer1.Tabbed = true;
            // 
            // pnlFree
            // 
            this.pnlFree.Controls.Add(this.dockPanel2_Container);
            this.pnlFree.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.pnlFree.Name = "pnlFree";
            this.pnlFree.Text = "费用";
            // 
            // dockPanel2_Container
            // 
            this.dockPanel2_Container.Controls.Add(this.devgcFee);
            this.dockPanel2_Container.Name = "dockPanel2_Container";
            // 
            // devgcFee
            // 
            this.devgcFee.Dock = System.Windows.Forms.DockStyle.Fill;
            this.devgcFee.MainView = this.devgvFee;
            this.devgcFee.Name = "devgcFee";
            this.devgcFee.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repIComBoxFeeBase});
            this.devgcFee.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.devgvFee});
            this.devgcFee.MouseUp += new System.Windows.Forms.MouseEventHandler(this.devgcFee_MouseUp);
            // 
            // devgvFee
            // 
            this.devgvFee.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colFeeName,
            this.colCalculusBase,
            this.colFeeRate,
            this.colFeePrice,
            this.colIsCaculate,
            this.colFeeNote,
            this.colFeeStateValue});
            this.devgvFee.GridControl = this.devgcFee;
            this.devgvFee.Name = "devgvFee";
            this.devgvFee.OptionsSelection.MultiSelect = true;
            this.devgvFee.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.devgvFee.OptionsView.ShowGroupPanel = false;
            this.devgvFee.ShowRowNo = true;
            this.devgvFee.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.devgvFee_CellValueChanged);
            this.devgvFee.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.devgvFee_ShowingEditor);
            this.devgvFee.KeyDown += new System.Windows.Forms.KeyEventHandler(this.devgvFee_KeyDown);
            // 
            // colFeeName
            // 
            this.colFeeName.Caption = "费用名称";
            this.colFeeName.FieldName = "FeeName";
            this.colFeeName.Name = "colFeeName";
            this.colFeeName.Visible = true;
            this.colFeeName.VisibleIndex = 0;
            this.colFeeName.Width = 160;
            // 
            // colCalculusBase
            // 
            this.colCalculusBase.Caption = "计算基础";
            this.colCalculusBase.ColumnEdit = this.repIComBoxFeeBase;
            this.colCalculusBase.FieldName = "FeeBaseName";
            this.colCalculusBase.Name = "colCalculusBase";
            this.colCalculusBase.Visible = true;
            this.colCalculusBase.VisibleIndex = 1;
            this.colCalculusBase.Width = 100;
            // 
            // colFeeRate
            // 
            this.colFeeRate.Caption = "费率";
            this.colFeeRate.FieldName = "FeeRateValue";
            this.colFeeRate.Name = "colFeeRate";
            this.colFeeRate.Visible = true;
            this.colFeeRate.VisibleIndex = 2;
            this.colFeeRate.Width = 60;
            // 
            // colFeePrice
            // 
            this.colFeePrice.Caption = "金额(元)";
            this.colFeePrice.FieldName = "FeeValue";
            this.colFeePrice.Name = "colFeePrice";
            this.colFeePrice.Visible = true;
            this.colFeePrice.VisibleIndex = 3;
            this.colFeePrice.Width = 90;
            // 
            // colIsCaculate
            // 
            this.colIsCaculate.Caption = "计入";
            this.colIsCaculate.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colIsCaculate.FieldName = "Reserve2";
            this.colIsCaculate.Name = "colIsCaculate";
            this.colIsCaculate.Visible = true;
            this.colIsCaculate.VisibleIndex = 4;
            this.colIsCaculate.Width = 40;
            // 
            // colFeeNote
            // 
            this.colFeeNote.Caption = "备注";
            this.colFeeNote.FieldName = "Notes";
            this.colFeeNote.Name = "colFeeNote";
            this.colFeeNote.Visible = true;
            this.colFeeNote.VisibleIndex = 5;
            this.colFeeNote.Width = 100;
            // 
            // colFeeStateValue
            // 
            this.colFeeStateValue.Caption = "StateValue";
            this.colFeeStateValue.FieldName = "StateValue";
            this.colFeeStateValue.Name = "colFeeStateValue";
            this.colFeeStateValue.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // PnlRation
            // 
            this.PnlRation.Controls.Add(this.dockPanel1_Container);
            this.PnlRation.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.PnlRation.Name = "PnlRation";
            this.PnlRation.Text = "关联工程量";
            this.PnlRation.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            this.PnlRation.VisibilityChanged += new DevExpress.XtraBars.Docking.VisibilityChangedEventHandler(this.PnlRation_VisibilityChanged);
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.devgcRelateRation);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            // 
            // devgcRelateRation
            // 
            this.devgcRelateRation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.devgcRelateRation.MainView = this.devgvRelateRation;
            this.devgcRelateRation.Name = "devgcRelateRation";
            this.devgcRelateRation.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.devgvRelateRation});
            // 
            // devgvRelateRation
            // 
            this.devgvRelateRation.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRationNo,
            this.colProjectName,
            this.colRationUnit,
            this.colCount,
            this.colRationArtificer,
            this.colCommWorker,
            this.colAdjustCount,
            this.colTotalArtificer,
            this.colTotalComm,
            this.colRationNotes});
            this.devgvRelateRation.GridControl = this.devgcRelateRation;
            this.devgvRelateRation.Name = "devgvRelateRation";
            this.devgvRelateRation.OptionsBehavior.Editable = false;
            this.devgvRelateRation.OptionsView.ShowGroupPanel = false;
            // 
            // colRationNo
            // 
            this.colRationNo.Caption = "定额编号";
            this.colRationNo.FieldName = "RationID";
            this.colRationNo.Name = "colRationNo";
            this.colRationNo.Visible = true;
            this.colRationNo.VisibleIndex = 0;
            // 
            // colProjectName
            // 
            this.colProjectName.Caption = "项目名称";
            this.colProjectName.FieldName = "ProjName";
            this.colProjectName.Name = "colProjectName";
            this.colProjectName.Visible = true;
            this.colProjectName.VisibleIndex = 1;
            this.colProjectName.Width = 160;
            // 
            // colRationUnit
            // 
            this.colRationUnit.Caption = "单位";
            this.colRationUnit.FieldName = "MetricUnit";
            this.colRationUnit.Name = "colRationUnit";
            this.colRationUnit.Visible = true;
            this.colRationUnit.VisibleIndex = 2;
            // 
            // colCount
            // 
            this.colCount.Caption = "数量";
            this.colCount.FieldName = "Amount";
            this.colCount.Name = "colCount";
            this.colCount.Visible = true;
            this.colCount.VisibleIndex = 3;
            // 
            // colRationArtificer
            // 
            this.colRationArtificer.Caption = "技工(单位定额)";
            this.colRationArtificer.FieldName = "Artificer";
            this.colRationArtificer.Name = "colRationArtificer";
            this.colRationArtificer.Visible = true;
            this.colRationArtificer.VisibleIndex = 4;
            // 
            // colCommWorker
            // 
            this.colCommWorker.Caption = "普工(单位定额)";
            this.colCommWorker.FieldName = "CommWorker";
            this.colCommWorker.Name = "colCommWorker";
            this.colCommWorker.Visible = true;
            this.colCommWorker.VisibleIndex = 5;
            // 
            // colAdjustCount
            // 
            this.colAdjustCount.Caption = "调整系数";
            this.colAdjustCount.FieldName = "AdjParam";
            this.colAdjustCount.Name = "colAdjustCount";
            this.colAdjustCount.Visible = true;
            this.colAdjustCount.VisibleIndex = 6;
            // 
            // colTotalArtificer
            // 
            this.colTotalArtificer.Caption = "技工(合计)";
            this.colTotalArtificer.FieldName = "ArtificerT";
            this.colTotalArtificer.Name = "colTotalArtificer";
            this.colTotalArtificer.Visible = true;
            this.colTotalArtificer.VisibleIndex = 7;
            // 
            // colTotalComm
            // 
            this.colTotalComm.Caption = "普工(合计)";
            this.colTotalComm.FieldName = "CommWorkerT";
            this.colTotalComm.Name = "colTotalComm";
            this.colTotalComm.Visible = true;
            this.colTotalComm.VisibleIndex = 8;
            // 
            // colRationNotes
            // 
            this.colRationNotes.Caption = "备注";
            this.colRationNotes.FieldName = "Notes";
            this.colRationNotes.Name = "colRationNotes";
            this.colRationNotes.Visible = true;
            this.colRationNotes.VisibleIndex = 9;
            // 
            // xBarManeger
            // 
            this.xBarManeger.DockManager = this.dockManagerTable4;
            this.xBarManeger.Form = this;
            this.xBarManeger.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.cmiNewEntity,
            this.cmiNewEmNo,
            this.cmiReName,
            this.cmiCopy,
            this.mniCut,
            this.cmiPaste,
            this.cmiDelete,
            this.cmiReCollect,
            this.cmiSubTotal,
            this.cmiReNameSubTotal,
            this.cmiDelSubTotal,
            this.cmiModifyType,
            this.cmiModifyTypeFDDI,
            this.cmiModifyTypeCable,
            this.cmiModifyTypeSteel,
            this.barButtonItem4,
            this.cmiModifyTypeWood,
            this.cmiModifyTypeCement});
            // 
            // cmuMain
            // 
            this.cmuMain.ItemLinks.Add(this.cmiNewEntity);
            this.cmuMain.ItemLinks.Add(this.cmiNewEmNo);
            this.cmuMain.ItemLinks.Add(this.cmiReName);
            this.cmuMain.ItemLinks.Add(this.cmiCopy, true);
            this.cmuMain.ItemLinks.Add(this.mniCut);
            this.cmuMain.ItemLinks.Add(this.cmiPaste);
            this.cmuMain.ItemLinks.Add(this.cmiDelete);
            this.cmuMain.ItemLinks.Add(this.cmiReCollect, true);
            this.cmuMain.ItemLinks.Add(this.cmiSubTotal);
            this.cmuMain.ItemLinks.Add(this.cmiReNameSubTotal);
            this.cmuMain.ItemLinks.Add(this.cmiDelSubTotal);
            this.cmuMain.ItemLinks.Add(this.cmiModifyType, true);
            this.cmuMain.Manager = this.xBarManeger;
            this.cmuMain.Name = "cmuMain";
            // 
            // cmiNewEntity
            // 
            this.cmiNewEntity.Caption = "新增";
            this.cmiNewEntity.Name = "cmiNewEntity";
            this.cmiNewEntity.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.cmiNewEntity_ItemClick);
            // 
            // cmiNewEmNo
            // 
            this.cmiNewEmNo.Caption = "新增页";
            this.cmiNewEmNo.Name = "cmiNewEmNo";
            this.cmiNewEmNo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.cmiNewEmNo_ItemClick);
            // 
            // cmiReName
            // 
            this.cmiReName.Caption = "页重命名";
            this.cmiReName.Name = "cmiReName";
            this.cmiReName.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.cmiReName_ItemClick);
            // 
            // cmiCopy
            // 
            this.cmiCopy.Caption = "复制";
            this.cmiCopy.Name = "cmiCopy";
            this.cmiCopy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.cmiCopy_ItemClick);
            // 
            // mniCut
            // 
            this.mniCut.Caption = "剪切";
            this.mniCut.Name = "mniCut";
            this.mniCut.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mniCut_ItemClick);
            // 
            // cmiPaste
            // 
            this.cmiPaste.Caption = "粘贴";
            this.cmiPaste.Name = "cmiPaste";
            this.cmiPaste.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.cmiPaste_ItemClick);
            // 
            // cmiDelete
            // 
            this.cmiDelete.Caption = "删除";
            this.cmiDelete.Name = "cmiDelete";
            this.cmiDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.cmiDelete_ItemClick);
            // 
            // cmiReCollect
            // 
            this.cmiReCollect.Caption = "整理页";
            this.cmiReCollect.Name = "cmiReCollect";
            this.cmiReCollect.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.cmiReCollect_ItemClick);
            // 
            // cmiSubTotal
            // 
            this.cmiSubTotal.Caption = "小计";
            this.cmiSubTotal.Name = "cmiSubTotal";
            this.cmiSubTotal.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.cmiSubTotal_ItemClick);
            // 
            // cmiReNameSubTotal
            // 
            this.cmiReNameSubTotal.Caption = "小计重命名";
            this.cmiReNameSubTotal.Name = "cmiReNameSubTotal";
            this.cmiReNameSubTotal.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.cmiReNameSubTotal_ItemClick);
            // 
            // cmiDelSubTotal
            // 
            this.cmiDelSubTotal.Caption = "删除小计";
            this.cmiDelSubTotal.Name = "cmiDelSubTotal";
            this.cmiDelSubTotal.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.cmiDelSubTotal_ItemClick);
            // 
            // cmiModifyType
            // 
            this.cmiModifyType.Caption = "修改类型";
            this.cmiModifyType.ItemLinks.Add(this.cmiModifyTypeFDDI);
            this.cmiModifyType.ItemLinks.Add(this.cmiModifyTypeCable);
            this.cmiModifyType.ItemLinks.Add(this.cmiModifyTypeSteel);
            this.cmiModifyType.ItemLinks.Add(this.barButtonItem4);
            this.cmiModifyType.ItemLinks.Add(this.cmiModifyTypeWood);
            this.cmiModifyType.ItemLinks.Add(this.cmiModifyTypeCement);
            this.cmiModifyType.Name = "cmiModifyType";
            // 
            // cmiModifyTypeFDDI
            // 
            this.cmiModifyTypeFDDI.Caption = "FDDI";
            this.cmiModifyTypeFDDI.Name = "cmiModifyTypeFDDI";
            this.cmiModifyTypeFDDI.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.cmiModifyTypeFDDI_ItemClick);
            // 
            // cmiModifyTypeCable
            // 
            this.cmiModifyTypeCable.Caption = "电缆";
            this.cmiModifyTypeCable.Name = "cmiModifyTypeCable";
            this.cmiModifyTypeCable.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.cmiModifyTypeCable_ItemClick);
            // 
            // cmiModifyTypeSteel
            // 
            this.cmiModifyTypeSteel.Caption = "钢材";
            this.cmiModifyTypeSteel.Name = "cmiModifyTypeSteel";
            this.cmiModifyTypeSteel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.cmiModifyTypeSteel_ItemClick);
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Caption = "塑料";
            this.barButtonItem4.Name = "barButtonItem4";
            this.barButtonItem4.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem4_ItemClick);
            // 
            // cmiModifyTypeWood
            // 
            this.cmiModifyTypeWood.Caption = "木材";
            this.cmiModifyTypeWood.Name = "cmiModifyTypeWood";
            this.cmiModifyTypeWood.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.cmiModifyTypeWood_ItemClick);
            // 
            // cmiModifyTypeCement
            // 
            this.cmiModifyTypeCement.Caption = "水泥";
            this.cmiModifyTypeCement.Name = "cmiModifyTypeCement";
            this.cmiModifyTypeCement.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.cmiModifyTypeCement_ItemClick);
            // 
            // XUtlTable4Base
            // 
            this.Controls.Add(this.xtraTabCtlTable4);
            this.Controls.Add(this.pnlMaterial);
            this.Controls.Add(this.panelContainer1);
            this.Name = "XUtlTable4Base";
            this.Size = new System.Drawing.Size(778, 457);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabCtlTable4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTclPage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.devgcTable4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.devgvTable4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.devgcFee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.devgvFee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.devgcRelateRation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.devgvRelateRation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManagerTable4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xBarManeger)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmuMain)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
