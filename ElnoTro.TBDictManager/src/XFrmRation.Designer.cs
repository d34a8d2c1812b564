namespace ElnoTro.TBDictManager
{
    partial class XFrmRation
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XFrmRation));
            this.xbarMain = new DevExpress.XtraBars.BarManager(this.components);
            this.tlbTools = new DevExpress.XtraBars.Bar();
            this.tbiBtnNewCatalog = new DevExpress.XtraBars.BarButtonItem();
            this.tbiNew = new DevExpress.XtraBars.BarButtonItem();
            this.tbiDel = new DevExpress.XtraBars.BarButtonItem();
            this.tbiRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.tbiCopy = new DevExpress.XtraBars.BarButtonItem();
            this.tbiPaste = new DevExpress.XtraBars.BarButtonItem();
            this.tbiSave = new DevExpress.XtraBars.BarButtonItem();
            this.tbiExit = new DevExpress.XtraBars.BarButtonItem();
            this.tblStatus = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.xdockMain = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.splitRation = new DevExpress.XtraEditors.SplitContainerControl();
            this.tvwContent = new System.Windows.Forms.TreeView();
            this.memBaseInfo = new DevExpress.XtraEditors.MemoEdit();
            this.panelContainer1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.devDockMain = new DevExpress.XtraBars.Docking.DockPanel();
            this.pnlMaterial = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel3_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.devgcMaterial = new DevExpress.XtraGrid.GridControl();
            this.devgvMaterial = new ElnoTro.TBCommonControl.TBGridView();
            this.ColMaterialName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColSpec = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColUnits = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColStateValueMaterial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlEngine = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel4_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.devgcEngine = new DevExpress.XtraGrid.GridControl();
            this.devgvEngine = new ElnoTro.TBCommonControl.TBGridView();
            this.ColEngine = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColEngineUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColEngineCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColSinglePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColStateValueMachine = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlInstrument = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel5_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.devgcInstrument = new DevExpress.XtraGrid.GridControl();
            this.devgvInstrument = new ElnoTro.TBCommonControl.TBGridView();
            this.ColInstrument = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColInstrumentUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColInstrumentCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColInstrumentUnitSPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColStateValueInstrument = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlAssistant = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel2_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.xutlAssistantInput = new ElnoTro.TBCommonControl.XUtlAssistantInput();
            this.cmiNewCatalog = new DevExpress.XtraBars.BarButtonItem();
            this.cmiNew = new DevExpress.XtraBars.BarButtonItem();
            this.cmiDelete = new DevExpress.XtraBars.BarButtonItem();
            this.cmiRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.cmiCopy = new DevExpress.XtraBars.BarButtonItem();
            this.cmiPaste = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem7 = new DevExpress.XtraBars.BarButtonItem();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.devgcRation = new DevExpress.XtraGrid.GridControl();
            this.devgvRation = new ElnoTro.TBCommonControl.TBGridView();
            this.ColRationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColProName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColPinYinCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColArt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColNormal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColTypeId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColLayerID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColStateValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmuMain = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.xbarMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xdockMain)).BeginInit();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitRation)).BeginInit();
            this.splitRation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memBaseInfo.Properties)).BeginInit();
            this.panelContainer1.SuspendLayout();
            this.devDockMain.SuspendLayout();
            this.pnlMaterial.SuspendLayout();
            this.dockPanel3_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.devgcMaterial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.devgvMaterial)).BeginInit();
            this.pnlEngine.SuspendLayout();
            this.dockPanel4_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.devgcEngine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.devgvEngine)).BeginInit();
            this.pnlInstrument.SuspendLayout();
            this.dockPanel5_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.devgcInstrument)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.devgvInstrument)).BeginInit();
            this.pnlAssistant.SuspendLayout();
            this.dockPanel2_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.devgcRation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.devgvRation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmuMain)).BeginInit();
            this.SuspendLayout();
            // 
            // xbarMain
            // 
            this.xbarMain.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.tlbTools,
            this.tblStatus});
            this.xbarMain.DockControls.Add(this.barDockControlTop);
            this.xbarMain.DockControls.Add(this.barDockControlBottom);
            this.xbarMain.DockControls.Add(this.barDockControlLeft);
            this.xbarMain.DockControls.Add(this.barDockControlRight);
            this.xbarMain.DockManager = this.xdockMain;
            this.xbarMain.Form = this;
            this.xbarMain.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.tbiSave,
            this.tbiExit,
            this.tbiNew,
            this.tbiDel,
            this.tbiCopy,
            this.tbiPaste,
            this.tbiRefresh,
            this.tbiBtnNewCatalog,
            this.cmiNewCatalog,
            this.cmiNew,
            this.cmiDelete,
            this.cmiRefresh,
            this.cmiCopy,
            this.cmiPaste,
            this.barButtonItem7});
            this.xbarMain.MaxItemId = 20;
            this.xbarMain.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBox1});
            this.xbarMain.StatusBar = this.tblStatus;
            // 
            // tlbTools
            // 
            this.tlbTools.BarName = "Tools";
            this.tlbTools.DockCol = 0;
            this.tlbTools.DockRow = 0;
            this.tlbTools.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.tlbTools.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.tbiBtnNewCatalog),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbiNew, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbiDel),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbiRefresh),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbiCopy, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbiPaste),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbiSave, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbiExit)});
            this.tlbTools.OptionsBar.UseWholeRow = true;
            this.tlbTools.Text = "工具栏";
            // 
            // tbiBtnNewCatalog
            // 
            this.tbiBtnNewCatalog.Caption = "新建库";
            this.tbiBtnNewCatalog.Glyph = global::ElnoTro.TBDictManager.Properties.Resources.添加16;
            this.tbiBtnNewCatalog.Hint = "新建库";
            this.tbiBtnNewCatalog.Id = 12;
            this.tbiBtnNewCatalog.Name = "tbiBtnNewCatalog";
            this.tbiBtnNewCatalog.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbiBtnNewCatalog_ItemClick);
            // 
            // tbiNew
            // 
            this.tbiNew.Caption = "新建";
            this.tbiNew.Glyph = global::ElnoTro.TBDictManager.Properties.Resources.添加16;
            this.tbiNew.Hint = "新建";
            this.tbiNew.Id = 2;
            this.tbiNew.Name = "tbiNew";
            this.tbiNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbiNew_ItemClick);
            // 
            // tbiDel
            // 
            this.tbiDel.Caption = "删除";
            this.tbiDel.Glyph = ((System.Drawing.Image)(resources.GetObject("tbiDel.Glyph")));
            this.tbiDel.Hint = "删除";
            this.tbiDel.Id = 3;
            this.tbiDel.Name = "tbiDel";
            this.tbiDel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbiDel_ItemClick);
            // 
            // tbiRefresh
            // 
            this.tbiRefresh.Caption = "刷新";
            this.tbiRefresh.Glyph = global::ElnoTro.TBDictManager.Properties.Resources.刷新16;
            this.tbiRefresh.Hint = "刷新";
            this.tbiRefresh.Id = 10;
            this.tbiRefresh.Name = "tbiRefresh";
            this.tbiRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbiRefresh_ItemClick);
            // 
            // tbiCopy
            // 
            this.tbiCopy.Caption = "复制";
            this.tbiCopy.Glyph = ((System.Drawing.Image)(resources.GetObject("tbiCopy.Glyph")));
            this.tbiCopy.Hint = "复制";
            this.tbiCopy.Id = 4;
            this.tbiCopy.Name = "tbiCopy";
            this.tbiCopy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbiCopy_ItemClick);
            // 
            // tbiPaste
            // 
            this.tbiPaste.Caption = "粘贴";
            this.tbiPaste.Glyph = ((System.Drawing.Image)(resources.GetObject("tbiPaste.Glyph")));
            this.tbiPaste.Hint = "粘帖";
            this.tbiPaste.Id = 5;
            this.tbiPaste.Name = "tbiPaste";
            this.tbiPaste.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbiPaste_ItemClick);
            // 
            // tbiSave
            // 
            this.tbiSave.Caption = "保存";
            this.tbiSave.Glyph = ((System.Drawing.Image)(resources.GetObject("tbiSave.Glyph")));
            this.tbiSave.Hint = " 保存";
            this.tbiSave.Id = 0;
            this.tbiSave.Name = "tbiSave";
            this.tbiSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbiSave_ItemClick);
            // 
            // tbiExit
            // 
            this.tbiExit.Caption = "退出";
            this.tbiExit.Glyph = ((System.Drawing.Image)(resources.GetObject("tbiExit.Glyph")));
            this.tbiExit.Hint = "退出";
            this.tbiExit.Id = 1;
            this.tbiExit.Name = "tbiExit";
            this.tbiExit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbiExit_ItemClick);
            // 
            // tblStatus
            // 
            this.tblStatus.BarName = "Status";
            this.tblStatus.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.tblStatus.DockCol = 0;
            this.tblStatus.DockRow = 0;
            this.tblStatus.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.tblStatus.OptionsBar.AllowQuickCustomization = false;
            this.tblStatus.OptionsBar.DrawDragBorder = false;
            this.tblStatus.OptionsBar.UseWholeRow = true;
            this.tblStatus.Text = "状态栏";
            // 
            // xdockMain
            // 
            this.xdockMain.Form = this;
            this.xdockMain.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockPanel1,
            this.panelContainer1});
            this.xdockMain.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
            // 
            // dockPanel1
            // 
            this.dockPanel1.Controls.Add(this.dockPanel1_Container);
            this.dockPanel1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.dockPanel1.ID = new System.Guid("6d8765ae-0e12-4d6b-afd7-cb0829ab3dab");
            this.dockPanel1.Location = new System.Drawing.Point(0, 26);
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.Options.ShowCloseButton = false;
            this.dockPanel1.Size = new System.Drawing.Size(254, 440);
            this.dockPanel1.Text = "目录";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.splitRation);
            this.dockPanel1_Container.Location = new System.Drawing.Point(3, 25);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(248, 412);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // splitRation
            // 
            this.splitRation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitRation.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitRation.Horizontal = false;
            this.splitRation.Location = new System.Drawing.Point(0, 0);
            this.splitRation.Name = "splitRation";
            this.splitRation.Panel1.Controls.Add(this.tvwContent);
            this.splitRation.Panel1.Text = "Panel1";
            this.splitRation.Panel2.Controls.Add(this.memBaseInfo);
            this.splitRation.Panel2.Text = "Panel2";
            this.splitRation.Size = new System.Drawing.Size(248, 412);
            this.splitRation.SplitterPosition = 289;
            this.splitRation.TabIndex = 9;
            this.splitRation.Text = "splitContainerControl1";
            // 
            // tvwContent
            // 
            this.tvwContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvwContent.HideSelection = false;
            this.tvwContent.LabelEdit = true;
            this.tvwContent.Location = new System.Drawing.Point(0, 0);
            this.tvwContent.Name = "tvwContent";
            this.tvwContent.Size = new System.Drawing.Size(244, 113);
            this.tvwContent.TabIndex = 0;
            this.tvwContent.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.tvwContent_AfterLabelEdit);
            this.tvwContent.BeforeExpand += new System.Windows.Forms.TreeViewCancelEventHandler(this.tvwContent_BeforeExpand);
            this.tvwContent.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvwContent_AfterSelect);
            this.tvwContent.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tvwContent_MouseDown);
            // 
            // memBaseInfo
            // 
            this.memBaseInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memBaseInfo.Location = new System.Drawing.Point(0, 0);
            this.memBaseInfo.Name = "memBaseInfo";
            this.memBaseInfo.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.memBaseInfo.Size = new System.Drawing.Size(244, 285);
            this.memBaseInfo.TabIndex = 8;
            this.memBaseInfo.EditValueChanged += new System.EventHandler(this.memBaseInfo_EditValueChanged);
            // 
            // panelContainer1
            // 
            this.panelContainer1.Controls.Add(this.devDockMain);
            this.panelContainer1.Controls.Add(this.pnlAssistant);
            this.panelContainer1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            this.panelContainer1.FloatVertical = true;
            this.panelContainer1.ID = new System.Guid("3211b4c5-3a31-4e36-91cb-0080732a57cc");
            this.panelContainer1.Location = new System.Drawing.Point(254, 248);
            this.panelContainer1.Name = "panelContainer1";
            this.panelContainer1.Size = new System.Drawing.Size(435, 218);
            this.panelContainer1.Text = "panelContainer1";
            // 
            // devDockMain
            // 
            this.devDockMain.ActiveChild = this.pnlMaterial;
            this.devDockMain.Controls.Add(this.pnlMaterial);
            this.devDockMain.Controls.Add(this.pnlEngine);
            this.devDockMain.Controls.Add(this.pnlInstrument);
            this.devDockMain.Dock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.devDockMain.FloatVertical = true;
            this.devDockMain.ID = new System.Guid("f358372e-2c9b-475a-973c-265fdf3b53a0");
            this.devDockMain.Location = new System.Drawing.Point(0, 0);
            this.devDockMain.Name = "devDockMain";
            this.devDockMain.Options.ShowCloseButton = false;
            this.devDockMain.Size = new System.Drawing.Size(217, 218);
            this.devDockMain.Tabbed = true;
            this.devDockMain.Text = "panelContainer1";
            // 
            // pnlMaterial
            // 
            this.pnlMaterial.Controls.Add(this.dockPanel3_Container);
            this.pnlMaterial.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.pnlMaterial.FloatVertical = true;
            this.pnlMaterial.ID = new System.Guid("df4cd240-4ca9-4181-a038-1aa1f7bef6d8");
            this.pnlMaterial.Location = new System.Drawing.Point(3, 25);
            this.pnlMaterial.Name = "pnlMaterial";
            this.pnlMaterial.Size = new System.Drawing.Size(211, 167);
            this.pnlMaterial.Text = "材料";
            // 
            // dockPanel3_Container
            // 
            this.dockPanel3_Container.Controls.Add(this.devgcMaterial);
            this.dockPanel3_Container.Location = new System.Drawing.Point(0, 0);
            this.dockPanel3_Container.Name = "dockPanel3_Container";
            this.dockPanel3_Container.Size = new System.Drawing.Size(211, 167);
            this.dockPanel3_Container.TabIndex = 0;
            // 
            // devgcMaterial
            // 
            this.devgcMaterial.Dock = System.Windows.Forms.DockStyle.Fill;
            this.devgcMaterial.EmbeddedNavigator.Name = "";
            this.devgcMaterial.Location = new System.Drawing.Point(0, 0);
            this.devgcMaterial.MainView = this.devgvMaterial;
            this.devgcMaterial.Name = "devgcMaterial";
            this.devgcMaterial.Size = new System.Drawing.Size(211, 167);
            this.devgcMaterial.TabIndex = 0;
            this.devgcMaterial.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.devgvMaterial});
            // 
            // devgvMaterial
            // 
            this.devgvMaterial.ActiveFilterEnabled = false;
            this.devgvMaterial.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ColMaterialName,
            this.ColSpec,
            this.ColUnits,
            this.ColCount,
            this.ColStateValueMaterial});
            this.devgvMaterial.GridControl = this.devgcMaterial;
            this.devgvMaterial.IndicatorWidth = 31;
            this.devgvMaterial.Name = "devgvMaterial";
            this.devgvMaterial.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.Click;
            this.devgvMaterial.OptionsCustomization.AllowColumnMoving = false;
            this.devgvMaterial.OptionsDetail.EnableMasterViewMode = false;
            this.devgvMaterial.OptionsFilter.AllowFilterEditor = false;
            this.devgvMaterial.OptionsMenu.EnableColumnMenu = false;
            this.devgvMaterial.OptionsMenu.EnableFooterMenu = false;
            this.devgvMaterial.OptionsMenu.EnableGroupPanelMenu = false;
            this.devgvMaterial.OptionsSelection.MultiSelect = true;
            this.devgvMaterial.OptionsView.ColumnAutoWidth = false;
            this.devgvMaterial.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.devgvMaterial.OptionsView.ShowGroupPanel = false;
            this.devgvMaterial.ShowCustomInFilterPopupList = false;
            this.devgvMaterial.ShowRowNo = true;
            this.devgvMaterial.UseCustomDraw = false;
            this.devgvMaterial.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.devgvMaterial_CellValueChanged);
            this.devgvMaterial.MouseDown += new System.Windows.Forms.MouseEventHandler(this.devgvMaterial_MouseDown);
            this.devgvMaterial.GotFocus += new System.EventHandler(this.devgvMaterial_GotFocus);
            // 
            // ColMaterialName
            // 
            this.ColMaterialName.Caption = "材料名称";
            this.ColMaterialName.FieldName = "EmName";
            this.ColMaterialName.Name = "ColMaterialName";
            this.ColMaterialName.OptionsColumn.AllowEdit = false;
            this.ColMaterialName.Visible = true;
            this.ColMaterialName.VisibleIndex = 0;
            // 
            // ColSpec
            // 
            this.ColSpec.Caption = "规格";
            this.ColSpec.FieldName = "Standard";
            this.ColSpec.Name = "ColSpec";
            this.ColSpec.OptionsColumn.AllowEdit = false;
            this.ColSpec.Visible = true;
            this.ColSpec.VisibleIndex = 1;
            // 
            // ColUnits
            // 
            this.ColUnits.Caption = "单位";
            this.ColUnits.FieldName = "MetricUnit";
            this.ColUnits.Name = "ColUnits";
            this.ColUnits.OptionsColumn.AllowEdit = false;
            this.ColUnits.Visible = true;
            this.ColUnits.VisibleIndex = 2;
            // 
            // ColCount
            // 
            this.ColCount.Caption = "数量";
            this.ColCount.FieldName = "RatiValue";
            this.ColCount.Name = "ColCount";
            this.ColCount.Visible = true;
            this.ColCount.VisibleIndex = 3;
            // 
            // ColStateValueMaterial
            // 
            this.ColStateValueMaterial.Caption = "StateValue";
            this.ColStateValueMaterial.FieldName = "StateValue";
            this.ColStateValueMaterial.Name = "ColStateValueMaterial";
            // 
            // pnlEngine
            // 
            this.pnlEngine.Controls.Add(this.dockPanel4_Container);
            this.pnlEngine.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.pnlEngine.ID = new System.Guid("6d3739c0-a9c4-417f-9600-1d088a8dfc8f");
            this.pnlEngine.Location = new System.Drawing.Point(3, 25);
            this.pnlEngine.Name = "pnlEngine";
            this.pnlEngine.Size = new System.Drawing.Size(211, 167);
            this.pnlEngine.Text = "机械";
            // 
            // dockPanel4_Container
            // 
            this.dockPanel4_Container.Controls.Add(this.devgcEngine);
            this.dockPanel4_Container.Location = new System.Drawing.Point(0, 0);
            this.dockPanel4_Container.Name = "dockPanel4_Container";
            this.dockPanel4_Container.Size = new System.Drawing.Size(211, 167);
            this.dockPanel4_Container.TabIndex = 0;
            // 
            // devgcEngine
            // 
            this.devgcEngine.Dock = System.Windows.Forms.DockStyle.Fill;
            this.devgcEngine.EmbeddedNavigator.Name = "";
            this.devgcEngine.Location = new System.Drawing.Point(0, 0);
            this.devgcEngine.MainView = this.devgvEngine;
            this.devgcEngine.Name = "devgcEngine";
            this.devgcEngine.Size = new System.Drawing.Size(211, 167);
            this.devgcEngine.TabIndex = 1;
            this.devgcEngine.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.devgvEngine});
            // 
            // devgvEngine
            // 
            this.devgvEngine.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ColEngine,
            this.ColEngineUnit,
            this.ColEngineCount,
            this.ColSinglePrice,
            this.ColStateValueMachine});
            this.devgvEngine.GridControl = this.devgcEngine;
            this.devgvEngine.IndicatorWidth = 31;
            this.devgvEngine.Name = "devgvEngine";
            this.devgvEngine.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.Click;
            this.devgvEngine.OptionsCustomization.AllowColumnMoving = false;
            this.devgvEngine.OptionsDetail.EnableMasterViewMode = false;
            this.devgvEngine.OptionsFilter.AllowFilterEditor = false;
            this.devgvEngine.OptionsMenu.EnableColumnMenu = false;
            this.devgvEngine.OptionsMenu.EnableFooterMenu = false;
            this.devgvEngine.OptionsMenu.EnableGroupPanelMenu = false;
            this.devgvEngine.OptionsSelection.MultiSelect = true;
            this.devgvEngine.OptionsView.ColumnAutoWidth = false;
            this.devgvEngine.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.devgvEngine.OptionsView.ShowGroupPanel = false;
            this.devgvEngine.ShowCustomInFilterPopupList = false;
            this.devgvEngine.ShowRowNo = true;
            this.devgvEngine.UseCustomDraw = false;
            this.devgvEngine.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.devgvEngine_CellValueChanged);
            this.devgvEngine.MouseDown += new System.Windows.Forms.MouseEventHandler(this.devgvEngine_MouseDown);
            this.devgvEngine.GotFocus += new System.EventHandler(this.devgvEngine_GotFocus);
            // 
            // ColEngine
            // 
            this.ColEngine.Caption = "机械";
            this.ColEngine.FieldName = "EmName";
            this.ColEngine.Name = "ColEngine";
            this.ColEngine.OptionsColumn.AllowEdit = false;
            this.ColEngine.Visible = true;
            this.ColEngine.VisibleIndex = 0;
            // 
            // ColEngineUnit
            // 
            this.ColEngineUnit.Caption = "单位";
            this.ColEngineUnit.FieldName = "MetricUnit";
            this.ColEngineUnit.Name = "ColEngineUnit";
            this.ColEngineUnit.OptionsColumn.AllowEdit = false;
            this.ColEngineUnit.Visible = true;
            this.ColEngineUnit.VisibleIndex = 1;
            // 
            // ColEngineCount
            // 
            this.ColEngineCount.Caption = "数量";
            this.ColEngineCount.FieldName = "RatiValue";
            this.ColEngineCount.Name = "ColEngineCount";
            this.ColEngineCount.Visible = true;
            this.ColEngineCount.VisibleIndex = 2;
            // 
            // ColSinglePrice
            // 
            this.ColSinglePrice.Caption = "单价";
            this.ColSinglePrice.FieldName = "EmPrice";
            this.ColSinglePrice.Name = "ColSinglePrice";
            this.ColSinglePrice.Visible = true;
            this.ColSinglePrice.VisibleIndex = 3;
            // 
            // ColStateValueMachine
            // 
            this.ColStateValueMachine.Caption = "StateValue";
            this.ColStateValueMachine.FieldName = "StateValue";
            this.ColStateValueMachine.Name = "ColStateValueMachine";
            this.ColStateValueMachine.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // pnlInstrument
            // 
            this.pnlInstrument.Controls.Add(this.dockPanel5_Container);
            this.pnlInstrument.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.pnlInstrument.ID = new System.Guid("38f6284c-132f-4227-9462-ed83a86bcd49");
            this.pnlInstrument.Location = new System.Drawing.Point(3, 25);
            this.pnlInstrument.Name = "pnlInstrument";
            this.pnlInstrument.Size = new System.Drawing.Size(211, 167);
            this.pnlInstrument.Text = "仪表";
            // 
            // dockPanel5_Container
            // 
            this.dockPanel5_Container.Controls.Add(this.devgcInstrument);
            this.dockPanel5_Container.Location = new System.Drawing.Point(0, 0);
            this.dockPanel5_Container.Name = "dockPanel5_Container";
            this.dockPanel5_Container.Size = new System.Drawing.Size(211, 167);
            this.dockPanel5_Container.TabIndex = 0;
            // 
            // devgcInstrument
            // 
            this.devgcInstrument.Dock = System.Windows.Forms.DockStyle.Fill;
            this.devgcInstrument.EmbeddedNavigator.Name = "";
            this.devgcInstrument.Location = new System.Drawing.Point(0, 0);
            this.devgcInstrument.MainView = this.devgvInstrument;
            this.devgcInstrument.Name = "devgcInstrument";
            this.devgcInstrument.Size = new System.Drawing.Size(211, 167);
            this.devgcInstrument.TabIndex = 2;
            this.devgcInstrument.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.devgvInstrument});
            // 
            // devgvInstrument
            // 
            this.devgvInstrument.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ColInstrument,
            this.ColInstrumentUnit,
            this.ColInstrumentCount,
            this.ColInstrumentUnitSPrice,
            this.ColStateValueInstrument});
            this.devgvInstrument.GridControl = this.devgcInstrument;
            this.devgvInstrument.IndicatorWidth = 31;
            this.devgvInstrument.Name = "devgvInstrument";
            this.devgvInstrument.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.Click;
            this.devgvInstrument.OptionsCustomization.AllowColumnMoving = false;
            this.devgvInstrument.OptionsDetail.EnableMasterViewMode = false;
            this.devgvInstrument.OptionsFilter.AllowFilterEditor = false;
            this.devgvInstrument.OptionsMenu.EnableColumnMenu = false;
            this.devgvInstrument.OptionsMenu.EnableFooterMenu = false;
            this.devgvInstrument.OptionsMenu.EnableGroupPanelMenu = false;
            this.devgvInstrument.OptionsSelection.MultiSelect = true;
            this.devgvInstrument.OptionsView.ColumnAutoWidth = false;
            this.devgvInstrument.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.devgvInstrument.OptionsView.ShowGroupPanel = false;
            this.devgvInstrument.ShowCustomInFilterPopupList = false;
            this.devgvInstrument.ShowRowNo = true;
            this.devgvInstrument.UseCustomDraw = false;
            this.devgvInstrument.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.devgvInstrument_CellValueChanged);
            this.devgvInstrument.MouseDown += new System.Windows.Forms.MouseEventHandler(this.devgvInstrument_MouseDown);
            this.devgvInstrument.GotFocus += new System.EventHandler(this.devgvInstrument_GotFocus);
            // 
            // ColInstrument
            // 
            this.ColInstrument.Caption = "仪表";
            this.ColInstrument.FieldName = "EmName";
            this.ColInstrument.Name = "ColInstrument";
            this.ColInstrument.OptionsColumn.AllowEdit = false;
            this.ColInstrument.Visible = true;
            this.ColInstrument.VisibleIndex = 0;
            // 
            // ColInstrumentUnit
            // 
            this.ColInstrumentUnit.Caption = "单位";
            this.ColInstrumentUnit.FieldName = "MetricUnit";
            this.ColInstrumentUnit.Name = "ColInstrumentUnit";
            this.ColInstrumentUnit.OptionsColumn.AllowEdit = false;
            this.ColInstrumentUnit.Visible = true;
            this.ColInstrumentUnit.VisibleIndex = 1;
            // 
            // ColInstrumentCount
            // 
            this.ColInstrumentCount.Caption = "数量";
            this.ColInstrumentCount.FieldName = "RatiValue";
            this.ColInstrumentCount.Name = "ColInstrumentCount";
            this.ColInstrumentCount.Visible = true;
            this.ColInstrumentCount.VisibleIndex = 2;
            // 
            // ColInstrumentUnitSPrice
            // 
            this.ColInstrumentUnitSPrice.Caption = "单价";
            this.ColInstrumentUnitSPrice.FieldName = "EmPrice";
            this.ColInstrumentUnitSPrice.Name = "ColInstrumentUnitSPrice";
            this.ColInstrumentUnitSPrice.Visible = true;
            this.ColInstrumentUnitSPrice.VisibleIndex = 3;
            // 
            // ColStateValueInstrument
            // 
            this.ColStateValueInstrument.Caption = "StateValue";
            this.ColStateValueInstrument.FieldName = "StateValue";
            this.ColStateValueInstrument.Name = "ColStateValueInstrument";
            this.ColStateValueInstrument.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // pnlAssistant
            // 
            this.pnlAssistant.Controls.Add(this.dockPanel2_Container);
            this.pnlAssistant.Dock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.pnlAssistant.ID = new System.Guid("99b4fe47-db27-4996-aef1-e33ea4e3d533");
            this.pnlAssistant.Location = new System.Drawing.Point(217, 0);
            this.pnlAssistant.Name = "pnlAssistant";
            this.pnlAssistant.Options.ShowCloseButton = false;
            this.pnlAssistant.Size = new System.Drawing.Size(218, 218);
            this.pnlAssistant.Text = "快捷录入";
            // 
            // dockPanel2_Container
            // 
            this.dockPanel2_Container.Controls.Add(this.xutlAssistantInput);
            this.dockPanel2_Container.Location = new System.Drawing.Point(3, 25);
            this.dockPanel2_Container.Name = "dockPanel2_Container";
            this.dockPanel2_Container.Size = new System.Drawing.Size(212, 190);
            this.dockPanel2_Container.TabIndex = 0;
            // 
            // xutlAssistantInput
            // 
            this.xutlAssistantInput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xutlAssistantInput.InputText = "";
            this.xutlAssistantInput.Location = new System.Drawing.Point(0, 0);
            this.xutlAssistantInput.Name = "xutlAssistantInput";
            this.xutlAssistantInput.Size = new System.Drawing.Size(212, 190);
            this.xutlAssistantInput.TabIndex = 0;
            this.xutlAssistantInput.MouseDoubleClickItem += new ElnoTro.TBCommonControl.XUtlAssistantInput.AssistantInputMouseEventHandler(this.xutlAssistantInput_MouseDoubleClick);
            // 
            // cmiNewCatalog
            // 
            this.cmiNewCatalog.Caption = "新建库";
            this.cmiNewCatalog.Id = 13;
            this.cmiNewCatalog.Name = "cmiNewCatalog";
            this.cmiNewCatalog.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbiBtnNewCatalog_ItemClick);
            // 
            // cmiNew
            // 
            this.cmiNew.Caption = "新建";
            this.cmiNew.Id = 14;
            this.cmiNew.Name = "cmiNew";
            this.cmiNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbiNew_ItemClick);
            // 
            // cmiDelete
            // 
            this.cmiDelete.Caption = "删除";
            this.cmiDelete.Id = 15;
            this.cmiDelete.Name = "cmiDelete";
            this.cmiDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbiDel_ItemClick);
            // 
            // cmiRefresh
            // 
            this.cmiRefresh.Caption = "刷新";
            this.cmiRefresh.Id = 16;
            this.cmiRefresh.Name = "cmiRefresh";
            this.cmiRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbiRefresh_ItemClick);
            // 
            // cmiCopy
            // 
            this.cmiCopy.Caption = "复制";
            this.cmiCopy.Id = 17;
            this.cmiCopy.Name = "cmiCopy";
            this.cmiCopy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbiCopy_ItemClick);
            // 
            // cmiPaste
            // 
            this.cmiPaste.Caption = "粘贴";
            this.cmiPaste.Id = 18;
            this.cmiPaste.Name = "cmiPaste";
            this.cmiPaste.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbiPaste_ItemClick);
            // 
            // barButtonItem7
            // 
            this.barButtonItem7.Caption = "barButtonItem7";
            this.barButtonItem7.Id = 19;
            this.barButtonItem7.Name = "barButtonItem7";
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Items.AddRange(new object[] {
            "标准设置",
            "运营商甲",
            "运营商乙"});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // devgcRation
            // 
            this.devgcRation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.devgcRation.EmbeddedNavigator.Name = "";
            this.devgcRation.Location = new System.Drawing.Point(254, 26);
            this.devgcRation.MainView = this.devgvRation;
            this.devgcRation.Name = "devgcRation";
            this.devgcRation.Size = new System.Drawing.Size(435, 222);
            this.devgcRation.TabIndex = 5;
            this.devgcRation.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.devgvRation});
            // 
            // devgvRation
            // 
            this.devgvRation.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ColRationName,
            this.ColProName,
            this.ColPinYinCode,
            this.ColUnit,
            this.ColArt,
            this.ColNormal,
            this.ColRemark,
            this.ColTypeId,
            this.ColLayerID,
            this.ColStateValue});
            this.devgvRation.GridControl = this.devgcRation;
            this.devgvRation.IndicatorWidth = 31;
            this.devgvRation.Name = "devgvRation";
            this.devgvRation.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.Click;
            this.devgvRation.OptionsCustomization.AllowColumnMoving = false;
            this.devgvRation.OptionsCustomization.AllowFilter = false;
            this.devgvRation.OptionsDetail.EnableMasterViewMode = false;
            this.devgvRation.OptionsFilter.AllowFilterEditor = false;
            this.devgvRation.OptionsSelection.MultiSelect = true;
            this.devgvRation.OptionsView.ColumnAutoWidth = false;
            this.devgvRation.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.devgvRation.OptionsView.ShowGroupPanel = false;
            this.devgvRation.ShowCustomInFilterPopupList = false;
            this.devgvRation.ShowRowNo = true;
            this.devgvRation.UseCustomDraw = false;
            this.devgvRation.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.devgvRation_SelectionChanged);
            this.devgvRation.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.devgvRation_ValidatingEditor);
            this.devgvRation.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.devgvRation_CellValueChanged);
            this.devgvRation.KeyDown += new System.Windows.Forms.KeyEventHandler(this.devgvRation_KeyDown);
            this.devgvRation.MouseDown += new System.Windows.Forms.MouseEventHandler(this.devgvRation_MouseDown);
            // 
            // ColRationName
            // 
            this.ColRationName.Caption = "定额编号";
            this.ColRationName.FieldName = "RationID";
            this.ColRationName.Name = "ColRationName";
            this.ColRationName.Visible = true;
            this.ColRationName.VisibleIndex = 0;
            // 
            // ColProName
            // 
            this.ColProName.Caption = "项目名称";
            this.ColProName.FieldName = "I_Name";
            this.ColProName.Name = "ColProName";
            this.ColProName.Visible = true;
            this.ColProName.VisibleIndex = 1;
            // 
            // ColPinYinCode
            // 
            this.ColPinYinCode.Caption = "拼音码";
            this.ColPinYinCode.FieldName = "InputCode";
            this.ColPinYinCode.Name = "ColPinYinCode";
            this.ColPinYinCode.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // ColUnit
            // 
            this.ColUnit.Caption = "单位";
            this.ColUnit.FieldName = "MetricUnit";
            this.ColUnit.Name = "ColUnit";
            this.ColUnit.Visible = true;
            this.ColUnit.VisibleIndex = 2;
            // 
            // ColArt
            // 
            this.ColArt.Caption = "技工";
            this.ColArt.FieldName = "Artificer";
            this.ColArt.Name = "ColArt";
            this.ColArt.Visible = true;
            this.ColArt.VisibleIndex = 3;
            // 
            // ColNormal
            // 
            this.ColNormal.Caption = "普工";
            this.ColNormal.FieldName = "CommWorker";
            this.ColNormal.Name = "ColNormal";
            this.ColNormal.Visible = true;
            this.ColNormal.VisibleIndex = 4;
            // 
            // ColRemark
            // 
            this.ColRemark.Caption = "备注";
            this.ColRemark.FieldName = "Notes";
            this.ColRemark.Name = "ColRemark";
            this.ColRemark.Visible = true;
            this.ColRemark.VisibleIndex = 5;
            // 
            // ColTypeId
            // 
            this.ColTypeId.Caption = "TypeId";
            this.ColTypeId.FieldName = "TypeId";
            this.ColTypeId.Name = "ColTypeId";
            this.ColTypeId.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // ColLayerID
            // 
            this.ColLayerID.Caption = "LayerID";
            this.ColLayerID.FieldName = "LayerID";
            this.ColLayerID.Name = "ColLayerID";
            this.ColLayerID.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // ColStateValue
            // 
            this.ColStateValue.Caption = "StateValue";
            this.ColStateValue.FieldName = "StateValue";
            this.ColStateValue.Name = "ColStateValue";
            this.ColStateValue.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // cmuMain
            // 
            this.cmuMain.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.cmiNewCatalog),
            new DevExpress.XtraBars.LinkPersistInfo(this.cmiNew, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.cmiDelete),
            new DevExpress.XtraBars.LinkPersistInfo(this.cmiRefresh, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.cmiCopy, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.cmiPaste)});
            this.cmuMain.Manager = this.xbarMain;
            this.cmuMain.Name = "cmuMain";
            // 
            // XFrmRation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(689, 488);
            this.Controls.Add(this.devgcRation);
            this.Controls.Add(this.panelContainer1);
            this.Controls.Add(this.dockPanel1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "XFrmRation";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "定额管理";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.XFrmRation_Load);
            this.Shown += new System.EventHandler(this.XFrmRation_Shown);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.XFrmRation_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.XFrmRation_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.xbarMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xdockMain)).EndInit();
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitRation)).EndInit();
            this.splitRation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memBaseInfo.Properties)).EndInit();
            this.panelContainer1.ResumeLayout(false);
            this.devDockMain.ResumeLayout(false);
            this.pnlMaterial.ResumeLayout(false);
            this.dockPanel3_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.devgcMaterial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.devgvMaterial)).EndInit();
            this.pnlEngine.ResumeLayout(false);
            this.dockPanel4_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.devgcEngine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.devgvEngine)).EndInit();
            this.pnlInstrument.ResumeLayout(false);
            this.dockPanel5_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.devgcInstrument)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.devgvInstrument)).EndInit();
            this.pnlAssistant.ResumeLayout(false);
            this.dockPanel2_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.devgcRation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.devgvRation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmuMain)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraBars.BarManager xbarMain;
        private DevExpress.XtraBars.Bar tlbTools;
        private DevExpress.XtraBars.Bar tblStatus;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.Docking.DockManager xdockMain;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraBars.Docking.DockPanel pnlMaterial;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel3_Container;
        private DevExpress.XtraBars.Docking.DockPanel pnlEngine;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel4_Container;
        private DevExpress.XtraBars.Docking.DockPanel pnlInstrument;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel5_Container;
        private DevExpress.XtraGrid.GridControl devgcRation;
        private ElnoTro.TBCommonControl.TBGridView devgvRation;
        private DevExpress.XtraBars.Docking.DockPanel devDockMain;
        private System.Windows.Forms.TreeView tvwContent;
        private DevExpress.XtraGrid.Columns.GridColumn ColRationName;
        private DevExpress.XtraGrid.Columns.GridColumn ColProName;
        private DevExpress.XtraGrid.Columns.GridColumn ColPinYinCode;
        private DevExpress.XtraGrid.Columns.GridColumn ColUnit;
        private DevExpress.XtraGrid.Columns.GridColumn ColArt;
        private DevExpress.XtraGrid.Columns.GridColumn ColNormal;
        private DevExpress.XtraGrid.Columns.GridColumn ColRemark;
        private DevExpress.XtraGrid.GridControl devgcMaterial;
        private ElnoTro.TBCommonControl.TBGridView devgvMaterial;
        private DevExpress.XtraGrid.Columns.GridColumn ColMaterialName;
        private DevExpress.XtraGrid.Columns.GridColumn ColSpec;
        private DevExpress.XtraGrid.Columns.GridColumn ColUnits;
        private DevExpress.XtraGrid.Columns.GridColumn ColCount;
        private DevExpress.XtraGrid.GridControl devgcEngine;
        private ElnoTro.TBCommonControl.TBGridView devgvEngine;
        private DevExpress.XtraGrid.GridControl devgcInstrument;
        private ElnoTro.TBCommonControl.TBGridView devgvInstrument;
        private DevExpress.XtraGrid.Columns.GridColumn ColInstrument;
        private DevExpress.XtraGrid.Columns.GridColumn ColInstrumentUnit;
        private DevExpress.XtraGrid.Columns.GridColumn ColInstrumentCount;
        private DevExpress.XtraGrid.Columns.GridColumn ColInstrumentUnitSPrice;
        private DevExpress.XtraGrid.Columns.GridColumn ColEngine;
        private DevExpress.XtraGrid.Columns.GridColumn ColEngineUnit;
        private DevExpress.XtraGrid.Columns.GridColumn ColEngineCount;
        private DevExpress.XtraGrid.Columns.GridColumn ColSinglePrice;
        private DevExpress.XtraBars.BarButtonItem tbiSave;
        private DevExpress.XtraBars.BarButtonItem tbiExit;
        private DevExpress.XtraBars.BarButtonItem tbiNew;
        private DevExpress.XtraBars.BarButtonItem tbiDel;
        private DevExpress.XtraBars.BarButtonItem tbiCopy;
        private DevExpress.XtraBars.BarButtonItem tbiPaste;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraBars.BarButtonItem tbiRefresh;
        private DevExpress.XtraBars.BarButtonItem tbiBtnNewCatalog;
        private DevExpress.XtraBars.Docking.DockPanel pnlAssistant;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel2_Container;
        private DevExpress.XtraGrid.Columns.GridColumn ColTypeId;
        private DevExpress.XtraGrid.Columns.GridColumn ColLayerID;
        private DevExpress.XtraGrid.Columns.GridColumn ColStateValue;
        private ElnoTro.TBCommonControl.XUtlAssistantInput xutlAssistantInput;
        private DevExpress.XtraGrid.Columns.GridColumn ColStateValueMaterial;
        private DevExpress.XtraGrid.Columns.GridColumn ColStateValueMachine;
        private DevExpress.XtraGrid.Columns.GridColumn ColStateValueInstrument;
        private DevExpress.XtraBars.PopupMenu cmuMain;
        private DevExpress.XtraBars.BarButtonItem cmiNewCatalog;
        private DevExpress.XtraBars.BarButtonItem cmiNew;
        private DevExpress.XtraBars.BarButtonItem cmiDelete;
        private DevExpress.XtraBars.BarButtonItem cmiRefresh;
        private DevExpress.XtraBars.BarButtonItem cmiCopy;
        private DevExpress.XtraBars.BarButtonItem cmiPaste;
        private DevExpress.XtraBars.BarButtonItem barButtonItem7;
        private DevExpress.XtraEditors.SplitContainerControl splitRation;
        private DevExpress.XtraEditors.MemoEdit memBaseInfo;
        private DevExpress.XtraBars.Docking.DockPanel panelContainer1;
    }
}
