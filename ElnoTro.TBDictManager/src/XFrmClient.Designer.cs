namespace ElnoTro.TBDictManager
{
    partial class XFrmClient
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XFrmClient));
            this.devBarMain = new DevExpress.XtraBars.BarManager(this.components);
            this.tlbTools = new DevExpress.XtraBars.Bar();
            this.tbiBtnAdd = new DevExpress.XtraBars.BarButtonItem();
            this.tbiBtnDel = new DevExpress.XtraBars.BarButtonItem();
            this.tbiBtnRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.tbiBtnSave = new DevExpress.XtraBars.BarButtonItem();
            this.tbiBtnExit = new DevExpress.XtraBars.BarButtonItem();
            this.tlbStatus = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.tbiBtnCopy = new DevExpress.XtraBars.BarButtonItem();
            this.tbiBtnPaste = new DevExpress.XtraBars.BarButtonItem();
            this.splitConControlMain = new DevExpress.XtraEditors.SplitContainerControl();
            this.devgcGroup = new DevExpress.XtraGrid.GridControl();
            this.devgvGroup = new ElnoTro.TBCommonControl.TBGridView();
            this.ColGroupFName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColGroupSName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColNotes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.devgcCompany = new DevExpress.XtraGrid.GridControl();
            this.devgvCompany = new ElnoTro.TBCommonControl.TBGridView();
            this.ColCompanyName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColIncSName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColGroupID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repILkEditGroup = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.ColIncPY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.devpopupMenuMain = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.devBarMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitConControlMain)).BeginInit();
            this.splitConControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.devgcGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.devgvGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.devgcCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.devgvCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repILkEditGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.devpopupMenuMain)).BeginInit();
            this.SuspendLayout();
            // 
            // devBarMain
            // 
            this.devBarMain.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.tlbTools,
            this.tlbStatus});
            this.devBarMain.DockControls.Add(this.barDockControlTop);
            this.devBarMain.DockControls.Add(this.barDockControlBottom);
            this.devBarMain.DockControls.Add(this.barDockControlLeft);
            this.devBarMain.DockControls.Add(this.barDockControlRight);
            this.devBarMain.Form = this;
            this.devBarMain.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.tbiBtnAdd,
            this.tbiBtnDel,
            this.tbiBtnRefresh,
            this.tbiBtnSave,
            this.tbiBtnExit,
            this.tbiBtnCopy,
            this.tbiBtnPaste});
            this.devBarMain.MaxItemId = 13;
            this.devBarMain.StatusBar = this.tlbStatus;
            // 
            // tlbTools
            // 
            this.tlbTools.BarName = "Tools";
            this.tlbTools.DockCol = 0;
            this.tlbTools.DockRow = 0;
            this.tlbTools.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.tlbTools.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.tbiBtnAdd, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbiBtnDel),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbiBtnRefresh),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbiBtnSave, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbiBtnExit)});
            this.tlbTools.OptionsBar.UseWholeRow = true;
            this.tlbTools.Text = "工具栏";
            // 
            // tbiBtnAdd
            // 
            this.tbiBtnAdd.Caption = "新建";
            this.tbiBtnAdd.Glyph = global::ElnoTro.TBDictManager.Properties.Resources.添加16;
            this.tbiBtnAdd.Hint = "新建";
            this.tbiBtnAdd.Id = 1;
            this.tbiBtnAdd.Name = "tbiBtnAdd";
            this.tbiBtnAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbiBtnAdd_ItemClick);
            // 
            // tbiBtnDel
            // 
            this.tbiBtnDel.Caption = "删除";
            this.tbiBtnDel.Glyph = ((System.Drawing.Image)(resources.GetObject("tbiBtnDel.Glyph")));
            this.tbiBtnDel.Hint = "删除";
            this.tbiBtnDel.Id = 3;
            this.tbiBtnDel.Name = "tbiBtnDel";
            this.tbiBtnDel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbiBtnDel_ItemClick);
            // 
            // tbiBtnRefresh
            // 
            this.tbiBtnRefresh.Caption = "刷新";
            this.tbiBtnRefresh.Glyph = global::ElnoTro.TBDictManager.Properties.Resources.刷新16;
            this.tbiBtnRefresh.Hint = "刷新";
            this.tbiBtnRefresh.Id = 5;
            this.tbiBtnRefresh.Name = "tbiBtnRefresh";
            this.tbiBtnRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbiBtnRefresh_ItemClick);
            // 
            // tbiBtnSave
            // 
            this.tbiBtnSave.Caption = "保存";
            this.tbiBtnSave.Glyph = ((System.Drawing.Image)(resources.GetObject("tbiBtnSave.Glyph")));
            this.tbiBtnSave.Hint = "保存";
            this.tbiBtnSave.Id = 6;
            this.tbiBtnSave.Name = "tbiBtnSave";
            this.tbiBtnSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbiBtnSave_ItemClick);
            // 
            // tbiBtnExit
            // 
            this.tbiBtnExit.Caption = "退出";
            this.tbiBtnExit.Glyph = ((System.Drawing.Image)(resources.GetObject("tbiBtnExit.Glyph")));
            this.tbiBtnExit.Hint = "退出";
            this.tbiBtnExit.Id = 7;
            this.tbiBtnExit.Name = "tbiBtnExit";
            this.tbiBtnExit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbiBtnExit_ItemClick);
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
            // tbiBtnCopy
            // 
            this.tbiBtnCopy.Id = 11;
            this.tbiBtnCopy.Name = "tbiBtnCopy";
            // 
            // tbiBtnPaste
            // 
            this.tbiBtnPaste.Id = 12;
            this.tbiBtnPaste.Name = "tbiBtnPaste";
            // 
            // splitConControlMain
            // 
            this.splitConControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitConControlMain.Location = new System.Drawing.Point(0, 26);
            this.splitConControlMain.Name = "splitConControlMain";
            // 
            // splitConControlMain.Panel1
            // 
            this.splitConControlMain.Panel1.Controls.Add(this.devgcGroup);
            this.splitConControlMain.Panel1.Text = "Panel1";
            // 
            // splitConControlMain.Panel2
            // 
            this.splitConControlMain.Panel2.Controls.Add(this.devgcCompany);
            this.splitConControlMain.Panel2.Text = "Panel2";
            this.splitConControlMain.Size = new System.Drawing.Size(809, 440);
            this.splitConControlMain.SplitterPosition = 318;
            this.splitConControlMain.TabIndex = 4;
            this.splitConControlMain.Text = "splitContainerControl1";
            // 
            // devgcGroup
            // 
            this.devgcGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.devgcGroup.EmbeddedNavigator.Name = "";
            this.devgcGroup.Location = new System.Drawing.Point(0, 0);
            this.devgcGroup.MainView = this.devgvGroup;
            this.devgcGroup.Name = "devgcGroup";
            this.devgcGroup.Size = new System.Drawing.Size(314, 436);
            this.devgcGroup.TabIndex = 0;
            this.devgcGroup.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.devgvGroup});
            // 
            // devgvGroup
            // 
            this.devgvGroup.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ColGroupFName,
            this.ColGroupSName,
            this.ColNotes});
            this.devgvGroup.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.devgvGroup.GridControl = this.devgcGroup;
            this.devgvGroup.IndicatorWidth = 31;
            this.devgvGroup.Name = "devgvGroup";
            this.devgvGroup.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.Click;
            this.devgvGroup.OptionsCustomization.AllowColumnMoving = false;
            this.devgvGroup.OptionsCustomization.AllowFilter = false;
            this.devgvGroup.OptionsCustomization.AllowSort = false;
            this.devgvGroup.OptionsDetail.EnableMasterViewMode = false;
            this.devgvGroup.OptionsFilter.AllowFilterEditor = false;
            this.devgvGroup.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.devgvGroup.OptionsSelection.EnableAppearanceHideSelection = false;
            this.devgvGroup.OptionsView.ColumnAutoWidth = false;
            this.devgvGroup.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.devgvGroup.OptionsView.ShowGroupPanel = false;
            this.devgvGroup.ShowCustomInFilterPopupList = false;
            this.devgvGroup.ShowRowNo = true;
            this.devgvGroup.UseCustomDraw = false;
            this.devgvGroup.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.devgvGroup_FocusedRowChanged);
            this.devgvGroup.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.devgvGroup_CellValueChanged);
            this.devgvGroup.MouseUp += new System.Windows.Forms.MouseEventHandler(this.devgvGroup_MouseUp);
            this.devgvGroup.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.devgvGroup_ShowingEditor);
            // 
            // ColGroupFName
            // 
            this.ColGroupFName.Caption = "集团公司全名称";
            this.ColGroupFName.FieldName = "CommGroupFName";
            this.ColGroupFName.GroupInterval = DevExpress.XtraGrid.ColumnGroupInterval.Value;
            this.ColGroupFName.Name = "ColGroupFName";
            this.ColGroupFName.Visible = true;
            this.ColGroupFName.VisibleIndex = 0;
            this.ColGroupFName.Width = 109;
            // 
            // ColGroupSName
            // 
            this.ColGroupSName.Caption = "集团公司简称";
            this.ColGroupSName.FieldName = "CommGroupSName";
            this.ColGroupSName.Name = "ColGroupSName";
            this.ColGroupSName.Visible = true;
            this.ColGroupSName.VisibleIndex = 1;
            this.ColGroupSName.Width = 95;
            // 
            // ColNotes
            // 
            this.ColNotes.Caption = "备注";
            this.ColNotes.FieldName = "Notes";
            this.ColNotes.Name = "ColNotes";
            this.ColNotes.Visible = true;
            this.ColNotes.VisibleIndex = 2;
            // 
            // devgcCompany
            // 
            this.devgcCompany.Dock = System.Windows.Forms.DockStyle.Fill;
            this.devgcCompany.EmbeddedNavigator.Name = "";
            this.devgcCompany.Location = new System.Drawing.Point(0, 0);
            this.devgcCompany.MainView = this.devgvCompany;
            this.devgcCompany.Name = "devgcCompany";
            this.devgcCompany.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repILkEditGroup});
            this.devgcCompany.Size = new System.Drawing.Size(481, 436);
            this.devgcCompany.TabIndex = 0;
            this.devgcCompany.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.devgvCompany});
            // 
            // devgvCompany
            // 
            this.devgvCompany.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ColCompanyName,
            this.ColIncSName,
            this.ColGroupID,
            this.ColIncPY});
            this.devgvCompany.GridControl = this.devgcCompany;
            this.devgvCompany.IndicatorWidth = 31;
            this.devgvCompany.Name = "devgvCompany";
            this.devgvCompany.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.Click;
            this.devgvCompany.OptionsCustomization.AllowColumnMoving = false;
            this.devgvCompany.OptionsDetail.EnableMasterViewMode = false;
            this.devgvCompany.OptionsFilter.AllowFilterEditor = false;
            this.devgvCompany.OptionsView.ColumnAutoWidth = false;
            this.devgvCompany.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.devgvCompany.OptionsView.ShowGroupPanel = false;
            this.devgvCompany.ShowCustomInFilterPopupList = false;
            this.devgvCompany.ShowRowNo = true;
            this.devgvCompany.UseCustomDraw = false;
            this.devgvCompany.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.devgvCompany_CellValueChanged);
            this.devgvCompany.MouseUp += new System.Windows.Forms.MouseEventHandler(this.devgvCompany_MouseUp);
            // 
            // ColCompanyName
            // 
            this.ColCompanyName.Caption = "委托单位全名";
            this.ColCompanyName.FieldName = "FromIncName";
            this.ColCompanyName.Name = "ColCompanyName";
            this.ColCompanyName.Visible = true;
            this.ColCompanyName.VisibleIndex = 0;
            this.ColCompanyName.Width = 141;
            // 
            // ColIncSName
            // 
            this.ColIncSName.Caption = "委托单位简称";
            this.ColIncSName.FieldName = "FromIncSName";
            this.ColIncSName.Name = "ColIncSName";
            this.ColIncSName.Visible = true;
            this.ColIncSName.VisibleIndex = 1;
            this.ColIncSName.Width = 111;
            // 
            // ColGroupID
            // 
            this.ColGroupID.Caption = "所属集团公司";
            this.ColGroupID.ColumnEdit = this.repILkEditGroup;
            this.ColGroupID.FieldName = "CommGroupID";
            this.ColGroupID.Name = "ColGroupID";
            this.ColGroupID.Visible = true;
            this.ColGroupID.VisibleIndex = 2;
            this.ColGroupID.Width = 149;
            // 
            // repILkEditGroup
            // 
            this.repILkEditGroup.AutoHeight = false;
            this.repILkEditGroup.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.repILkEditGroup.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CommGroupFName", "集团公司", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.repILkEditGroup.DisplayMember = "CommGroupFName";
            this.repILkEditGroup.Name = "repILkEditGroup";
            this.repILkEditGroup.NullText = "";
            this.repILkEditGroup.ShowFooter = false;
            this.repILkEditGroup.ShowHeader = false;
            this.repILkEditGroup.ShowLines = false;
            this.repILkEditGroup.ValueMember = "CommGroupID";
            // 
            // ColIncPY
            // 
            this.ColIncPY.Caption = "拼音码";
            this.ColIncPY.FieldName = "PY";
            this.ColIncPY.Name = "ColIncPY";
            // 
            // devpopupMenuMain
            // 
            this.devpopupMenuMain.Name = "devpopupMenuMain";
            // 
            // XFrmClient
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(809, 488);
            this.Controls.Add(this.splitConControlMain);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "XFrmClient";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "委托单位管理";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.XFrmClient_Load);
            this.Shown += new System.EventHandler(this.XFrmClient_Shown);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.XFrmClient_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.XFrmClient_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.devBarMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitConControlMain)).EndInit();
            this.splitConControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.devgcGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.devgvGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.devgcCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.devgvCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repILkEditGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.devpopupMenuMain)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraBars.BarManager devBarMain;
        private DevExpress.XtraBars.Bar tlbTools;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.SplitContainerControl splitConControlMain;
        private DevExpress.XtraGrid.GridControl devgcGroup;
        private ElnoTro.TBCommonControl.TBGridView devgvGroup;
        private DevExpress.XtraGrid.Columns.GridColumn ColGroupFName;
        private DevExpress.XtraGrid.GridControl devgcCompany;
        private ElnoTro.TBCommonControl.TBGridView devgvCompany;
        private DevExpress.XtraBars.BarButtonItem tbiBtnAdd;
        private DevExpress.XtraBars.BarButtonItem tbiBtnDel;
        private DevExpress.XtraBars.BarButtonItem tbiBtnRefresh;
        private DevExpress.XtraBars.BarButtonItem tbiBtnSave;
        private DevExpress.XtraGrid.Columns.GridColumn ColCompanyName;
        private DevExpress.XtraBars.BarButtonItem tbiBtnExit;
        private DevExpress.XtraBars.Bar tlbStatus;
        private DevExpress.XtraBars.BarButtonItem tbiBtnCopy;
        private DevExpress.XtraBars.BarButtonItem tbiBtnPaste;
        private DevExpress.XtraBars.PopupMenu devpopupMenuMain;
        private DevExpress.XtraGrid.Columns.GridColumn ColGroupSName;
        private DevExpress.XtraGrid.Columns.GridColumn ColNotes;
        private DevExpress.XtraGrid.Columns.GridColumn ColIncSName;
        private DevExpress.XtraGrid.Columns.GridColumn ColGroupID;
        private DevExpress.XtraGrid.Columns.GridColumn ColIncPY;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repILkEditGroup;
    }
}
