namespace ElnoTro.TBTables
{
    public partial class XUtlTable3A
    {
        #region 组件设计器生成的代码

        /// <summary>
        /// 表三甲的控件：工日页（下）、定额表格、工日合计、辅助录入面板，工日调整/材料/机械/仪表面板、页右键菜单
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.xtraTabCtlTable3A = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.tblMain = new System.Windows.Forms.TableLayoutPanel();
            this.devgcTable3A = new DevExpress.XtraGrid.GridControl();
            this.devgvTable3A = new ElnoTro.TBCommonControl.TBGridView();
            this.colRationID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProjName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArtificer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCommWorker = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArtificerT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCommWorkerT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNotes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStateValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.devgcManDayAdj = new DevExpress.XtraGrid.GridControl();
            this.devgvManDayAdj = new ElnoTro.TBCommonControl.TBGridView();
            this.colAdjFeeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAdjRate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAdjArtificerT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAdjCommWorkerT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAdjStateValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.devgcMaterial = new DevExpress.XtraGrid.GridControl();
            this.devgvMaterial = new ElnoTro.TBCommonControl.TBGridView();
            this.colMatName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMatStandard = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMatUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMatDeAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMatAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMatStateValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.devgcMachine = new DevExpress.XtraGrid.GridControl();
            this.devgvMachine = new ElnoTro.TBCommonControl.TBGridView();
            this.colMacName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMacEqNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMacPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMacEqNoT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMacEqPriceT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMacStateValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.devgcInstrument = new DevExpress.XtraGrid.GridControl();
            this.devgvInstrument = new ElnoTro.TBCommonControl.TBGridView();
            this.colInsName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInsEqNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInsPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInsEqNoT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInsEqPriceT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInsStateValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutPnlSum = new System.Windows.Forms.TableLayoutPanel();
            this.lblArtificerT = new DevExpress.XtraEditors.LabelControl();
            this.txtArtificerT = new DevExpress.XtraEditors.TextEdit();
            this.lblCommworkerT = new DevExpress.XtraEditors.LabelControl();
            this.txtCommworkerT = new DevExpress.XtraEditors.TextEdit();
            this.dockManagerTable3A = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.panelContainer1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.pnlInput = new DevExpress.XtraBars.Docking.DockPanel();
            this.controlContainer1 = new DevExpress.XtraBars.Docking.ControlContainer();
            this.pnlManDay = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.pnlMaterial = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel2_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.pnlMachine = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel3_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.pnlInstrument = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel4_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.xUtlAssistantInput1 = new ElnoTro.TBCommonControl.XUtlAssistantInput();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.cmuPage = new DevExpress.XtraBars.PopupMenu(this.components);
            this.cmiNewPage = new DevExpress.XtraBars.BarButtonItem();
            this.cmiReNamePage = new DevExpress.XtraBars.BarButtonItem();
            this.cmiDeletePage = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabCtlTable3A)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.devgcTable3A)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.devgcManDayAdj)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.devgcMaterial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.devgcMachine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.devgcInstrument)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.devgvTable3A)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.devgvManDayAdj)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.devgvMaterial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.devgvMachine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.devgvInstrument)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManagerTable3A)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmuPage)).BeginInit();
            this.SuspendLayout();
            // 
            // xtraTabCtlTable3A
            // 
            this.xtraTabCtlTable3A.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabCtlTable3A.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Bottom;
            this.xtraTabCtlTable3A.Name = "xtraTabCtlTable3A";
            this.xtraTabCtlTable3A.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1});
            this.xtraTabCtlTable3A.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabCtlTable3A.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabCtlTable3A_SelectedPageChanged);
            this.xtraTabCtlTable3A.MouseUp += new System.Windows.Forms.MouseEventHandler(this.xtraTabCtlTable3A_MouseUp);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.tblMain);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Text = "默认页";
            // 
            // tblMain
            // 
            this.tblMain.ColumnCount = 1;
            this.tblMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblMain.Controls.Add(this.devgcTable3A, 0, 0);
            this.tblMain.Controls.Add(this.layoutPnlSum, 0, 1);
            this.tblMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblMain.Margin = new System.Windows.Forms.Padding(0);
            this.tblMain.Name = "tblMain";
            this.tblMain.RowCount = 2;
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            // 
            // devgcTable3A
            // 
            this.devgcTable3A.Dock = System.Windows.Forms.DockStyle.Fill;
            this.devgcTable3A.MainView = this.devgvTable3A;
            this.devgcTable3A.Name = "devgcTable3A";
            this.devgcTable3A.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.devgvTable3A});
            // 
            // devgvTable3A
            // 
            this.devgvTable3A.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRationID,
            this.colProjName,
            this.colUnit,
            this.colAmount,
            this.colArtificer,
            this.colCommWorker,
            this.colArtificerT,
            this.colCommWorkerT,
            this.colNotes,
            this.colStateValue});
            this.devgvTable3A.GridControl = this.devgcTable3A;
            this.devgvTable3A.Name = "devgvTable3A";
            this.devgvTable3A.OptionsView.ShowGroupPanel = false;
            this.devgvTable3A.OptionsSelection.MultiSelect = true;
            this.devgvTable3A.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.devgvTable3A.ShowRowNo = true;
            this.devgvTable3A.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.devgvTable3A_FocusedRowChanged);
            this.devgvTable3A.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.devgvTable3A_ValidatingEditor);
            this.devgvTable3A.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.devgvTable3A_CellValueChanged);
            // 
            // colRationID
            // 
            this.colRationID.Caption = "定额编号";
            this.colRationID.FieldName = "RationID";
            this.colRationID.Name = "colRationID";
            this.colRationID.Visible = true;
            this.colRationID.VisibleIndex = 0;
            this.colRationID.Width = 70;
            // 
            // colProjName
            // 
            this.colProjName.Caption = "项目名称";
            this.colProjName.FieldName = "ProjName";
            this.colProjName.Name = "colProjName";
            this.colProjName.OptionsColumn.AllowEdit = false;
            this.colProjName.Visible = true;
            this.colProjName.VisibleIndex = 1;
            this.colProjName.Width = 200;
            // 
            // colUnit
            // 
            this.colUnit.Caption = "单位";
            this.colUnit.FieldName = "MetricUnit";
            this.colUnit.Name = "colUnit";
            this.colUnit.OptionsColumn.AllowEdit = false;
            this.colUnit.Visible = true;
            this.colUnit.VisibleIndex = 2;
            this.colUnit.Width = 50;
            // 
            // colAmount
            // 
            this.colAmount.Caption = "数量";
            this.colAmount.FieldName = "Amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 3;
            this.colAmount.Width = 60;
            // 
            // colArtificer
            // 
            this.colArtificer.Caption = "技工(单位定额)";
            this.colArtificer.FieldName = "Artificer";
            this.colArtificer.Name = "colArtificer";
            this.colArtificer.OptionsColumn.AllowEdit = false;
            this.colArtificer.Visible = true;
            this.colArtificer.VisibleIndex = 4;
            this.colArtificer.Width = 80;
            // 
            // colCommWorker
            // 
            this.colCommWorker.Caption = "普工(单位定额)";
            this.colCommWorker.FieldName = "CommWorker";
            this.colCommWorker.Name = "colCommWorker";
            this.colCommWorker.OptionsColumn.AllowEdit = false;
            this.colCommWorker.Visible = true;
            this.colCommWorker.VisibleIndex = 5;
            this.colCommWorker.Width = 80;
            // 
            // colArtificerT
            // 
            this.colArtificerT.Caption = "技工(合计)";
            this.colArtificerT.FieldName = "ArtificerT";
            this.colArtificerT.Name = "colArtificerT";
            this.colArtificerT.OptionsColumn.AllowEdit = false;
            this.colArtificerT.Visible = true;
            this.colArtificerT.VisibleIndex = 6;
            this.colArtificerT.Width = 80;
            // 
            // colCommWorkerT
            // 
            this.colCommWorkerT.Caption = "普工(合计)";
            this.colCommWorkerT.FieldName = "CommWorkerT";
            this.colCommWorkerT.Name = "colCommWorkerT";
            this.colCommWorkerT.OptionsColumn.AllowEdit = false;
            this.colCommWorkerT.Visible = true;
            this.colCommWorkerT.VisibleIndex = 7;
            this.colCommWorkerT.Width = 80;
            // 
            // colNotes
            // 
            this.colNotes.Caption = "备注";
            this.colNotes.FieldName = "Notes";
            this.colNotes.Name = "colNotes";
            this.colNotes.Visible = true;
            this.colNotes.VisibleIndex = 8;
            this.colNotes.Width = 100;
            // 
            // colStateValue
            // 
            this.colStateValue.Caption = "StateValue";
            this.colStateValue.FieldName = "StateValue";
            this.colStateValue.Name = "colStateValue";
            this.colStateValue.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // devgcManDayAdj
            // 
            this.devgcManDayAdj.Dock = System.Windows.Forms.DockStyle.Fill;
            this.devgcManDayAdj.MainView = this.devgvManDayAdj;
            this.devgcManDayAdj.Name = "devgcManDayAdj";
            this.devgcManDayAdj.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.devgvManDayAdj});
            // 
            // devgvManDayAdj
            // 
            this.devgvManDayAdj.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAdjFeeName,
            this.colAdjRate,
            this.colAdjArtificerT,
            this.colAdjCommWorkerT,
            this.colAdjStateValue});
            this.devgvManDayAdj.GridControl = this.devgcManDayAdj;
            this.devgvManDayAdj.Name = "devgvManDayAdj";
            this.devgvManDayAdj.OptionsView.ShowGroupPanel = false;
            this.devgvManDayAdj.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.devgvItems_CellValueChanged);
            // 
            // colAdjFeeName
            // 
            this.colAdjFeeName.Caption = "调整名称";
            this.colAdjFeeName.FieldName = "FeeName";
            this.colAdjFeeName.Name = "colAdjFeeName";
            this.colAdjFeeName.Visible = true;
            this.colAdjFeeName.VisibleIndex = 0;
            this.colAdjFeeName.Width = 160;
            // 
            // colAdjRate
            // 
            this.colAdjRate.Caption = "系数";
            this.colAdjRate.FieldName = "Rate";
            this.colAdjRate.Name = "colAdjRate";
            this.colAdjRate.Visible = true;
            this.colAdjRate.VisibleIndex = 1;
            this.colAdjRate.Width = 60;
            // 
            // colAdjArtificerT
            // 
            this.colAdjArtificerT.Caption = "技工(工日)";
            this.colAdjArtificerT.FieldName = "ArtificerTAdj";
            this.colAdjArtificerT.Name = "colAdjArtificerT";
            this.colAdjArtificerT.OptionsColumn.AllowEdit = false;
            this.colAdjArtificerT.Visible = true;
            this.colAdjArtificerT.VisibleIndex = 2;
            this.colAdjArtificerT.Width = 80;
            // 
            // colAdjCommWorkerT
            // 
            this.colAdjCommWorkerT.Caption = "普工(工日)";
            this.colAdjCommWorkerT.FieldName = "CommWorkerTAdj";
            this.colAdjCommWorkerT.Name = "colAdjCommWorkerT";
            this.colAdjCommWorkerT.OptionsColumn.AllowEdit = false;
            this.colAdjCommWorkerT.Visible = true;
            this.colAdjCommWorkerT.VisibleIndex = 3;
            this.colAdjCommWorkerT.Width = 80;
            // 
            // colAdjStateValue
            // 
            this.colAdjStateValue.Caption = "StateValue";
            this.colAdjStateValue.FieldName = "StateValue";
            this.colAdjStateValue.Name = "colAdjStateValue";
            this.colAdjStateValue.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // devgcMaterial
            // 
            this.devgcMaterial.Dock = System.Windows.Forms.DockStyle.Fill;
            this.devgcMaterial.MainView = this.devgvMaterial;
            this.devgcMaterial.Name = "devgcMaterial";
            this.devgcMaterial.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.devgvMaterial});
            // 
            // devgvMaterial
            // 
            this.devgvMaterial.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colMatName,
            this.colMatStandard,
            this.colMatUnit,
            this.colMatDeAmount,
            this.colMatAmount,
            this.colMatStateValue});
            this.devgvMaterial.GridControl = this.devgcMaterial;
            this.devgvMaterial.Name = "devgvMaterial";
            this.devgvMaterial.OptionsView.ShowGroupPanel = false;
            this.devgvMaterial.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.devgvItems_CellValueChanged);
            // 
            // colMatName
            // 
            this.colMatName.Caption = "材料名称";
            this.colMatName.FieldName = "EmName";
            this.colMatName.Name = "colMatName";
            this.colMatName.OptionsColumn.AllowEdit = false;
            this.colMatName.Visible = true;
            this.colMatName.VisibleIndex = 0;
            this.colMatName.Width = 160;
            // 
            // colMatStandard
            // 
            this.colMatStandard.Caption = "规格程式";
            this.colMatStandard.FieldName = "Standard";
            this.colMatStandard.Name = "colMatStandard";
            this.colMatStandard.OptionsColumn.AllowEdit = false;
            this.colMatStandard.Visible = true;
            this.colMatStandard.VisibleIndex = 1;
            this.colMatStandard.Width = 100;
            // 
            // colMatUnit
            // 
            this.colMatUnit.Caption = "单位";
            this.colMatUnit.FieldName = "MetricUnit";
            this.colMatUnit.Name = "colMatUnit";
            this.colMatUnit.OptionsColumn.AllowEdit = false;
            this.colMatUnit.Visible = true;
            this.colMatUnit.VisibleIndex = 2;
            this.colMatUnit.Width = 50;
            // 
            // colMatDeAmount
            // 
            this.colMatDeAmount.Caption = "定额量";
            this.colMatDeAmount.FieldName = "DeAmount";
            this.colMatDeAmount.Name = "colMatDeAmount";
            this.colMatDeAmount.Visible = true;
            this.colMatDeAmount.VisibleIndex = 3;
            this.colMatDeAmount.Width = 70;
            // 
            // colMatAmount
            // 
            this.colMatAmount.Caption = "使用量";
            this.colMatAmount.FieldName = "Amount";
            this.colMatAmount.Name = "colMatAmount";
            this.colMatAmount.OptionsColumn.AllowEdit = false;
            this.colMatAmount.Visible = true;
            this.colMatAmount.VisibleIndex = 4;
            this.colMatAmount.Width = 80;
            // 
            // colMatStateValue
            // 
            this.colMatStateValue.Caption = "StateValue";
            this.colMatStateValue.FieldName = "StateValue";
            this.colMatStateValue.Name = "colMatStateValue";
            this.colMatStateValue.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // devgcMachine
            // 
            this.devgcMachine.Dock = System.Windows.Forms.DockStyle.Fill;
            this.devgcMachine.MainView = this.devgvMachine;
            this.devgcMachine.Name = "devgcMachine";
            this.devgcMachine.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.devgvMachine});
            // 
            // devgvMachine
            // 
            this.devgvMachine.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colMacName,
            this.colMacEqNo,
            this.colMacPrice,
            this.colMacEqNoT,
            this.colMacEqPriceT,
            this.colMacStateValue});
            this.devgvMachine.GridControl = this.devgcMachine;
            this.devgvMachine.Name = "devgvMachine";
            this.devgvMachine.OptionsView.ShowGroupPanel = false;
            this.devgvMachine.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.devgvItems_CellValueChanged);
            // 
            // colMacName
            // 
            this.colMacName.Caption = "机械名称";
            this.colMacName.FieldName = "EmName";
            this.colMacName.Name = "colMacName";
            this.colMacName.OptionsColumn.AllowEdit = false;
            this.colMacName.Visible = true;
            this.colMacName.VisibleIndex = 0;
            this.colMacName.Width = 160;
            // 
            // colMacEqNo
            // 
            this.colMacEqNo.Caption = "单位定额值(台班)";
            this.colMacEqNo.FieldName = "EqNo";
            this.colMacEqNo.Name = "colMacEqNo";
            this.colMacEqNo.Visible = true;
            this.colMacEqNo.VisibleIndex = 1;
            this.colMacEqNo.Width = 100;
            // 
            // colMacPrice
            // 
            this.colMacPrice.Caption = "单价(元)";
            this.colMacPrice.FieldName = "EqPrice";
            this.colMacPrice.Name = "colMacPrice";
            this.colMacPrice.Visible = true;
            this.colMacPrice.VisibleIndex = 2;
            this.colMacPrice.Width = 70;
            // 
            // colMacEqNoT
            // 
            this.colMacEqNoT.Caption = "合计值(台班)";
            this.colMacEqNoT.FieldName = "EqNoT";
            this.colMacEqNoT.Name = "colMacEqNoT";
            this.colMacEqNoT.OptionsColumn.AllowEdit = false;
            this.colMacEqNoT.Visible = true;
            this.colMacEqNoT.VisibleIndex = 3;
            this.colMacEqNoT.Width = 90;
            // 
            // colMacEqPriceT
            // 
            this.colMacEqPriceT.Caption = "合价(元)";
            this.colMacEqPriceT.FieldName = "EqPriceT";
            this.colMacEqPriceT.Name = "colMacEqPriceT";
            this.colMacEqPriceT.OptionsColumn.AllowEdit = false;
            this.colMacEqPriceT.Visible = true;
            this.colMacEqPriceT.VisibleIndex = 4;
            this.colMacEqPriceT.Width = 80;
            // 
            // colMacStateValue
            // 
            this.colMacStateValue.Caption = "StateValue";
            this.colMacStateValue.FieldName = "StateValue";
            this.colMacStateValue.Name = "colMacStateValue";
            this.colMacStateValue.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // devgcInstrument
            // 
            this.devgcInstrument.Dock = System.Windows.Forms.DockStyle.Fill;
            this.devgcInstrument.MainView = this.devgvInstrument;
            this.devgcInstrument.Name = "devgcInstrument";
            this.devgcInstrument.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.devgvInstrument});
            // 
            // devgvInstrument
            // 
            this.devgvInstrument.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colInsName,
            this.colInsEqNo,
            this.colInsPrice,
            this.colInsEqNoT,
            this.colInsEqPriceT,
            this.colInsStateValue});
            this.devgvInstrument.GridControl = this.devgcInstrument;
            this.devgvInstrument.Name = "devgvInstrument";
            this.devgvInstrument.OptionsView.ShowGroupPanel = false;
            this.devgvInstrument.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.devgvItems_CellValueChanged);
            // 
            // colInsName
            // 
            this.colInsName.Caption = "仪表名称";
            this.colInsName.FieldName = "EmName";
            this.colInsName.Name = "colInsName";
            this.colInsName.OptionsColumn.AllowEdit = false;
            this.colInsName.Visible = true;
            this.colInsName.VisibleIndex = 0;
            this.colInsName.Width = 160;
            // 
            // colInsEqNo
            // 
            this.colInsEqNo.Caption = "单位定额值(台班)";
            this.colInsEqNo.FieldName = "EqNo";
            this.colInsEqNo.Name = "colInsEqNo";
            this.colInsEqNo.Visible = true;
            this.colInsEqNo.VisibleIndex = 1;
            this.colInsEqNo.Width = 100;
            // 
            // colInsPrice
            // 
            this.colInsPrice.Caption = "单价(元)";
            this.colInsPrice.FieldName = "EqPrice";
            this.colInsPrice.Name = "colInsPrice";
            this.colInsPrice.Visible = true;
            this.colInsPrice.VisibleIndex = 2;
            this.colInsPrice.Width = 70;
            // 
            // colInsEqNoT
            // 
            this.colInsEqNoT.Caption = "合计值(台班)";
            this.colInsEqNoT.FieldName = "EqNoT";
            this.colInsEqNoT.Name = "colInsEqNoT";
            this.colInsEqNoT.OptionsColumn.AllowEdit = false;
            this.colInsEqNoT.Visible = true;
            this.colInsEqNoT.VisibleIndex = 3;
            this.colInsEqNoT.Width = 90;
            // 
            // colInsEqPriceT
            // 
            this.colInsEqPriceT.Caption = "合价(元)";
            this.colInsEqPriceT.FieldName = "EqPriceT";
            this.colInsEqPriceT.Name = "colInsEqPriceT";
            this.colInsEqPriceT.OptionsColumn.AllowEdit = false;
            this.colInsEqPriceT.Visible = true;
            this.colInsEqPriceT.VisibleIndex = 4;
            this.colInsEqPriceT.Width = 80;
            // 
            // colInsStateValue
            // 
            this.colInsStateValue.Caption = "StateValue";
            this.colInsStateValue.FieldName = "StateValue";
            this.colInsStateValue.Name = "colInsStateValue";
            this.colInsStateValue.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // layoutPnlSum
            // 
            this.layoutPnlSum.ColumnCount = 4;
            this.layoutPnlSum.Controls.Add(this.lblArtificerT, 0, 0);
            this.layoutPnlSum.Controls.Add(this.txtArtificerT, 1, 0);
            this.layoutPnlSum.Controls.Add(this.lblCommworkerT, 2, 0);
            this.layoutPnlSum.Controls.Add(this.txtCommworkerT, 3, 0);
            this.layoutPnlSum.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutPnlSum.Name = "layoutPnlSum";
            this.layoutPnlSum.RowCount = 1;
            // 
            // lblArtificerT
            // 
            this.lblArtificerT.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblArtificerT.Name = "lblArtificerT";
            this.lblArtificerT.Text = "技工总工日：";
            // 
            // txtArtificerT
            // 
            this.txtArtificerT.Name = "txtArtificerT";
            this.txtArtificerT.Properties.ReadOnly = true;
            this.txtArtificerT.Size = new System.Drawing.Size(90, 21);
            // 
            // lblCommworkerT
            // 
            this.lblCommworkerT.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCommworkerT.Name = "lblCommworkerT";
            this.lblCommworkerT.Text = "普工总工日：";
            // 
            // txtCommworkerT
            // 
            this.txtCommworkerT.Name = "txtCommworkerT";
            this.txtCommworkerT.Properties.ReadOnly = true;
            this.txtCommworkerT.Size = new System.Drawing.Size(90, 21);
            // 
            // dockManagerTable3A
            // 
            this.dockManagerTable3A.Form = this;
            this.dockManagerTable3A.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.pnlInput,
            this.panelContainer1});
            // 
            // panelContainer1
            // 
            this.panelContainer1.ActiveChild = this.pnlManDay;
            this.panelContainer1.Controls.Add(this.pnlManDay);
            this.panelContainer1.Controls.Add(this.pnlMaterial);
            this.panelContainer1.Controls.Add(this.pnlMachine);
            this.panelContainer1.Controls.Add(this.pnlInstrument);
            this.panelContainer1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            this.panelContainer1.Name = "panelContainer1";
            this.panelContainer1.Size = new System.Drawing.Size(600, 160);
            this.panelContainer1.Tabbed = true;
            // 
            // pnlInput
            // 
            this.pnlInput.Controls.Add(this.controlContainer1);
            this.pnlInput.Dock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.pnlInput.Name = "pnlInput";
            this.pnlInput.Size = new System.Drawing.Size(260, 300);
            this.pnlInput.Text = "辅助录入";
            // 
            // controlContainer1
            // 
            this.controlContainer1.Controls.Add(this.xUtlAssistantInput1);
            this.controlContainer1.Name = "controlContainer1";
            // 
            // pnlManDay
            // 
            this.pnlManDay.Controls.Add(this.dockPanel1_Container);
            this.pnlManDay.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.pnlManDay.Name = "pnlManDay";
            this.pnlManDay.Text = "工日调整";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.devgcManDayAdj);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            // 
            // pnlMaterial
            // 
            this.pnlMaterial.Controls.Add(this.dockPanel2_Container);
            this.pnlMaterial.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.pnlMaterial.Name = "pnlMaterial";
            this.pnlMaterial.Text = "材料";
            // 
            // dockPanel2_Container
            // 
            this.dockPanel2_Container.Controls.Add(this.devgcMaterial);
            this.dockPanel2_Container.Name = "dockPanel2_Container";
            // 
            // pnlMachine
            // 
            this.pnlMachine.Controls.Add(this.dockPanel3_Container);
            this.pnlMachine.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.pnlMachine.Name = "pnlMachine";
            this.pnlMachine.Text = "机械";
            // 
            // dockPanel3_Container
            // 
            this.dockPanel3_Container.Controls.Add(this.devgcMachine);
            this.dockPanel3_Container.Name = "dockPanel3_Container";
            // 
            // pnlInstrument
            // 
            this.pnlInstrument.Controls.Add(this.dockPanel4_Container);
            this.pnlInstrument.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.pnlInstrument.Name = "pnlInstrument";
            this.pnlInstrument.Text = "仪器仪表";
            // 
            // dockPanel4_Container
            // 
            this.dockPanel4_Container.Controls.Add(this.devgcInstrument);
            this.dockPanel4_Container.Name = "dockPanel4_Container";
            // 
            // xUtlAssistantInput1
            // 
            this.xUtlAssistantInput1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xUtlAssistantInput1.Name = "xUtlAssistantInput1";
            this.xUtlAssistantInput1.MouseDoubleClickItem += new ElnoTro.TBCommonControl.XUtlAssistantInput.AssistantInputMouseEventHandler(this.xUtlAssistantInput1_MouseDoubleClickItem);
            // 
            // barManager1
            // 
            this.barManager1.DockManager = this.dockManagerTable3A;
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.cmiNewPage,
            this.cmiReNamePage,
            this.cmiDeletePage});
            // 
            // cmuPage
            // 
            this.cmuPage.ItemLinks.Add(this.cmiNewPage);
            this.cmuPage.ItemLinks.Add(this.cmiReNamePage);
            this.cmuPage.ItemLinks.Add(this.cmiDeletePage);
            this.cmuPage.Manager = this.barManager1;
            this.cmuPage.Name = "cmuPage";
            // 
            // cmiNewPage
            // 
            this.cmiNewPage.Caption = "新增页";
            this.cmiNewPage.Name = "cmiNewPage";
            this.cmiNewPage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.cmiNewPage_ItemClick);
            // 
            // cmiReNamePage
            // 
            this.cmiReNamePage.Caption = "页重命名";
            this.cmiReNamePage.Name = "cmiReNamePage";
            this.cmiReNamePage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.cmiReNamePage_ItemClick);
            // 
            // cmiDeletePage
            // 
            this.cmiDeletePage.Caption = "删除页";
            this.cmiDeletePage.Name = "cmiDeletePage";
            this.cmiDeletePage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.cmiDeletePage_ItemClick);
            // 
            // XUtlTable3A
            // 
            this.Controls.Add(this.xtraTabCtlTable3A);
            this.Controls.Add(this.pnlInput);
            this.Controls.Add(this.panelContainer1);
            this.Name = "XUtlTable3A";
            this.Size = new System.Drawing.Size(778, 457);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabCtlTable3A)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.devgcTable3A)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.devgcManDayAdj)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.devgcMaterial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.devgcMachine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.devgcInstrument)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.devgvTable3A)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.devgvManDayAdj)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.devgvMaterial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.devgvMachine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.devgvInstrument)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManagerTable3A)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmuPage)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraTab.XtraTabControl xtraTabCtlTable3A;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private System.Windows.Forms.TableLayoutPanel tblMain;
        private DevExpress.XtraGrid.GridControl devgcTable3A;
        private ElnoTro.TBCommonControl.TBGridView devgvTable3A;
        private DevExpress.XtraGrid.Columns.GridColumn colRationID;
        private DevExpress.XtraGrid.Columns.GridColumn colProjName;
        private DevExpress.XtraGrid.Columns.GridColumn colUnit;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colArtificer;
        private DevExpress.XtraGrid.Columns.GridColumn colCommWorker;
        private DevExpress.XtraGrid.Columns.GridColumn colArtificerT;
        private DevExpress.XtraGrid.Columns.GridColumn colCommWorkerT;
        private DevExpress.XtraGrid.Columns.GridColumn colNotes;
        private DevExpress.XtraGrid.Columns.GridColumn colStateValue;
        private DevExpress.XtraGrid.GridControl devgcManDayAdj;
        private ElnoTro.TBCommonControl.TBGridView devgvManDayAdj;
        private DevExpress.XtraGrid.Columns.GridColumn colAdjFeeName;
        private DevExpress.XtraGrid.Columns.GridColumn colAdjRate;
        private DevExpress.XtraGrid.Columns.GridColumn colAdjArtificerT;
        private DevExpress.XtraGrid.Columns.GridColumn colAdjCommWorkerT;
        private DevExpress.XtraGrid.Columns.GridColumn colAdjStateValue;
        private DevExpress.XtraGrid.GridControl devgcMaterial;
        private ElnoTro.TBCommonControl.TBGridView devgvMaterial;
        private DevExpress.XtraGrid.Columns.GridColumn colMatName;
        private DevExpress.XtraGrid.Columns.GridColumn colMatStandard;
        private DevExpress.XtraGrid.Columns.GridColumn colMatUnit;
        private DevExpress.XtraGrid.Columns.GridColumn colMatDeAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colMatAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colMatStateValue;
        private DevExpress.XtraGrid.GridControl devgcMachine;
        private ElnoTro.TBCommonControl.TBGridView devgvMachine;
        private DevExpress.XtraGrid.Columns.GridColumn colMacName;
        private DevExpress.XtraGrid.Columns.GridColumn colMacEqNo;
        private DevExpress.XtraGrid.Columns.GridColumn colMacPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colMacEqNoT;
        private DevExpress.XtraGrid.Columns.GridColumn colMacEqPriceT;
        private DevExpress.XtraGrid.Columns.GridColumn colMacStateValue;
        private DevExpress.XtraGrid.GridControl devgcInstrument;
        private ElnoTro.TBCommonControl.TBGridView devgvInstrument;
        private DevExpress.XtraGrid.Columns.GridColumn colInsName;
        private DevExpress.XtraGrid.Columns.GridColumn colInsEqNo;
        private DevExpress.XtraGrid.Columns.GridColumn colInsPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colInsEqNoT;
        private DevExpress.XtraGrid.Columns.GridColumn colInsEqPriceT;
        private DevExpress.XtraGrid.Columns.GridColumn colInsStateValue;
        private System.Windows.Forms.TableLayoutPanel layoutPnlSum;
        private DevExpress.XtraEditors.LabelControl lblArtificerT;
        private DevExpress.XtraEditors.TextEdit txtArtificerT;
        private DevExpress.XtraEditors.LabelControl lblCommworkerT;
        private DevExpress.XtraEditors.TextEdit txtCommworkerT;
        private DevExpress.XtraBars.Docking.DockManager dockManagerTable3A;
        private DevExpress.XtraBars.Docking.DockPanel panelContainer1;
        private DevExpress.XtraBars.Docking.DockPanel pnlInput;
        private DevExpress.XtraBars.Docking.ControlContainer controlContainer1;
        private DevExpress.XtraBars.Docking.DockPanel pnlManDay;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraBars.Docking.DockPanel pnlMaterial;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel2_Container;
        private DevExpress.XtraBars.Docking.DockPanel pnlMachine;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel3_Container;
        private DevExpress.XtraBars.Docking.DockPanel pnlInstrument;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel4_Container;
        private ElnoTro.TBCommonControl.XUtlAssistantInput xUtlAssistantInput1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.PopupMenu cmuPage;
        private DevExpress.XtraBars.BarButtonItem cmiNewPage;
        private DevExpress.XtraBars.BarButtonItem cmiReNamePage;
        private DevExpress.XtraBars.BarButtonItem cmiDeletePage;
    }
}
