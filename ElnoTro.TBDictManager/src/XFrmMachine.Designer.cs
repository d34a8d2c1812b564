namespace ElnoTro.TBDictManager
{
    partial class XFrmMachine
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XFrmMachine));
            this.barMangeMachine = new DevExpress.XtraBars.BarManager(this.components);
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
            this.tbiCurRoom = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.cmiCopy = new DevExpress.XtraBars.BarButtonItem();
            this.cmiPaste = new DevExpress.XtraBars.BarButtonItem();
            this.cmiNewMashine = new DevExpress.XtraBars.BarButtonItem();
            this.cmiRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.cmiDelete = new DevExpress.XtraBars.BarButtonItem();
            this.devgcMachine = new DevExpress.XtraGrid.GridControl();
            this.devgvMachine = new ElnoTro.TBCommonControl.TBGridView();
            this.colNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSpec = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNote = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repICmbBoxUnit = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.cmuMachine = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.barMangeMachine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.devDockMain)).BeginInit();
            this.pnlRation.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.devgcRation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.devgvRation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.devgcMachine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.devgvMachine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repICmbBoxUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmuMachine)).BeginInit();
            this.SuspendLayout();
            // 
            // barMangeMachine
            // 
            this.barMangeMachine.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.tlbTools,
            this.tlbStatus});
            this.barMangeMachine.DockControls.Add(this.barDockControlTop);
            this.barMangeMachine.DockControls.Add(this.barDockControlBottom);
            this.barMangeMachine.DockControls.Add(this.barDockControlLeft);
            this.barMangeMachine.DockControls.Add(this.barDockControlRight);
            this.barMangeMachine.DockManager = this.devDockMain;
            this.barMangeMachine.Form = this;
            this.barMangeMachine.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.tbiNew,
            this.tbiDel,
            this.tbiRefresh,
            this.tbiClose,
            this.tbiShowRation,
            this.tbiCopy,
            this.tbiPaste,
            this.tbiCurRoom,
            this.tbiSave,
            this.cmiCopy,
            this.cmiPaste,
            this.cmiNewMashine,
            this.cmiRefresh,
            this.cmiDelete});
            this.barMangeMachine.MaxItemId = 16;
            this.barMangeMachine.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBox1});
            this.barMangeMachine.StatusBar = this.tlbStatus;
            // 
            // tlbTools
            // 
            this.tlbTools.BarName = "Tools";
            this.tlbTools.DockCol = 0;
            this.tlbTools.DockRow = 0;
            this.tlbTools.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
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
            this.tbiRefresh.Id = 2;
            this.tbiRefresh.Name = "tbiRefresh";
            this.tbiRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbiRefresh_ItemClick);
            // 
            // tbiCopy
            // 
            this.tbiCopy.Caption = "复制";
            this.tbiCopy.Glyph = ((System.Drawing.Image)(resources.GetObject("tbiCopy.Glyph")));
            this.tbiCopy.Hint = "复制";
            this.tbiCopy.Id = 5;
            this.tbiCopy.Name = "tbiCopy";
            this.tbiCopy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbiCopy_ItemClick);
            // 
            // tbiPaste
            // 
            this.tbiPaste.Caption = "粘贴";
            this.tbiPaste.Glyph = ((System.Drawing.Image)(resources.GetObject("tbiPaste.Glyph")));
            this.tbiPaste.Hint = "粘贴";
            this.tbiPaste.Id = 6;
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
            this.tbiShowRation.Id = 4;
            this.tbiShowRation.Name = "tbiShowRation";
            this.tbiShowRation.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbiShowRation_ItemClick);
            // 
            // tbiSave
            // 
            this.tbiSave.Caption = "保存";
            this.tbiSave.Glyph = ((System.Drawing.Image)(resources.GetObject("tbiSave.Glyph")));
            this.tbiSave.Hint = "保存";
            this.tbiSave.Id = 9;
            this.tbiSave.Name = "tbiSave";
            this.tbiSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbiSave_ItemClick);
            // 
            // tbiClose
            // 
            this.tbiClose.Caption = "退出";
            this.tbiClose.Glyph = ((System.Drawing.Image)(resources.GetObject("tbiClose.Glyph")));
            this.tbiClose.Hint = "退出";
            this.tbiClose.Id = 3;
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
            this.pnlRation.ID = new System.Guid("55b2c127-833f-40dc-ba9a-12a35ce7157d");
            this.pnlRation.Location = new System.Drawing.Point(385, 26);
            this.pnlRation.Name = "pnlRation";
            this.pnlRation.Size = new System.Drawing.Size(291, 459);
            this.pnlRation.Text = "定额";
            this.pnlRation.ClosedPanel += new DevExpress.XtraBars.Docking.DockPanelEventHandler(this.pnlRation_ClosedPanel);
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.devgcRation);
            this.dockPanel1_Container.Location = new System.Drawing.Point(3, 25);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(285, 431);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // devgcRation
            // 
            this.devgcRation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.devgcRation.EmbeddedNavigator.Name = "";
            this.devgcRation.Location = new System.Drawing.Point(0, 0);
            this.devgcRation.MainView = this.devgvRation;
            this.devgcRation.Name = "devgcRation";
            this.devgcRation.Size = new System.Drawing.Size(285, 431);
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
            // tbiCurRoom
            // 
            this.tbiCurRoom.Caption = "当前库";
            this.tbiCurRoom.Edit = this.repositoryItemComboBox1;
            this.tbiCurRoom.Id = 7;
            this.tbiCurRoom.Name = "tbiCurRoom";
            this.tbiCurRoom.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.Caption;
            this.tbiCurRoom.Width = 120;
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
            // cmiNewMashine
            // 
            this.cmiNewMashine.Caption = "新建";
            this.cmiNewMashine.Id = 13;
            this.cmiNewMashine.Name = "cmiNewMashine";
            this.cmiNewMashine.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbiNew_ItemClick);
            // 
            // cmiRefresh
            // 
            this.cmiRefresh.Caption = "刷新";
            this.cmiRefresh.Id = 14;
            this.cmiRefresh.Name = "cmiRefresh";
            this.cmiRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbiRefresh_ItemClick);
            // 
            // cmiDelete
            // 
            this.cmiDelete.Caption = "删除";
            this.cmiDelete.Id = 15;
            this.cmiDelete.Name = "cmiDelete";
            this.cmiDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbiDel_ItemClick);
            // 
            // devgcMachine
            // 
            this.devgcMachine.Dock = System.Windows.Forms.DockStyle.Fill;
            this.devgcMachine.EmbeddedNavigator.Name = "";
            this.devgcMachine.Location = new System.Drawing.Point(0, 26);
            this.devgcMachine.MainView = this.devgvMachine;
            this.devgcMachine.Name = "devgcMachine";
            this.devgcMachine.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repICmbBoxUnit});
            this.devgcMachine.Size = new System.Drawing.Size(385, 459);
            this.devgcMachine.TabIndex = 4;
            this.devgcMachine.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.devgvMachine});
            // 
            // devgvMachine
            // 
            this.devgvMachine.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNumber,
            this.colName,
            this.colSpec,
            this.colUnit,
            this.colNote});
            this.devgvMachine.GridControl = this.devgcMachine;
            this.devgvMachine.IndicatorWidth = 31;
            this.devgvMachine.Name = "devgvMachine";
            this.devgvMachine.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.Click;
            this.devgvMachine.OptionsDetail.EnableMasterViewMode = false;
            this.devgvMachine.OptionsFilter.AllowFilterEditor = false;
            this.devgvMachine.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.devgvMachine.OptionsSelection.EnableAppearanceHideSelection = false;
            this.devgvMachine.OptionsSelection.MultiSelect = true;
            this.devgvMachine.OptionsView.ColumnAutoWidth = false;
            this.devgvMachine.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.devgvMachine.OptionsView.ShowGroupPanel = false;
            this.devgvMachine.ShowCustomInFilterPopupList = false;
            this.devgvMachine.ShowRowNo = true;
            this.devgvMachine.UseCustomDraw = false;
            this.devgvMachine.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.devgvMachine_FocusedRowChanged);
            this.devgvMachine.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.devgvMachine_CellValueChanged);
            this.devgvMachine.MouseUp += new System.Windows.Forms.MouseEventHandler(this.devgvMachine_MouseUp);
            // 
            // colNumber
            // 
            this.colNumber.Caption = "编号";
            this.colNumber.FieldName = "CateNo2";
            this.colNumber.Name = "colNumber";
            this.colNumber.Visible = true;
            this.colNumber.VisibleIndex = 0;
            // 
            // colName
            // 
            this.colName.Caption = "名称";
            this.colName.FieldName = "EmName";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 1;
            this.colName.Width = 118;
            // 
            // colSpec
            // 
            this.colSpec.Caption = "规格(型号)";
            this.colSpec.FieldName = "Standard";
            this.colSpec.Name = "colSpec";
            this.colSpec.Visible = true;
            this.colSpec.VisibleIndex = 2;
            // 
            // colUnit
            // 
            this.colUnit.Caption = "台班单价(元)";
            this.colUnit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colUnit.FieldName = "EmPrice";
            this.colUnit.Name = "colUnit";
            this.colUnit.Visible = true;
            this.colUnit.VisibleIndex = 3;
            this.colUnit.Width = 114;
            // 
            // colNote
            // 
            this.colNote.Caption = "备注";
            this.colNote.FieldName = "Notes";
            this.colNote.Name = "colNote";
            this.colNote.Visible = true;
            this.colNote.VisibleIndex = 4;
            this.colNote.Width = 132;
            // 
            // repICmbBoxUnit
            // 
            this.repICmbBoxUnit.AutoHeight = false;
            this.repICmbBoxUnit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repICmbBoxUnit.Name = "repICmbBoxUnit";
            // 
            // cmuMachine
            // 
            this.cmuMachine.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.cmiNewMashine),
            new DevExpress.XtraBars.LinkPersistInfo(this.cmiCopy, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.cmiPaste),
            new DevExpress.XtraBars.LinkPersistInfo(this.cmiDelete, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.cmiRefresh)});
            this.cmuMachine.Manager = this.barMangeMachine;
            this.cmuMachine.Name = "cmuMachine";
            // 
            // XFrmMachine
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(676, 507);
            this.Controls.Add(this.devgcMachine);
            this.Controls.Add(this.pnlRation);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "XFrmMachine";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "机械管理";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.XFrmMachine_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.XFrmMachine_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.barMangeMachine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.devDockMain)).EndInit();
            this.pnlRation.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.devgcRation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.devgvRation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.devgcMachine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.devgvMachine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repICmbBoxUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmuMachine)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraBars.BarManager barMangeMachine;
        private DevExpress.XtraBars.Bar tlbTools;
        private DevExpress.XtraBars.Bar tlbStatus;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraGrid.GridControl devgcMachine;
        private TBCommonControl.TBGridView devgvMachine;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colSpec;
        private DevExpress.XtraGrid.Columns.GridColumn colUnit;
        private DevExpress.XtraGrid.Columns.GridColumn colNote;
        private DevExpress.XtraBars.BarButtonItem tbiNew;
        private DevExpress.XtraBars.BarButtonItem tbiDel;
        private DevExpress.XtraBars.BarButtonItem tbiRefresh;
        private DevExpress.XtraBars.BarButtonItem tbiClose;
        private DevExpress.XtraBars.BarButtonItem tbiShowRation;
        private DevExpress.XtraBars.BarButtonItem tbiCopy;
        private DevExpress.XtraBars.BarButtonItem tbiPaste;
        private DevExpress.XtraBars.BarEditItem tbiCurRoom;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraBars.BarButtonItem tbiSave;
        private DevExpress.XtraBars.BarButtonItem cmiCopy;
        private DevExpress.XtraBars.BarButtonItem cmiPaste;
        private DevExpress.XtraBars.PopupMenu cmuMachine;
        private DevExpress.XtraBars.Docking.DockManager devDockMain;
        private DevExpress.XtraBars.Docking.DockPanel pnlRation;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraGrid.GridControl devgcRation;
        private TBCommonControl.TBGridView devgvRation;
        private DevExpress.XtraGrid.Columns.GridColumn colRationNo;
        private DevExpress.XtraGrid.Columns.GridColumn colProjectName;
        private DevExpress.XtraGrid.Columns.GridColumn colPym;
        private DevExpress.XtraGrid.Columns.GridColumn colRationUnit;
        private DevExpress.XtraGrid.Columns.GridColumn colArtisan;
        private DevExpress.XtraGrid.Columns.GridColumn colWorker;
        private DevExpress.XtraGrid.Columns.GridColumn colMark;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repICmbBoxUnit;
        private DevExpress.XtraGrid.Columns.GridColumn colEmID;
        private DevExpress.XtraBars.BarButtonItem cmiNewMashine;
        private DevExpress.XtraBars.BarButtonItem cmiRefresh;
        private DevExpress.XtraBars.BarButtonItem cmiDelete;
        private DevExpress.XtraGrid.Columns.GridColumn colNumber;
    }
}
