namespace ElnoTro
{
    partial class XFrmMain : TBCommonControl.ImeRibbonForm
    {
	    #region 自动生成
	
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XFrmMain));
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem8 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem9 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem10 = new DevExpress.Utils.ToolTipTitleItem();
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.cmnMain = new DevExpress.XtraBars.Ribbon.ApplicationMenu(this.components);
            this.tbiSubNew = new DevExpress.XtraBars.BarSubItem();
            this.tbiBtnNewBlank = new DevExpress.XtraBars.BarButtonItem();
            this.tbiBtnNewFrom = new DevExpress.XtraBars.BarButtonItem();
            this.tbiBtnOpen = new DevExpress.XtraBars.BarButtonItem();
            this.pccAppMenu = new DevExpress.XtraBars.PopupControlContainer(this.components);
            this.pcAppMenuFileLabels = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.tbiBtnSave = new DevExpress.XtraBars.BarButtonItem();
            this.tbiBtnSaveas = new DevExpress.XtraBars.BarButtonItem();
            this.barSubPrint = new DevExpress.XtraBars.BarSubItem();
            this.tbiBtnRepSetting = new DevExpress.XtraBars.BarButtonItem();
            this.tbiBtnPreview = new DevExpress.XtraBars.BarButtonItem();
            this.tbiBtnPrint = new DevExpress.XtraBars.BarButtonItem();
            this.tbiBtnQuickPrint = new DevExpress.XtraBars.BarButtonItem();
            this.tbiBtnBatchPrint = new DevExpress.XtraBars.BarButtonItem();
            this.tbiBtnClose = new DevExpress.XtraBars.BarButtonItem();
            this.tbiBtnExit = new DevExpress.XtraBars.BarButtonItem();
            this.ximgList16 = new DevExpress.Utils.ImageCollection(this.components);
            this.tbiBtnEquipment = new DevExpress.XtraBars.BarButtonItem();
            this.tbiBtnMaterial = new DevExpress.XtraBars.BarButtonItem();
            this.tbiBtnMachine = new DevExpress.XtraBars.BarButtonItem();
            this.tbiBtnInstrument = new DevExpress.XtraBars.BarButtonItem();
            this.tbiBtnRation = new DevExpress.XtraBars.BarButtonItem();
            this.tbiBtnUser = new DevExpress.XtraBars.BarButtonItem();
            this.tbiBtnClient = new DevExpress.XtraBars.BarButtonItem();
            this.tbiBtnUnit = new DevExpress.XtraBars.BarButtonItem();
            this.tbiBtnUnitCharge = new DevExpress.XtraBars.BarButtonItem();
            this.tbiBtnCharge = new DevExpress.XtraBars.BarButtonItem();
            this.tbiBtnImport = new DevExpress.XtraBars.BarButtonItem();
            this.tbiBtnExport = new DevExpress.XtraBars.BarButtonItem();
            this.tbiBtnUpdate = new DevExpress.XtraBars.BarButtonItem();
            this.tbiBtnRelogin = new DevExpress.XtraBars.BarButtonItem();
            this.tbiBtnChangePass = new DevExpress.XtraBars.BarButtonItem();
            this.sttiInfo = new DevExpress.XtraBars.BarStaticItem();
            this.tbiBtnNew = new DevExpress.XtraBars.BarButtonItem();
            this.tbiBtnTotal = new DevExpress.XtraBars.BarButtonItem();
            this.tbiBtnTotalBudget = new DevExpress.XtraBars.BarButtonItem();
            this.tbiBtnLock = new DevExpress.XtraBars.BarButtonItem();
            this.tbiNewFromRemote = new DevExpress.XtraBars.BarButtonItem();
            this.tbiNewFromBudget = new DevExpress.XtraBars.BarButtonItem();
            this.tbiBtnUpload = new DevExpress.XtraBars.BarButtonItem();
            this.tbiBtnDownload = new DevExpress.XtraBars.BarButtonItem();
            this.tbiDeleteRemote = new DevExpress.XtraBars.BarButtonItem();
            this.tbiBtnRateSetting = new DevExpress.XtraBars.BarButtonItem();
            this.tbiBtnOpenRemote = new DevExpress.XtraBars.BarButtonItem();
            this.tbiBtnAdd = new DevExpress.XtraBars.BarButtonItem();
            this.tbiBtnDelete = new DevExpress.XtraBars.BarButtonItem();
            this.tbiBtnFeeSetting = new DevExpress.XtraBars.BarButtonItem();
            this.tbiBtnLogin = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem21 = new DevExpress.XtraBars.BarButtonItem();
            this.tbiBtnCopy = new DevExpress.XtraBars.BarButtonItem();
            this.tbiBtnPaste = new DevExpress.XtraBars.BarButtonItem();
            this.tbiChkShowTitle = new DevExpress.XtraBars.BarCheckItem();
            this.tbiChkShowServer = new DevExpress.XtraBars.BarCheckItem();
            this.tbiChkShowSearch = new DevExpress.XtraBars.BarCheckItem();
            this.tbiChkShowCollect = new DevExpress.XtraBars.BarCheckItem();
            this.tbiBtnAddTotal = new DevExpress.XtraBars.BarButtonItem();
            this.tbiBtnBudgetInfo = new DevExpress.XtraBars.BarButtonItem();
            this.tbiChkShowFee = new DevExpress.XtraBars.BarCheckItem();
            this.tbiChkShowRation = new DevExpress.XtraBars.BarCheckItem();
            this.tbiBtnContent = new DevExpress.XtraBars.BarButtonItem();
            this.tbiBtnIndex = new DevExpress.XtraBars.BarButtonItem();
            this.tbiBtnAbout = new DevExpress.XtraBars.BarButtonItem();
            this.tbiBtnCopyCut = new DevExpress.XtraBars.BarButtonItem();
            this.rgbiSkins = new DevExpress.XtraBars.RibbonGalleryBarItem();
            this.tbiBtnLayoutDefault = new DevExpress.XtraBars.BarButtonItem();
            this.tbiBtnExportHtml = new DevExpress.XtraBars.BarButtonItem();
            this.tbiBtnExportPDF = new DevExpress.XtraBars.BarButtonItem();
            this.tbiChkShowInput = new DevExpress.XtraBars.BarCheckItem();
            this.tbiChkShowManDay = new DevExpress.XtraBars.BarCheckItem();
            this.tbiChkShowMaterial = new DevExpress.XtraBars.BarCheckItem();
            this.tbiChkShowMachien = new DevExpress.XtraBars.BarCheckItem();
            this.tbiChkShowInstrument = new DevExpress.XtraBars.BarCheckItem();
            this.tbiBtnPreviewCurPage = new DevExpress.XtraBars.BarButtonItem();
            this.tbiBtnPrintCurPage = new DevExpress.XtraBars.BarButtonItem();
            this.tbiBtnQuickPrintCurPage = new DevExpress.XtraBars.BarButtonItem();
            this.sttiNorviNia = new DevExpress.XtraBars.BarStaticItem();
            this.tbiChkSaveOnChangeTable = new DevExpress.XtraBars.BarCheckItem();
            this.tbiBtnSaveDropDown = new DevExpress.XtraBars.BarButtonItem();
            this.cmuSaveDropDown = new DevExpress.XtraBars.PopupMenu(this.components);
            this.tbiBtnExportXls = new DevExpress.XtraBars.BarButtonItem();
            this.tbiBtnSaveRemote = new DevExpress.XtraBars.BarButtonItem();
            this.tbiMnuAddSummary = new DevExpress.XtraBars.BarSubItem();
            this.tbiBtnAddLocalSummary = new DevExpress.XtraBars.BarButtonItem();
            this.tbiBtnAddRemoteSummary = new DevExpress.XtraBars.BarButtonItem();
            this.tbiBtnAddSummary = new DevExpress.XtraBars.BarButtonItem();
            this.tbiBtnRemoveSummary = new DevExpress.XtraBars.BarButtonItem();
            this.tbiBtnRefreshSummary = new DevExpress.XtraBars.BarButtonItem();
            this.tbiBtnUndo = new DevExpress.XtraBars.BarButtonItem();
            this.tbiBtnRedo = new DevExpress.XtraBars.BarButtonItem();
            this.tbiChkAutoSave = new DevExpress.XtraBars.BarCheckItem();
            this.ximgList32 = new DevExpress.Utils.ImageCollection(this.components);
            this.rbpgBegin = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup14 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup15 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribGroupEdit = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup22 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup7 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup23 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup16 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rbpgView = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup10 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup6 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup19 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup20 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rbpgRemoteSource = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup8 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup21 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup5 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rbpgLocalDict = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup17 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rbpgRemoteDict = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup11 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup9 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup13 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rbpgHelp = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup18 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemComboBox3 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemMemoExEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.stbMain = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.barManagerMain = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.xdockMain = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.hideContainerRight = new DevExpress.XtraBars.Docking.AutoHideContainer();
            this.panelContainer1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.pnlRemote = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.devgcResourceTree = new DevExpress.XtraGrid.GridControl();
            this.devgvResourceTree = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colYear = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSpecialty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCompany = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreator = new DevExpress.XtraGrid.Columns.GridColumn();
            this.devgcResourceBudget = new DevExpress.XtraGrid.GridControl();
            this.devgvResourceBudget = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colBudgetName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBudgetNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBudgetYear = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBudgetSpecial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBudgetCommuCate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBudgetCreator = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlSearch = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel2_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.layoutCtlSearch = new DevExpress.XtraLayout.LayoutControl();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.devgcSearchResult = new DevExpress.XtraGrid.GridControl();
            this.devgvSearchResult = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSearchBudgetName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSearchSpecialty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSearchCompany = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSearchCreator = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSearchDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtBudgetName = new DevExpress.XtraEditors.TextEdit();
            this.dptEndDate = new DevExpress.XtraEditors.DateEdit();
            this.dtpStartDate = new DevExpress.XtraEditors.DateEdit();
            this.txtCreator = new DevExpress.XtraEditors.TextEdit();
            this.cboCompany = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboSpecialty = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutGroupMore = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.cmiOpen = new DevExpress.XtraBars.BarButtonItem();
            this.cmiDelete = new DevExpress.XtraBars.BarButtonItem();
            this.cmiRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.cmiAddToTotal = new DevExpress.XtraBars.BarButtonItem();
            this.cmiNew = new DevExpress.XtraBars.BarSubItem();
            this.cmiNewBlank = new DevExpress.XtraBars.BarButtonItem();
            this.cmiNewOrigion = new DevExpress.XtraBars.BarButtonItem();
            this.cmiSearchOpen = new DevExpress.XtraBars.BarButtonItem();
            this.cmiSearchDelete = new DevExpress.XtraBars.BarButtonItem();
            this.cmiSearchTotall = new DevExpress.XtraBars.BarButtonItem();
            this.clientPanel = new DevExpress.XtraEditors.PanelControl();
            this.xtctlMain = new DevExpress.XtraTab.XtraTabControl();
            this.xtbpgTable1 = new DevExpress.XtraTab.XtraTabPage();
            this.xutlTable1 = new ElnoTro.TBTables.XUtlTable1();
            this.xtbpgSummary = new DevExpress.XtraTab.XtraTabPage();
            this.xutlSummary = new ElnoTro.TBTables.XUtlTableSummary();
            this.xtbpgTable2 = new DevExpress.XtraTab.XtraTabPage();
            this.xutlTable2 = new ElnoTro.TBTables.XUtlTable2();
            this.xtbpgTable3A = new DevExpress.XtraTab.XtraTabPage();
            this.xutlTable3A = new ElnoTro.TBTables.XUtlTable3A();
            this.xtbpgTable3B = new DevExpress.XtraTab.XtraTabPage();
            this.xutlTable3B = new ElnoTro.TBTables.XUtlTable3B();
            this.xtbpgTable3C = new DevExpress.XtraTab.XtraTabPage();
            this.xutlTable3C = new ElnoTro.TBTables.XUtlTable3B();
            this.xtbpgTable4A = new DevExpress.XtraTab.XtraTabPage();
            this.xutlTable4A = new ElnoTro.TBTables.XUtlTable4Base();
            this.xtbpgTable4B = new DevExpress.XtraTab.XtraTabPage();
            this.xutlTable4B = new ElnoTro.TBTables.XUtlTable4Base();
            this.xtbpgTable5A = new DevExpress.XtraTab.XtraTabPage();
            this.xutlTable5A = new ElnoTro.TBTables.XUtlTable2();
            this.xtbpgTable5B = new DevExpress.XtraTab.XtraTabPage();
            this.xutlTable5B = new ElnoTro.TBTables.XUtlTable2();
            this.pnlLayoutCaption = new System.Windows.Forms.TableLayoutPanel();
            this.lblTitle = new DevExpress.XtraEditors.LabelControl();
            this.lblProject = new DevExpress.XtraEditors.LabelControl();
            this.lblSignleProject = new DevExpress.XtraEditors.LabelControl();
            this.lblCountry = new DevExpress.XtraEditors.LabelControl();
            this.lblCompany = new DevExpress.XtraEditors.LabelControl();
            this.lblTableNo = new DevExpress.XtraEditors.LabelControl();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup8 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControl7 = new DevExpress.XtraLayout.LayoutControl();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem36 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem37 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem38 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem26 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem27 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem28 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem29 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem39 = new DevExpress.XtraLayout.LayoutControlItem();
            this.imgResourceTree = new System.Windows.Forms.ImageList(this.components);
            this.cmuSerResource = new DevExpress.XtraBars.PopupMenu(this.components);
            this.cmuSearchResult = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.cmnMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pccAppMenu)).BeginInit();
            this.pccAppMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcAppMenuFileLabels)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ximgList16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmuSaveDropDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ximgList32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xdockMain)).BeginInit();
            this.hideContainerRight.SuspendLayout();
            this.panelContainer1.SuspendLayout();
            this.pnlRemote.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.devgcResourceTree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.devgvResourceTree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.devgcResourceBudget)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.devgvResourceBudget)).BeginInit();
            this.pnlSearch.SuspendLayout();
            this.dockPanel2_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutCtlSearch)).BeginInit();
            this.layoutCtlSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.devgcSearchResult)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.devgvSearchResult)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBudgetName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dptEndDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dptEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpStartDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreator.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCompany.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSpecialty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupMore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientPanel)).BeginInit();
            this.clientPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtctlMain)).BeginInit();
            this.xtctlMain.SuspendLayout();
            this.xtbpgTable1.SuspendLayout();
            this.xtbpgSummary.SuspendLayout();
            this.xtbpgTable2.SuspendLayout();
            this.xtbpgTable3A.SuspendLayout();
            this.xtbpgTable3B.SuspendLayout();
            this.xtbpgTable3C.SuspendLayout();
            this.xtbpgTable4A.SuspendLayout();
            this.xtbpgTable4B.SuspendLayout();
            this.xtbpgTable5A.SuspendLayout();
            this.xtbpgTable5B.SuspendLayout();
            this.pnlLayoutCaption.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl7)).BeginInit();
            this.layoutControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmuSerResource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmuSearchResult)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ApplicationButtonDropDownControl = this.cmnMain;
            this.ribbon.ApplicationButtonKeyTip = "";
            this.ribbon.ApplicationIcon = global::ElnoTro.Properties.Resources.Ribbon;
            this.ribbon.AutoSizeItems = true;
            this.ribbon.Categories.AddRange(new DevExpress.XtraBars.BarManagerCategory[] {
            new DevExpress.XtraBars.BarManagerCategory("概预算编制", new System.Guid("4d4599cf-6d88-4d75-bc99-0b4ee1f82c9d")),
            new DevExpress.XtraBars.BarManagerCategory("视图", new System.Guid("f1692b86-15b1-4b36-a90f-888cbb4a261f")),
            new DevExpress.XtraBars.BarManagerCategory("打印", new System.Guid("c0790f39-466f-495b-a4e3-b319e2c776ec")),
            new DevExpress.XtraBars.BarManagerCategory("基础库维护", new System.Guid("523ca04b-3e4e-4d1d-ad55-1aae78564e7a")),
            new DevExpress.XtraBars.BarManagerCategory("工具栏", new System.Guid("2d1bbf6b-e3b6-4b91-9c80-99267ceacbf0"))});
            this.ribbon.Images = this.ximgList16;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.tbiBtnEquipment,
            this.tbiBtnMaterial,
            this.tbiBtnMachine,
            this.tbiBtnInstrument,
            this.tbiBtnRation,
            this.tbiBtnUser,
            this.tbiBtnClient,
            this.tbiBtnUnit,
            this.tbiBtnUnitCharge,
            this.tbiBtnCharge,
            this.tbiBtnImport,
            this.tbiBtnExport,
            this.tbiBtnUpdate,
            this.tbiBtnRelogin,
            this.tbiBtnChangePass,
            this.sttiInfo,
            this.tbiBtnNew,
            this.tbiBtnOpen,
            this.tbiBtnClose,
            this.tbiBtnSave,
            this.tbiBtnSaveas,
            this.tbiBtnPrint,
            this.tbiBtnPreview,
            this.tbiBtnTotal,
            this.tbiBtnTotalBudget,
            this.tbiBtnLock,
            this.tbiBtnNewFrom,
            this.tbiNewFromRemote,
            this.tbiNewFromBudget,
            this.tbiBtnUpload,
            this.tbiBtnDownload,
            this.tbiDeleteRemote,
            this.tbiBtnRateSetting,
            this.tbiBtnOpenRemote,
            this.tbiBtnAdd,
            this.tbiBtnDelete,
            this.tbiBtnFeeSetting,
            this.tbiBtnLogin,
            this.barSubPrint,
            this.barButtonItem21,
            this.tbiBtnNewBlank,
            this.tbiSubNew,
            this.tbiBtnCopy,
            this.tbiBtnPaste,
            this.tbiChkShowTitle,
            this.tbiChkShowServer,
            this.tbiChkShowSearch,
            this.tbiChkShowCollect,
            this.tbiBtnAddTotal,
            this.tbiBtnRepSetting,
            this.tbiBtnExit,
            this.tbiBtnBudgetInfo,
            this.tbiChkShowFee,
            this.tbiChkShowRation,
            this.tbiBtnQuickPrint,
            this.tbiBtnContent,
            this.tbiBtnIndex,
            this.tbiBtnAbout,
            this.tbiBtnCopyCut,
            this.tbiBtnBatchPrint,
            this.rgbiSkins,
            this.tbiBtnLayoutDefault,
            this.tbiBtnExportHtml,
            this.tbiBtnExportPDF,
            this.tbiChkShowInput,
            this.tbiChkShowManDay,
            this.tbiChkShowMaterial,
            this.tbiChkShowMachien,
            this.tbiChkShowInstrument,
            this.tbiBtnPreviewCurPage,
            this.tbiBtnPrintCurPage,
            this.tbiBtnQuickPrintCurPage,
            this.sttiNorviNia,
            this.tbiChkSaveOnChangeTable,
            this.tbiBtnSaveDropDown,
            this.tbiBtnExportXls,
            this.tbiBtnSaveRemote,
            this.tbiMnuAddSummary,
            this.tbiBtnAddLocalSummary,
            this.tbiBtnAddSummary,
            this.tbiBtnAddRemoteSummary,
            this.tbiBtnRemoveSummary,
            this.tbiBtnRefreshSummary,
            this.tbiBtnUndo,
            this.tbiBtnRedo,
            this.tbiChkAutoSave});
            this.ribbon.LargeImages = this.ximgList32;
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 123;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.rbpgBegin,
            this.ribbonPage2,
            this.rbpgView,
            this.rbpgRemoteSource,
            this.rbpgLocalDict,
            this.rbpgRemoteDict,
            this.rbpgHelp});
            this.ribbon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemLookUpEdit1,
            this.repositoryItemComboBox1,
            this.repositoryItemComboBox2,
            this.repositoryItemComboBox3,
            this.repositoryItemMemoExEdit1,
            this.repositoryItemMemoEdit1,
            this.repositoryItemCheckEdit2,
            this.repositoryItemCheckEdit3});
            this.ribbon.SelectedPage = this.rbpgBegin;
            this.ribbon.ShowToolbarCustomizeItem = false;
            this.ribbon.Size = new System.Drawing.Size(854, 147);
            this.ribbon.StatusBar = this.ribbonStatusBar1;
            this.ribbon.Toolbar.ItemLinks.Add(this.tbiBtnNewBlank);
            this.ribbon.Toolbar.ItemLinks.Add(this.tbiBtnOpen, "O");
            this.ribbon.Toolbar.ItemLinks.Add(this.tbiBtnSave, "S");
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            this.ribbon.SelectedPageChanged += new System.EventHandler(this.ribbon_SelectedPageChanged);
            // 
            // cmnMain
            // 
            this.cmnMain.BottomPaneControlContainer = null;
            this.cmnMain.ItemLinks.Add(this.tbiSubNew, "新");
            this.cmnMain.ItemLinks.Add(this.tbiBtnOpen, "打开");
            this.cmnMain.ItemLinks.Add(this.tbiBtnSave, "保");
            this.cmnMain.ItemLinks.Add(this.tbiBtnSaveas, "另");
            this.cmnMain.ItemLinks.Add(this.barSubPrint, "打印");
            this.cmnMain.ItemLinks.Add(this.tbiBtnClose, true);
            this.cmnMain.ItemLinks.Add(this.tbiBtnExit, "退");
            this.cmnMain.Name = "cmnMain";
            this.cmnMain.Ribbon = this.ribbon;
            this.cmnMain.RightPaneControlContainer = this.pccAppMenu;
            this.cmnMain.RightPaneWidth = 240;
            this.cmnMain.ShowRightPane = true;
            // 
            // tbiSubNew
            // 
            this.tbiSubNew.Caption = "新建";
            this.tbiSubNew.CategoryGuid = new System.Guid("f1692b86-15b1-4b36-a90f-888cbb4a261f");
            this.tbiSubNew.Glyph = global::ElnoTro.Properties.Resources.新建16;
            this.tbiSubNew.Id = 61;
            this.tbiSubNew.LargeGlyph = global::ElnoTro.Properties.Resources.新建;
            this.tbiSubNew.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.tbiBtnNewBlank),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbiBtnNewFrom)});
            this.tbiSubNew.Name = "tbiSubNew";
            // 
            // tbiBtnNewBlank
            // 
            this.tbiBtnNewBlank.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.tbiBtnNewBlank.Caption = "空白概预算";
            this.tbiBtnNewBlank.Description = "填写基本信息,新建一个全新的概预算";
            this.tbiBtnNewBlank.Glyph = global::ElnoTro.Properties.Resources.空白概预算16;
            this.tbiBtnNewBlank.Id = 60;
            this.tbiBtnNewBlank.LargeGlyph = global::ElnoTro.Properties.Resources.空白概预算;
            this.tbiBtnNewBlank.Name = "tbiBtnNewBlank";
            toolTipTitleItem1.Text = "新建空概预算";
            superToolTip1.Items.Add(toolTipTitleItem1);
            this.tbiBtnNewBlank.SuperTip = superToolTip1;
            this.tbiBtnNewBlank.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbiBtnNewBlank_ItemClick);
            // 
            // tbiBtnNewFrom
            // 
            this.tbiBtnNewFrom.Caption = "由现有文件";
            this.tbiBtnNewFrom.Description = "选择现有概预算文件,根据该文件生成新概预算";
            this.tbiBtnNewFrom.Glyph = ((System.Drawing.Image)(resources.GetObject("tbiBtnNewFrom.Glyph")));
            this.tbiBtnNewFrom.Id = 28;
            this.tbiBtnNewFrom.LargeGlyph = global::ElnoTro.Properties.Resources.新建;
            this.tbiBtnNewFrom.Name = "tbiBtnNewFrom";
            toolTipTitleItem2.Text = "由现有文件新建概预算";
            superToolTip2.Items.Add(toolTipTitleItem2);
            this.tbiBtnNewFrom.SuperTip = superToolTip2;
            this.tbiBtnNewFrom.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbiBtnNewFrom_ItemClick);
            // 
            // tbiBtnOpen
            // 
            this.tbiBtnOpen.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.tbiBtnOpen.Caption = "打开";
            this.tbiBtnOpen.CategoryGuid = new System.Guid("2d1bbf6b-e3b6-4b91-9c80-99267ceacbf0");
            this.tbiBtnOpen.DropDownControl = this.pccAppMenu;
            this.tbiBtnOpen.Glyph = ((System.Drawing.Image)(resources.GetObject("tbiBtnOpen.Glyph")));
            this.tbiBtnOpen.Id = 19;
            this.tbiBtnOpen.LargeGlyph = global::ElnoTro.Properties.Resources.打开;
            this.tbiBtnOpen.Name = "tbiBtnOpen";
            toolTipTitleItem3.Text = "打开概预算";
            superToolTip3.Items.Add(toolTipTitleItem3);
            this.tbiBtnOpen.SuperTip = superToolTip3;
            this.tbiBtnOpen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbiBtnOpen_ItemClick);
            // 
            // pccAppMenu
            // 
            this.pccAppMenu.AutoSize = true;
            this.pccAppMenu.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pccAppMenu.Controls.Add(this.pcAppMenuFileLabels);
            this.pccAppMenu.Controls.Add(this.labelControl1);
            this.pccAppMenu.Controls.Add(this.panelControl1);
            this.pccAppMenu.Location = new System.Drawing.Point(167, 108);
            this.pccAppMenu.Name = "pccAppMenu";
            this.pccAppMenu.Size = new System.Drawing.Size(188, 108);
            this.pccAppMenu.TabIndex = 4;
            this.pccAppMenu.Visible = false;
            // 
            // pcAppMenuFileLabels
            // 
            this.pcAppMenuFileLabels.AutoSize = true;
            this.pcAppMenuFileLabels.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcAppMenuFileLabels.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcAppMenuFileLabels.Location = new System.Drawing.Point(12, 20);
            this.pcAppMenuFileLabels.Name = "pcAppMenuFileLabels";
            this.pcAppMenuFileLabels.Size = new System.Drawing.Size(176, 88);
            this.pcAppMenuFileLabels.TabIndex = 2;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl1.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            this.labelControl1.LineVisible = true;
            this.labelControl1.Location = new System.Drawing.Point(12, 0);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(176, 20);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "最近使用";
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(12, 108);
            this.panelControl1.TabIndex = 1;
            // 
            // tbiBtnSave
            // 
            this.tbiBtnSave.Caption = "保存";
            this.tbiBtnSave.CategoryGuid = new System.Guid("2d1bbf6b-e3b6-4b91-9c80-99267ceacbf0");
            this.tbiBtnSave.Glyph = ((System.Drawing.Image)(resources.GetObject("tbiBtnSave.Glyph")));
            this.tbiBtnSave.Id = 21;
            this.tbiBtnSave.LargeGlyph = global::ElnoTro.Properties.Resources.保存;
            this.tbiBtnSave.Name = "tbiBtnSave";
            toolTipTitleItem4.Text = "保存概预算";
            superToolTip4.Items.Add(toolTipTitleItem4);
            this.tbiBtnSave.SuperTip = superToolTip4;
            this.tbiBtnSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbiBtnSave_ItemClick);
            // 
            // tbiBtnSaveas
            // 
            this.tbiBtnSaveas.Caption = "另存为";
            this.tbiBtnSaveas.CategoryGuid = new System.Guid("2d1bbf6b-e3b6-4b91-9c80-99267ceacbf0");
            this.tbiBtnSaveas.Glyph = global::ElnoTro.Properties.Resources.另存为16;
            this.tbiBtnSaveas.Id = 22;
            this.tbiBtnSaveas.LargeGlyph = global::ElnoTro.Properties.Resources.另存为;
            this.tbiBtnSaveas.Name = "tbiBtnSaveas";
            toolTipTitleItem5.Text = "另存为";
            superToolTip5.Items.Add(toolTipTitleItem5);
            this.tbiBtnSaveas.SuperTip = superToolTip5;
            this.tbiBtnSaveas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbiBtnSaveas_ItemClick);
            // 
            // barSubPrint
            // 
            this.barSubPrint.Caption = "打印";
            this.barSubPrint.CategoryGuid = new System.Guid("c0790f39-466f-495b-a4e3-b319e2c776ec");
            this.barSubPrint.Glyph = global::ElnoTro.Properties.Resources.打印;
            this.barSubPrint.Id = 58;
            this.barSubPrint.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.tbiBtnRepSetting),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbiBtnPreview),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbiBtnPrint),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbiBtnQuickPrint),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbiBtnBatchPrint)});
            this.barSubPrint.Name = "barSubPrint";
            // 
            // tbiBtnRepSetting
            // 
            this.tbiBtnRepSetting.Caption = "报表设置";
            this.tbiBtnRepSetting.CategoryGuid = new System.Guid("c0790f39-466f-495b-a4e3-b319e2c776ec");
            this.tbiBtnRepSetting.Description = "设置默认情况下打印的表格";
            this.tbiBtnRepSetting.Glyph = global::ElnoTro.Properties.Resources.打印报表16;
            this.tbiBtnRepSetting.Id = 70;
            this.tbiBtnRepSetting.LargeGlyph = global::ElnoTro.Properties.Resources.打印报表;
            this.tbiBtnRepSetting.Name = "tbiBtnRepSetting";
            toolTipTitleItem6.Text = "打印报表设置";
            superToolTip6.Items.Add(toolTipTitleItem6);
            this.tbiBtnRepSetting.SuperTip = superToolTip6;
            this.tbiBtnRepSetting.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbiBtnRepSetting_ItemClick);
            // 
            // tbiBtnPreview
            // 
            this.tbiBtnPreview.Caption = "预览";
            this.tbiBtnPreview.CategoryGuid = new System.Guid("2d1bbf6b-e3b6-4b91-9c80-99267ceacbf0");
            this.tbiBtnPreview.Description = "打印前预览并更改设置";
            this.tbiBtnPreview.Glyph = global::ElnoTro.Properties.Resources.预览16;
            this.tbiBtnPreview.Id = 24;
            this.tbiBtnPreview.LargeGlyph = global::ElnoTro.Properties.Resources.预览;
            this.tbiBtnPreview.Name = "tbiBtnPreview";
            toolTipTitleItem7.Text = "打印预览";
            superToolTip7.Items.Add(toolTipTitleItem7);
            this.tbiBtnPreview.SuperTip = superToolTip7;
            this.tbiBtnPreview.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbiBtnPreview_ItemClick);
            // 
            // tbiBtnPrint
            // 
            this.tbiBtnPrint.Caption = "打印";
            this.tbiBtnPrint.CategoryGuid = new System.Guid("2d1bbf6b-e3b6-4b91-9c80-99267ceacbf0");
            this.tbiBtnPrint.Description = "打印前选择打印机,打印份数,及其他打印选项";
            this.tbiBtnPrint.Glyph = ((System.Drawing.Image)(resources.GetObject("tbiBtnPrint.Glyph")));
            this.tbiBtnPrint.Id = 23;
            this.tbiBtnPrint.LargeGlyph = global::ElnoTro.Properties.Resources.打印;
            this.tbiBtnPrint.Name = "tbiBtnPrint";
            toolTipTitleItem8.Text = "打印";
            superToolTip8.Items.Add(toolTipTitleItem8);
            this.tbiBtnPrint.SuperTip = superToolTip8;
            this.tbiBtnPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbiBtnPrint_ItemClick);
            // 
            // tbiBtnQuickPrint
            // 
            this.tbiBtnQuickPrint.Caption = "快速打印";
            this.tbiBtnQuickPrint.Description = "不做更改,直接将默认打印的表格发送到默认打印机";
            this.tbiBtnQuickPrint.Glyph = global::ElnoTro.Properties.Resources.快速打印16;
            this.tbiBtnQuickPrint.Hint = "快速打印";
            this.tbiBtnQuickPrint.Id = 86;
            this.tbiBtnQuickPrint.LargeGlyph = global::ElnoTro.Properties.Resources.快速打印;
            this.tbiBtnQuickPrint.Name = "tbiBtnQuickPrint";
            this.tbiBtnQuickPrint.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.tbiBtnQuickPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbiBtnQuickPrint_ItemClick);
            // 
            // tbiBtnBatchPrint
            // 
            this.tbiBtnBatchPrint.Caption = "批量打印";
            this.tbiBtnBatchPrint.Description = "选择多个概预算文件进行打印";
            this.tbiBtnBatchPrint.Glyph = global::ElnoTro.Properties.Resources.批量打印16;
            this.tbiBtnBatchPrint.Hint = "批量打印";
            this.tbiBtnBatchPrint.Id = 91;
            this.tbiBtnBatchPrint.LargeGlyph = global::ElnoTro.Properties.Resources.批量打印;
            this.tbiBtnBatchPrint.Name = "tbiBtnBatchPrint";
            this.tbiBtnBatchPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbiBtnBatchPrint_ItemClick);
            // 
            // tbiBtnClose
            // 
            this.tbiBtnClose.Caption = "关闭";
            this.tbiBtnClose.CategoryGuid = new System.Guid("2d1bbf6b-e3b6-4b91-9c80-99267ceacbf0");
            this.tbiBtnClose.Glyph = global::ElnoTro.Properties.Resources.关闭16;
            this.tbiBtnClose.Hint = "关闭";
            this.tbiBtnClose.Id = 20;
            this.tbiBtnClose.LargeGlyph = global::ElnoTro.Properties.Resources.关闭;
            this.tbiBtnClose.Name = "tbiBtnClose";
            this.tbiBtnClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbiBtnClose_ItemClick);
            // 
            // tbiBtnExit
            // 
            this.tbiBtnExit.Caption = "退出";
            this.tbiBtnExit.Glyph = global::ElnoTro.Properties.Resources.退出16;
            this.tbiBtnExit.Hint = "退出";
            this.tbiBtnExit.Id = 72;
            this.tbiBtnExit.LargeGlyph = global::ElnoTro.Properties.Resources.退出32;
            this.tbiBtnExit.Name = "tbiBtnExit";
            this.tbiBtnExit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbiBtnExit_ItemClick);
            // 
            // ximgList16
            // 
            this.ximgList16.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ximgList16.ImageStream")));
            this.ximgList16.TransparentColor = System.Drawing.Color.White;
            // 
            // tbiBtnEquipment
            // 
            this.tbiBtnEquipment.Caption = "设备库";
            this.tbiBtnEquipment.CategoryGuid = new System.Guid("523ca04b-3e4e-4d1d-ad55-1aae78564e7a");
            this.tbiBtnEquipment.Glyph = ((System.Drawing.Image)(resources.GetObject("tbiBtnEquipment.Glyph")));
            this.tbiBtnEquipment.Id = 0;
            this.tbiBtnEquipment.LargeGlyph = global::ElnoTro.Properties.Resources.设备管理;
            this.tbiBtnEquipment.Name = "tbiBtnEquipment";
            toolTipTitleItem9.Text = "查看和维护设备库";
            superToolTip9.Items.Add(toolTipTitleItem9);
            this.tbiBtnEquipment.SuperTip = superToolTip9;
            this.tbiBtnEquipment.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbiBtnEquipment_ItemClick);
            // 
            // tbiBtnMaterial
            // 
            this.tbiBtnMaterial.Caption = "材料库";
            this.tbiBtnMaterial.CategoryGuid = new System.Guid("523ca04b-3e4e-4d1d-ad55-1aae78564e7a");
            this.tbiBtnMaterial.Glyph = global::ElnoTro.Properties.Resources.材料管理16;
            this.tbiBtnMaterial.Id = 1;
            this.tbiBtnMaterial.LargeGlyph = global::ElnoTro.Properties.Resources.材料管理;
            this.tbiBtnMaterial.Name = "tbiBtnMaterial";
            toolTipTitleItem10.Text = "查看和维护材料库";
            superToolTip10.Items.Add(toolTipTitleItem10);
            this.tbiBtnMaterial.SuperTip = superToolTip10;
            this.tbiBtnMaterial.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbiBtnMaterial_ItemClick);
            // 
            // tbiBtnMachine
            // 
            this.tbiBtnMachine.Caption = "机械定额";
            this.tbiBtnMachine.CategoryGuid = new System.Guid("523ca04b-3e4e-4d1d-ad55-1aae78564e7a");
            this.tbiBtnMachine.Glyph = ((System.Drawing.Image)(resources.GetObject("tbiBtnMachine.Glyph")));
            this.tbiBtnMachine.Id = 2;
            this.tbiBtnMachine.LargeGlyph = global::ElnoTro.Properties.Resources.机械管理;
            this.tbiBtnMachine.Name = "tbiBtnMachine";
            this.InitializeComponentPart2();
	        this.InitializeComponentPart3();
	        this.InitializeComponentPart4();
	        this.InitializeComponentPart5();
        }
	    #endregion
    }
}
