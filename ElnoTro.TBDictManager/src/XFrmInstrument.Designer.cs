namespace ElnoTro.TBDictManager
{
    partial class XFrmInstrument
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XFrmInstrument));
            this.bmInstrument = new DevExpress.XtraBars.BarManager(this.components);
            this.tlbTools = new DevExpress.XtraBars.Bar();
            this.tbiNew = new DevExpress.XtraBars.BarButtonItem();
            this.tbiDel = new DevExpress.XtraBars.BarButtonItem();
            this.tbiRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.tbiCopy = new DevExpress.XtraBars.BarButtonItem();
            this.tbiPaste = new DevExpress.XtraBars.BarButtonItem();
            this.tbiShowRation = new DevExpress.XtraBars.BarButtonItem();
            this.tbiSave = new DevExpress.XtraBars.BarButtonItem();
            this.tbiClose = new DevExpress.XtraBars.BarButtonItem();
            this.tlbStatus = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.devDockMain = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.pnlRation = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.devgcRation = new DevExpress.XtraGrid.GridControl();
            this.devgvRation = new ElnoTro.TBCommonControl.TBGridView();
            this.colRationNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProjectName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPym = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRationUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArtisan = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWorker = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bitCurRoom = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.cmiCopy = new DevExpress.XtraBars.BarButtonItem();
            this.cmiPaste = new DevExpress.XtraBars.BarButtonItem();
            this.cmiNew = new DevExpress.XtraBars.BarButtonItem();
            this.cmiDelete = new DevExpress.XtraBars.BarButtonItem();
            this.cmiRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.devgcInstrument = new DevExpress.XtraGrid.GridControl();
            this.devgvInstrument = new ElnoTro.TBCommonControl.TBGridView();
            this.colNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSpec = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNote = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repIComBoxUnit = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.menuGrid = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bmInstrument)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.devDockMain)).BeginInit();
            this.pnlRation.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.devgcRation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.devgvRation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.devgcInstrument)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.devgvInstrument)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repIComBoxUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.menuGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // bmInstrument
            // 
            this.bmInstrument.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.tlbTools,
            this.tlbStatus});
            this.bmInstrument.DockControls.Add(this.barDockControlTop);
            this.bmInstrument.DockControls.Add(this.barDockControlBottom);
            this.bmInstrument.DockControls.Add(this.barDockControlLeft);
            this.bmInstrument.DockControls.Add(this.barDockControlRight);
            this.bmInstrument.DockManager = this.devDockMain;
            this.bmInstrument.Form = this;
            this.bmInstrument.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.tbiNew,
            this.tbiDel,
            this.tbiCopy,
            this.tbiPaste,
            this.tbiSave,
            this.tbiRefresh,
            this.tbiShowRation,
            this.tbiClose,
            this.bitCurRoom,
            this.cmiCopy,
            this.cmiPaste,
            this.cmiNew,
            this.cmiDelete,
            this.cmiRefresh});
            this.bmInstrument.MaxItemId = 16;
            this.bmInstrument.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBox1});
            this.bmInstrument.StatusBar = this.tlbStatus;
            // 
            // tlbTools
            // 
            this.tlbTools.BarName = "Tools";
            this.tlbTools.DockCol = 0;
            this.tlbTools.DockRow = 0;
            this.tlbTools.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.tlbTools.FloatLocation = new System.Drawing.Point(228, 160);
            this.tlbTools.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.tbiNew),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbiDel),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbiRefresh),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbiCopy, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbiPaste),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbiShowRation, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbiSave, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbiClose)});
            this.tlbTools.OptionsBar.UseWholeRow = true;
            this.tlbTools.Text = "工具栏";
            // 
            // tbiNew
            // 
            this.tbiNew.Caption = "新建";
            this.tbiNew.Glyph = global::ElnoTro.TBDictManager.Properties.Resources.添加16;
            this.tbiNew.Hint = "新建";
            this.tbiNew.Id = 0;
            this.tbiNew.Name = "tbiNew";
            this.tbiNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbiNew_ItemClick);
            // 
            // tbiDel
            // 
            this.tbiDel.Caption = "删除";
            this.tbiDel.Glyph = ((System.Drawing.Image)(resources.GetObject("tbiDel.Glyph")));
            this.tbiDel.Hint = "删除";
            this.tbiDel.Id = 1;
            this.tbiDel.Name = "tbiDel";
            this.tbiDel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbiDel_ItemClick);
            // 
            // tbiRefresh
            // 
            this.tbiRefresh.Caption = "刷新";
            this.tbiRefresh.Glyph = global::ElnoTro.TBDictManager.Properties.Resources.刷新16;
            this.tbiRefresh.Hint = "刷新";
            this.tbiRefresh.Id = 5;
            this.tbiRefresh.Name = "tbiRefresh";
            this.tbiRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbiRefresh_ItemClick);
            // 
            // tbiCopy
            // 
            this.tbiCopy.Caption = "复制";
            this.tbiCopy.Glyph = ((System.Drawing.Image)(resources.GetObject("tbiCopy.Glyph")));
            this.tbiCopy.Hint = "复制";
            this.tbiCopy.Id = 2;
            this.tbiCopy.Name = "tbiCopy";
            this.tbiCopy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbiCopy_ItemClick);
            // 
            // tbiPaste
            // 
            this.tbiPaste.Caption = "粘贴";
            this.tbiPaste.Glyph = ((System.Drawing.Image)(resources.GetObject("tbiPaste.Glyph")));
            this.tbiPaste.Hint = "粘贴";
            this.tbiPaste.Id = 3;
            this.tbiPaste.Name = "tbiPaste";
            this.tbiPaste.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbiPaste_ItemClick);
            // 
            // tbiShowRation
            // 
            this.tbiShowRation.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.tbiShowRation.Caption = "关联定额";
            this.tbiShowRation.Down = true;
            this.tbiShowRation.Glyph = global::ElnoTro.TBDictManager.Properties.Resources.定额管理16;
            this.tbiShowRation.Hint = "关联定额";
            this.tbiShowRation.Id = 6;
            this.tbiShowRation.Name = "tbiShowRation";
            this.tbiShowRation.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbiShowRation_ItemClick);
            // 
            // tbiSave
            // 
            this.tbiSave.Caption = "保存";
            this.tbiSave.Glyph = ((System.Drawing.Image)(resources.GetObject("tbiSave.Glyph")));
            this.tbiSave.Hint = "保存";
            this.tbiSave.Id = 4;
            this.tbiSave.Name = "tbiSave";
            this.tbiSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbiSave_ItemClick);
            // 
            // tbiClose
            // 
            this.tbiClose.Caption = "退出";
            this.tbiClose.Glyph = ((System.Drawing.Image)(resources.GetObject("tbiClose.Glyph")));
            this.tbiClose.Hint = "退出";
            this.tbiClose.Id = 7;
            this.tbiClose.Name = "tbiClose";
            this.tbiClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbiClose_ItemClick);
            // 
            // tlbStatus
            // 
            this.tlbStatus.BarName = "Status";
            this.tlbStatus.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.tlbStatus.DockCol = 0;
            this.tlbStatus.DockRow = 0;
            this.tlbStatus.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.tlbStatus.OptionsBar.AllowQuickCustomization = false;
            this.tlbStatus.OptionsBar.DrawDragBorder = false;
            this.tlbStatus.OptionsBar.DrawSizeGrip = true;
            this.tlbStatus.OptionsBar.UseWholeRow = true;
            this.tlbStatus.Text = "状态栏";
            // 
            // devDockMain
            // 
            this.devDockMain.Form = this;
            this.devDockMain.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.pnlRation});
            this.devDockMain.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
            // 
            // pnlRation
            // 
            this.pnlRation.Controls.Add(this.dockPanel1_Container);
            this.pnlRation.Dock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.pnlRation.FloatVertical = true;
            this.pnlRation.ID = new System.Guid("a4d11e31-6b9d-4bf4-a8cc-d14b71b1bbe5");
            this.pnlRation.Location = new System.Drawing.Point(400, 26);
            this.pnlRation.Name = "pnlRation";
            this.pnlRation.Size = new System.Drawing.Size(286, 466);
            this.pnlRation.Text = "定额";
            this.pnlRation.ClosedPanel += new DevExpress.XtraBars.Docking.DockPanelEventHandler(this.pnlRation_ClosedPanel);
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.devgcRation);
            this.dockPanel1_Container.Location = new System.Drawing.Point(3, 25);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(280, 438);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // devgcRation
            // 
            this.devgcRation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.devgcRation.EmbeddedNavigator.Name = "";
            this.devgcRation.Location = new System.Drawing.Point(0, 0);
            this.devgcRation.MainView = this.devgvRation;
            this.devgcRation.Name = "devgcRation";
            this.devgcRation.Size = new System.Drawing.Size(280, 438);
            this.devgcRation.TabIndex = 5;
            this.devgcRation.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.devgvRation});
            // 
            // devgvRation
            // 
            this.devgvRation.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRationNo,
            this.colProjectName,
            this.colPym,
            this.colRationUnit,
            this.colArtisan,
            this.colWorker,
            this.colMark,
            this.colEmID});
            this.devgvRation.GridControl = this.devgcRation;
            this.devgvRation.IndicatorWidth = 31;
            this.devgvRation.Name = "devgvRation";
            this.devgvRation.OptionsBehavior.Editable = false;
            this.devgvRation.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.Click;
            this.devgvRation.OptionsDetail.EnableMasterViewMode = false;
            this.devgvRation.OptionsFilter.AllowFilterEditor = false;
            this.devgvRation.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.devgvRation.OptionsSelection.EnableAppearanceHideSelection = false;
            this.devgvRation.OptionsView.ColumnAutoWidth = false;
            this.devgvRation.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.devgvRation.OptionsView.ShowGroupPanel = false;
            this.devgvRation.ShowCustomInFilterPopupList = false;
            this.devgvRation.ShowRowNo = true;
            this.devgvRation.UseCustomDraw = false;
            // 
            // colRationNo
            // 
            this.colRationNo.Caption = "定额编号";
            this.colRationNo.Name = "colRationNo";
            this.colRationNo.Visible = true;
            this.colRationNo.VisibleIndex = 0;
            this.colRationNo.Width = 61;
            // 
            // colProjectName
            // 
            this.colProjectName.Caption = "项目名称";
            this.colProjectName.Name = "colProjectName";
            this.colProjectName.Visible = true;
            this.colProjectName.VisibleIndex = 1;
            this.colProjectName.Width = 133;
            // 
            // colPym
            // 
            this.colPym.Caption = "拼音码";
            this.colPym.Name = "colPym";
            // 
            // colRationUnit
            // 
            this.colRationUnit.Caption = "单位";
            this.colRationUnit.Name = "colRationUnit";
            this.colRationUnit.Visible = true;
            this.colRationUnit.VisibleIndex = 2;
            this.colRationUnit.Width = 49;
            // 
            // colArtisan
            // 
            this.colArtisan.Caption = "技工";
            this.colArtisan.Name = "colArtisan";
            this.colArtisan.Visible = true;
            this.colArtisan.VisibleIndex = 3;
            // 
            // colWorker
            // 
            this.colWorker.Caption = "普工";
            this.colWorker.Name = "colWorker";
            this.colWorker.Visible = true;
            this.colWorker.VisibleIndex = 4;
            // 
            // colMark
            // 
            this.colMark.Caption = "备注";
            this.colMark.Name = "colMark";
            this.colMark.Visible = true;
            this.colMark.VisibleIndex = 5;
            this.colMark.Width = 115;
            // 
            // colEmID
            // 
            this.colEmID.Caption = "ID";
            this.colEmID.Name = "colEmID";
            // 
            // bitCurRoom
            // 
            this.bitCurRoom.Caption = "当前库";
            this.bitCurRoom.Edit = this.repositoryItemComboBox1;
            this.bitCurRoom.Id = 8;
            this.bitCurRoom.Name = "bitCurRoom";
            this.bitCurRoom.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.Caption;
            this.bitCurRoom.Width = 120;
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // cmiCopy
            // 
            this.cmiCopy.Caption = "复制";
            this.cmiCopy.Id = 10;
            this.cmiCopy.Name = "cmiCopy";
            this.cmiCopy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbiCopy_ItemClick);
            // 
            // cmiPaste
            // 
            this.cmiPaste.Caption = "粘贴";
            this.cmiPaste.Id = 11;
            this.cmiPaste.Name = "cmiPaste";
            this.cmiPaste.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbiPaste_ItemClick);
            // 
            // cmiNew
            // 
            this.cmiNew.Caption = "新建";
            this.cmiNew.Id = 13;
            this.cmiNew.Name = "cmiNew";
            this.cmiNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbiNew_ItemClick);
            // 
            // cmiDelete
            // 
            this.cmiDelete.Caption = "删除";
            this.cmiDelete.Id = 14;
            this.cmiDelete.Name = "cmiDelete";
            this.cmiDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbiDel_ItemClick);
            // 
            // cmiRefresh
            // 
            this.cmiRefresh.Caption = "刷新";
            this.cmiRefresh.Id = 15;
            this.cmiRefresh.Name = "cmiRefresh";
            this.cmiRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbiRefresh_ItemClick);
            // 
            // devgcInstrument
            // 
            this.devgcInstrument.Dock = System.Windows.Forms.DockStyle.Fill;
            this.devgcInstrument.EmbeddedNavigator.Name = "";
            this.devgcInstrument.Location = new System.Drawing.Point(0, 26);
            this.devgcInstrument.MainView = this.devgvInstrument;
            this.devgcInstrument.Name = "devgcInstrument";
            this.devgcInstrument.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repIComBoxUnit});
            this.devgcInstrument.Size = new System.Drawing.Size(400, 466);
            this.devgcInstrument.TabIndex = 4;
            this.devgcInstrument.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.devgvInstrument});
            // 
            // devgvInstrument
            // 
            this.devgvInstrument.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNumber,
            this.colName,
            this.colSpec,
            this.colPrice,
            this.colNote});
            this.devgvInstrument.GridControl = this.devgcInstrument;
            this.devgvInstrument.IndicatorWidth = 31;
            this.devgvInstrument.Name = "devgvInstrument";
            this.devgvInstrument.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.Click;
            this.devgvInstrument.OptionsDetail.EnableMasterViewMode = false;
            this.devgvInstrument.OptionsFilter.AllowFilterEditor = false;
            this.devgvInstrument.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.devgvInstrument.OptionsSelection.EnableAppearanceHideSelection = false;
            this.devgvInstrument.OptionsSelection.MultiSelect = true;
            this.devgvInstrument.OptionsView.ColumnAutoWidth = false;
            this.devgvInstrument.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.devgvInstrument.OptionsView.ShowGroupPanel = false;
            this.devgvInstrument.ShowCustomInFilterPopupList = false;
            this.devgvInstrument.ShowRowNo = true;
            this.devgvInstrument.UseCustomDraw = false;
            this.devgvInstrument.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.devgvInstrument_FocusedRowChanged);
            this.devgvInstrument.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.devgvInstrument_CellValueChanged);
            this.devgvInstrument.MouseDown += new System.Windows.Forms.MouseEventHandler(this.devgvInstrument_MouseDown);
            // 
            // colNumber
            // 
            this.colNumber.Caption = "编号";
            this.colNumber.FieldName = "CateNo2";
            this.colNumber.Name = "colNumber";
            this.colNumber.Visible = true;
            this.colNumber.VisibleIndex = 0;
            this.colNumber.Width = 66;
            // 
            // colName
            // 
            this.colName.Caption = "名称";
            this.colName.FieldName = "EmName";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 1;
            this.colName.Width = 106;
            // 
            // colSpec
            // 
            this.colSpec.Caption = "规格(型号)";
            this.colSpec.FieldName = "Standard";
            this.colSpec.Name = "colSpec";
            this.colSpec.Visible = true;
            this.colSpec.VisibleIndex = 2;
            this.colSpec.Width = 83;
            // 
            // colPrice
            // 
            this.colPrice.Caption = "台班单价(元)";
            this.colPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPrice.FieldName = "EmPrice";
            this.colPrice.Name = "colPrice";
            this.colPrice.Visible = true;
            this.colPrice.VisibleIndex = 3;
            this.colPrice.Width = 108;
            // 
            // colNote
            // 
            this.colNote.Caption = "备注";
            this.colNote.FieldName = "Notes";
            this.colNote.Name = "colNote";
            this.colNote.Visible = true;
            this.colNote.VisibleIndex = 4;
            this.colNote.Width = 149;
            // 
            // repIComBoxUnit
            // 
            this.repIComBoxUnit.AutoHeight = false;
            this.repIComBoxUnit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repIComBoxUnit.Name = "repIComBoxUnit";
            // 
            // menuGrid
            // 
            this.menuGrid.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.cmiNew),
            new DevExpress.XtraBars.LinkPersistInfo(this.cmiDelete),
            new DevExpress.XtraBars.LinkPersistInfo(this.cmiCopy, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.cmiPaste),
            new DevExpress.XtraBars.LinkPersistInfo(this.cmiRefresh, true)});
            this.menuGrid.Manager = this.bmInstrument;
            this.menuGrid.Name = "menuGrid";
            // 
            // XFrmInstrument
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(686, 514);
            this.Controls.Add(this.devgcInstrument);
            this.Controls.Add(this.pnlRation);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "XFrmInstrument";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "仪表管理";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.XFrmInstrument_Load);
            this.Shown += new System.EventHandler(this.XFrmInstrument_Shown);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.XFrmInstrument_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.XFrmInstrument_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.bmInstrument)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.devDockMain)).EndInit();
            this.pnlRation.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.devgcRation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.devgvRation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.devgcInstrument)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.devgvInstrument)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repIComBoxUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.menuGrid)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraBars.BarManager bmInstrument;
        private DevExpress.XtraBars.Bar tlbTools;
        private DevExpress.XtraBars.Bar tlbStatus;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraGrid.GridControl devgcInstrument;
        private ElnoTro.TBCommonControl.TBGridView devgvInstrument;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colSpec;
        private DevExpress.XtraGrid.Columns.GridColumn colNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colNote;
        private DevExpress.XtraBars.BarButtonItem tbiNew;
        private DevExpress.XtraBars.BarButtonItem tbiDel;
        private DevExpress.XtraBars.BarButtonItem tbiCopy;
        private DevExpress.XtraBars.BarButtonItem tbiPaste;
        private DevExpress.XtraBars.BarButtonItem tbiSave;
        private DevExpress.XtraBars.BarButtonItem tbiRefresh;
        private DevExpress.XtraBars.BarButtonItem tbiShowRation;
        private DevExpress.XtraBars.BarButtonItem tbiClose;
        private DevExpress.XtraBars.BarEditItem bitCurRoom;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraBars.PopupMenu menuGrid;
        private DevExpress.XtraBars.BarButtonItem cmiCopy;
        private DevExpress.XtraBars.BarButtonItem cmiPaste;
        private DevExpress.XtraBars.Docking.DockManager devDockMain;
        private DevExpress.XtraBars.Docking.DockPanel pnlRation;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraGrid.GridControl devgcRation;
        private ElnoTro.TBCommonControl.TBGridView devgvRation;
        private DevExpress.XtraGrid.Columns.GridColumn colRationNo;
        private DevExpress.XtraGrid.Columns.GridColumn colProjectName;
        private DevExpress.XtraGrid.Columns.GridColumn colPym;
        private DevExpress.XtraGrid.Columns.GridColumn colRationUnit;
        private DevExpress.XtraGrid.Columns.GridColumn colArtisan;
        private DevExpress.XtraGrid.Columns.GridColumn colWorker;
        private DevExpress.XtraGrid.Columns.GridColumn colMark;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repIComBoxUnit;
        private DevExpress.XtraGrid.Columns.GridColumn colEmID;
        private DevExpress.XtraBars.BarButtonItem cmiNew;
        private DevExpress.XtraBars.BarButtonItem cmiDelete;
        private DevExpress.XtraBars.BarButtonItem cmiRefresh;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice;


    }
}
