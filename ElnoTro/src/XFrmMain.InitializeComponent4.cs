namespace ElnoTro
{
    public  partial class XFrmMain : ElnoTro.TBCommonControl.ImeRibbonForm
    {
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XFrmMain));

            this.devgvSearchResult.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSearchBudgetName,
            this.colSearchSpecialty,
            this.colSearchCompany,
            this.colSearchCreator,
            this.colSearchDate});
            this.devgvSearchResult.GridControl = this.devgcSearchResult;
            this.devgvSearchResult.Name = "devgvSearchResult";
            this.devgvSearchResult.OptionsBehavior.Editable = false;
            this.devgvSearchResult.OptionsView.ColumnAutoWidth = false;
            this.devgvSearchResult.OptionsView.ShowGroupPanel = false;
            // 
            // colSearchBudgetName
            // 
            this.colSearchBudgetName.Caption = "名称";
            this.colSearchBudgetName.FieldName = "BUDGETNAME";
            this.colSearchBudgetName.Name = "colSearchBudgetName";
            this.colSearchBudgetName.OptionsColumn.AllowEdit = false;
            this.colSearchBudgetName.OptionsColumn.ReadOnly = true;
            this.colSearchBudgetName.Visible = true;
            this.colSearchBudgetName.VisibleIndex = 0;
            this.colSearchBudgetName.Width = 137;
            // 
            // colSearchSpecialty
            // 
            this.colSearchSpecialty.Caption = "专业";
            this.colSearchSpecialty.FieldName = "SPECNAME";
            this.colSearchSpecialty.Name = "colSearchSpecialty";
            this.colSearchSpecialty.OptionsColumn.AllowEdit = false;
            this.colSearchSpecialty.Visible = true;
            this.colSearchSpecialty.VisibleIndex = 1;
            this.colSearchSpecialty.Width = 113;
            // 
            // colSearchCompany
            // 
            this.colSearchCompany.Caption = "委托单位";
            this.colSearchCompany.FieldName = "FROMINCNAME";
            this.colSearchCompany.Name = "colSearchCompany";
            this.colSearchCompany.OptionsColumn.AllowEdit = false;
            this.colSearchCompany.Visible = true;
            this.colSearchCompany.VisibleIndex = 2;
            this.colSearchCompany.Width = 112;
            // 
            // colSearchCreator
            // 
            this.colSearchCreator.Caption = "建立人";
            this.colSearchCreator.FieldName = "O_NAME";
            this.colSearchCreator.Name = "colSearchCreator";
            this.colSearchCreator.OptionsColumn.AllowEdit = false;
            this.colSearchCreator.Visible = true;
            this.colSearchCreator.VisibleIndex = 3;
            // 
            // colSearchDate
            // 
            this.colSearchDate.Caption = "创建日期";
            this.colSearchDate.DisplayFormat.FormatString = "d";
            this.colSearchDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colSearchDate.FieldName = "CREATEDATE";
            this.colSearchDate.Name = "colSearchDate";
            this.colSearchDate.OptionsColumn.AllowEdit = false;
            this.colSearchDate.Visible = true;
            this.colSearchDate.VisibleIndex = 4;
            this.colSearchDate.Width = 104;
            // 
            // txtBudgetName
            // 
            this.txtBudgetName.Location = new System.Drawing.Point(75, 10);
            this.txtBudgetName.Name = "txtBudgetName";
            this.txtBudgetName.Size = new System.Drawing.Size(67, 21);
            this.txtBudgetName.StyleController = this.layoutCtlSearch;
            this.txtBudgetName.TabIndex = 4;
            // 
            // dptEndDate
            // 
            this.dptEndDate.EditValue = null;
            this.dptEndDate.Location = new System.Drawing.Point(63, 198);
            this.dptEndDate.Name = "dptEndDate";
            this.dptEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dptEndDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dptEndDate.Size = new System.Drawing.Size(156, 21);
            this.dptEndDate.StyleController = this.layoutCtlSearch;
            this.dptEndDate.TabIndex = 21;
            // 
            // dtpStartDate
            // 
            this.dtpStartDate.EditValue = null;
            this.dtpStartDate.Location = new System.Drawing.Point(63, 166);
            this.dtpStartDate.Name = "dtpStartDate";
            this.dtpStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpStartDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtpStartDate.Size = new System.Drawing.Size(156, 21);
            this.dtpStartDate.StyleController = this.layoutCtlSearch;
            this.dtpStartDate.TabIndex = 20;
            // 
            // txtCreator
            // 
            this.txtCreator.Location = new System.Drawing.Point(63, 70);
            this.txtCreator.Name = "txtCreator";
            this.txtCreator.Size = new System.Drawing.Size(156, 21);
            this.txtCreator.StyleController = this.layoutCtlSearch;
            this.txtCreator.TabIndex = 18;
            // 
            // cboCompany
            // 
            this.cboCompany.Location = new System.Drawing.Point(63, 134);
            this.cboCompany.Name = "cboCompany";
            this.cboCompany.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboCompany.Size = new System.Drawing.Size(156, 21);
            this.cboCompany.StyleController = this.layoutCtlSearch;
            this.cboCompany.TabIndex = 15;
            // 
            // cboSpecialty
            // 
            this.cboSpecialty.Location = new System.Drawing.Point(63, 102);
            this.cboSpecialty.Name = "cboSpecialty";
            this.cboSpecialty.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboSpecialty.Size = new System.Drawing.Size(156, 21);
            this.cboSpecialty.StyleController = this.layoutCtlSearch;
            this.cboSpecialty.TabIndex = 14;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.AllowHotTrack = false;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem7.Location = new System.Drawing.Point(524, 0);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(1, 1);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(43, 35);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.Text = "layoutControlItem7";
            this.layoutControlItem7.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextToControlDistance = 0;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutGroupMore,
            this.layoutControlGroup5,
            this.layoutControlGroup3});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(194, 108);
            this.layoutControlGroup1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutGroupMore
            // 
            this.layoutGroupMore.CustomizationFormText = "更多...";
            this.layoutGroupMore.ExpandButtonLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutGroupMore.ExpandButtonVisible = true;
            this.layoutGroupMore.Expanded = false;
            this.layoutGroupMore.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem5,
            this.layoutControlItem10,
            this.layoutControlItem11,
            this.layoutControlItem8});
            this.layoutGroupMore.Location = new System.Drawing.Point(0, 41);
            this.layoutGroupMore.Name = "layoutGroupMore";
            this.layoutGroupMore.Size = new System.Drawing.Size(192, 28);
            this.layoutGroupMore.Text = "更多...";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.AllowHotTrack = false;
            this.layoutControlItem1.Control = this.cboSpecialty;
            this.layoutControlItem1.CustomizationFormText = "专业      ";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 32);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(220, 32);
            this.layoutControlItem1.Text = "专业      ";
            this.layoutControlItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.UseParentOptions;
            this.layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(48, 20);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.AllowHotTrack = false;
            this.layoutControlItem5.Control = this.cboCompany;
            this.layoutControlItem5.CustomizationFormText = "委托单位";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 64);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(220, 32);
            this.layoutControlItem5.Text = "委托单位";
            this.layoutControlItem5.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.UseParentOptions;
            this.layoutControlItem5.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(48, 20);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.AllowHotTrack = false;
            this.layoutControlItem10.Control = this.txtCreator;
            this.layoutControlItem10.CustomizationFormText = "建立人   ";
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(220, 32);
            this.layoutControlItem10.Text = "建立人   ";
            this.layoutControlItem10.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.UseParentOptions;
            this.layoutControlItem10.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(48, 20);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.AllowHotTrack = false;
            this.layoutControlItem11.Control = this.dtpStartDate;
            this.layoutControlItem11.CustomizationFormText = "起始日期";
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(220, 32);
            this.layoutControlItem11.Text = "起始日期";
            this.layoutControlItem11.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem11.TextSize = new System.Drawing.Size(48, 20);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.AllowHotTrack = false;
            this.layoutControlItem8.Control = this.dptEndDate;
            this.layoutControlItem8.CustomizationFormText = "结束日期";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 128);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(220, 32);
            this.layoutControlItem8.Text = "结束日期";
            this.layoutControlItem8.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(48, 20);
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.CustomizationFormText = "layoutControlGroup5";
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4});
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, 69);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Size = new System.Drawing.Size(192, 37);
            this.layoutControlGroup5.Text = "layoutControlGroup5";
            this.layoutControlGroup5.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.AllowHotTrack = false;
            this.layoutControlItem4.Control = this.panelControl3;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(186, 31);
            this.layoutControlItem4.Text = "结果";
            this.layoutControlItem4.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextToControlDistance = 0;
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "layoutControlGroup3";
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem6,
            this.layoutControlItem2});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(192, 41);
            this.layoutControlGroup3.Text = "layoutControlGroup3";
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.AllowHotTrack = false;
            this.layoutControlItem6.Control = this.txtBudgetName;
            this.layoutControlItem6.CustomizationFormText = "概预算名称";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(143, 35);
            this.layoutControlItem6.Text = "概预算名称";
            this.layoutControlItem6.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.UseParentOptions;
            this.layoutControlItem6.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(60, 20);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.AllowHotTrack = false;
            this.layoutControlItem2.Control = this.btnSearch;
            this.layoutControlItem2.CustomizationFormText = "查询 ";
            this.layoutControlItem2.Location = new System.Drawing.Point(143, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(43, 35);
            this.layoutControlItem2.Text = "查询 ";
            this.layoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.UseParentOptions;
            this.layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;
            // 
            // cmiOpen
            // 
            this.cmiOpen.Caption = "打开";
            this.cmiOpen.Glyph = global::ElnoTro.Properties.Resources.打开选中16;
            this.cmiOpen.Id = 0;
            this.cmiOpen.LargeGlyph = global::ElnoTro.Properties.Resources.打开选中;
            this.cmiOpen.Name = "cmiOpen";
            this.cmiOpen.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.cmiOpen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.cmiOpen_ItemClick);
            // 
            // cmiDelete
            // 
            this.cmiDelete.Caption = "删除";
            this.cmiDelete.Glyph = global::ElnoTro.Properties.Resources.删除16;
            this.cmiDelete.Id = 1;
            this.cmiDelete.LargeGlyph = global::ElnoTro.Properties.Resources.删除;
            this.cmiDelete.Name = "cmiDelete";
            this.cmiDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.cmiDelete_ItemClick);
            // 
            // cmiRefresh
            // 
            this.cmiRefresh.Caption = "刷新";
            this.cmiRefresh.Glyph = ((System.Drawing.Image)(resources.GetObject("cmiRefresh.Glyph")));
            this.cmiRefresh.Id = 2;
            this.cmiRefresh.Name = "cmiRefresh";
            this.cmiRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.cmiRefresh_ItemClick);
            // 
            // cmiAddToTotal
            // 
            this.cmiAddToTotal.Caption = "添加到汇总";
            this.cmiAddToTotal.Glyph = global::ElnoTro.Properties.Resources.添加到汇总16;
            this.cmiAddToTotal.Id = 3;
            this.cmiAddToTotal.LargeGlyph = global::ElnoTro.Properties.Resources.添加到汇总;
            this.cmiAddToTotal.Name = "cmiAddToTotal";
            this.cmiAddToTotal.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.cmiAddToTotal.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.cmiAddToTotal_ItemClick);
            // 
            // cmiNew
            // 
            this.cmiNew.Caption = "新建";
            this.cmiNew.Glyph = global::ElnoTro.Properties.Resources.新建16;
            this.cmiNew.Id = 4;
            this.cmiNew.LargeGlyph = global::ElnoTro.Properties.Resources.新建;
            this.cmiNew.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.cmiNewBlank),
            new DevExpress.XtraBars.LinkPersistInfo(this.cmiNewOrigion)});
            this.cmiNew.Name = "cmiNew";
            this.cmiNew.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // cmiNewBlank
            // 
            this.cmiNewBlank.Caption = "空白概预算";
            this.cmiNewBlank.Id = 5;
            this.cmiNewBlank.Name = "cmiNewBlank";
            this.cmiNewBlank.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.cmiNewBlank_ItemClick);
            // 
            // cmiNewOrigion
            // 
            this.cmiNewOrigion.Caption = "由选中概预算新建";
            this.cmiNewOrigion.Hint = "由选中概预算新建一个概预算";
            this.cmiNewOrigion.Id = 6;
            this.cmiNewOrigion.Name = "cmiNewOrigion";
            this.cmiNewOrigion.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.cmiNewOrigion_ItemClick);
            // 
            // cmiSearchOpen
            // 
            this.cmiSearchOpen.Caption = "打开";
            this.cmiSearchOpen.Glyph = global::ElnoTro.Properties.Resources.打开选中16;
            this.cmiSearchOpen.Id = 7;
            this.cmiSearchOpen.Name = "cmiSearchOpen";
            this.cmiSearchOpen.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.cmiSearchOpen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.cmiSearchOpen_ItemClick);
            // 
            // cmiSearchDelete
            // 
            this.cmiSearchDelete.Caption = "删除";
            this.cmiSearchDelete.Glyph = global::ElnoTro.Properties.Resources.删除16;
            this.cmiSearchDelete.Id = 8;
            this.cmiSearchDelete.Name = "cmiSearchDelete";
            this.cmiSearchDelete.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.cmiSearchDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.cmiSearchDelete_ItemClick);
            // 
            // cmiSearchTotall
            // 
            this.cmiSearchTotall.Caption = "添加到汇总";
            this.cmiSearchTotall.Glyph = global::ElnoTro.Properties.Resources.添加到汇总16;
            this.cmiSearchTotall.Id = 9;
            this.cmiSearchTotall.Name = "cmiSearchTotall";
            this.cmiSearchTotall.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.cmiSearchTotall_ItemClick);
            // 
            // clientPanel
            // 
            this.clientPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.clientPanel.ContentImage = global::ElnoTro.Properties.Resources.主控背景;
            this.clientPanel.Controls.Add(this.xtctlMain);
            this.clientPanel.Controls.Add(this.pnlLayoutCaption);
            this.clientPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clientPanel.Location = new System.Drawing.Point(0, 147);
            this.clientPanel.Margin = new System.Windows.Forms.Padding(0);
            this.clientPanel.Name = "clientPanel";
            this.clientPanel.Size = new System.Drawing.Size(832, 331);
            this.clientPanel.TabIndex = 2;
            // 
            // xtctlMain
            // 
            this.xtctlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtctlMain.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Left;
            this.xtctlMain.HeaderOrientation = DevExpress.XtraTab.TabOrientation.Horizontal;
            this.xtctlMain.Images = this.ximgList16;
            this.xtctlMain.Location = new System.Drawing.Point(0, 65);
            this.xtctlMain.Margin = new System.Windows.Forms.Padding(0);
            this.xtctlMain.Name = "xtctlMain";
            this.xtctlMain.SelectedTabPage = this.xtbpgTable1;
            this.xtctlMain.Size = new System.Drawing.Size(832, 266);
            this.xtctlMain.TabIndex = 0;
            this.xtctlMain.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtbpgSummary,
            this.xtbpgTable1,
            this.xtbpgTable2,
            this.xtbpgTable3A,
            this.xtbpgTable3B,
            this.xtbpgTable3C,
            this.xtbpgTable4A,
            this.xtbpgTable4B,
            this.xtbpgTable5A,
            this.xtbpgTable5B});
            this.xtctlMain.Text = "概预算";
            this.xtctlMain.Visible = false;
            this.xtctlMain.VisibleChanged += new System.EventHandler(this.xtctlMain_VisibleChanged);
            this.xtctlMain.SelectedPageChanging += new DevExpress.XtraTab.TabPageChangingEventHandler(this.xtctlMain_SelectedPageChanging);
            this.xtctlMain.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtabMain_SelectedPageChanged);
            // 
            // xtbpgTable1
            // 
            this.xtbpgTable1.Controls.Add(this.pccAppMenu);
            this.xtbpgTable1.Controls.Add(this.xutlTable1);
            this.xtbpgTable1.Margin = new System.Windows.Forms.Padding(0);
            this.xtbpgTable1.Name = "xtbpgTable1";
            this.xtbpgTable1.Size = new System.Drawing.Size(778, 257);
            this.xtbpgTable1.Text = "表一";
            // 
            // xutlTable1
            // 
            this.xutlTable1.BudgetOP = null;
            this.xutlTable1.ChangeFlag = false;
            this.xutlTable1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xutlTable1.Location = new System.Drawing.Point(0, 0);
            this.xutlTable1.Margin = new System.Windows.Forms.Padding(0);
            this.xutlTable1.Name = "xutlTable1";
            this.xutlTable1.Size = new System.Drawing.Size(778, 257);
            this.xutlTable1.TabIndex = 1;
            // 
            // xtbpgSummary
            // 
            this.xtbpgSummary.Controls.Add(this.xutlSummary);
            this.xtbpgSummary.Name = "xtbpgSummary";
            this.xtbpgSummary.Size = new System.Drawing.Size(778, 257);
            this.xtbpgSummary.Text = "汇总表";
            // 
            // xutlSummary
            // 
            this.xutlSummary.BudgetOP = null;
            this.xutlSummary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xutlSummary.Location = new System.Drawing.Point(0, 0);
            this.xutlSummary.Name = "xutlSummary";
            this.xutlSummary.Size = new System.Drawing.Size(778, 257);
            this.xutlSummary.TabIndex = 0;
            // 
            // xtbpgTable2
            // 
            this.xtbpgTable2.Controls.Add(this.xutlTable2);
            this.xtbpgTable2.Name = "xtbpgTable2";
            this.xtbpgTable2.Size = new System.Drawing.Size(778, 257);
            this.xtbpgTable2.Text = "表二";
            // 
            // xutlTable2
            // 
            this.xutlTable2.BudgetOP = null;
            this.xutlTable2.ChangeFlag = false;
            this.xutlTable2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xutlTable2.Location = new System.Drawing.Point(0, 0);
            this.xutlTable2.Margin = new System.Windows.Forms.Padding(0);
            this.xutlTable2.Name = "xutlTable2";
            this.xutlTable2.Size = new System.Drawing.Size(778, 257);
            this.xutlTable2.TabIndex = 0;
            this.xutlTable2.TableType = ElnoTro.TBTables.ENUM_TABLE_TYPE.TYPE_INSTALLCOST;
            // 
            // xtbpgTable3A
            // 
            this.xtbpgTable3A.Controls.Add(this.xutlTable3A);
            this.xtbpgTable3A.Name = "xtbpgTable3A";
            this.xtbpgTable3A.Size = new System.Drawing.Size(778, 257);
            this.xtbpgTable3A.Text = "表三甲";
            // 
            // xutlTable3A
            // 
            this.xutlTable3A.BudgetOP = null;
            this.xutlTable3A.ChangeFlag = false;
            this.xutlTable3A.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xutlTable3A.Location = new System.Drawing.Point(0, 0);
            this.xutlTable3A.Margin = new System.Windows.Forms.Padding(0);
            this.xutlTable3A.Name = "xutlTable3A";
            this.xutlTable3A.Size = new System.Drawing.Size(778, 257);
            this.xutlTable3A.TabIndex = 0;
            // 
            // xtbpgTable3B
            // 
            this.xtbpgTable3B.Controls.Add(this.xutlTable3B);
            this.xtbpgTable3B.Name = "xtbpgTable3B";
            this.xtbpgTable3B.Size = new System.Drawing.Size(778, 257);
            this.xtbpgTable3B.Text = "表三乙";
            // 
            // xutlTable3B
            // 
            this.xutlTable3B.BudgetOP = null;
            this.xutlTable3B.ChangeFlag = false;
            this.xutlTable3B.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xutlTable3B.Location = new System.Drawing.Point(0, 0);
            this.xutlTable3B.Margin = new System.Windows.Forms.Padding(0);
            this.xutlTable3B.Name = "xutlTable3B";
            this.xutlTable3B.Size = new System.Drawing.Size(778, 257);
            this.xutlTable3B.TabIndex = 0;
            this.xutlTable3B.TableType = ElnoTro.TBTables.XUtlTable3B.ENUM_TABLETYPE.TABLEB3;
            // 
            // xtbpgTable3C
            // 
            this.xtbpgTable3C.Controls.Add(this.xutlTable3C);
            this.xtbpgTable3C.Name = "xtbpgTable3C";
            this.xtbpgTable3C.Size = new System.Drawing.Size(778, 257);
            this.xtbpgTable3C.Text = "表三丙";
            // 
            // xutlTable3C
            // 
            this.xutlTable3C.BudgetOP = null;
            this.xutlTable3C.ChangeFlag = false;
            this.xutlTable3C.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xutlTable3C.Location = new System.Drawing.Point(0, 0);
            this.xutlTable3C.Margin = new System.Windows.Forms.Padding(0);
            this.xutlTable3C.Name = "xutlTable3C";
            this.xutlTable3C.Size = new System.Drawing.Size(778, 257);
            this.xutlTable3C.TabIndex = 0;
            this.xutlTable3C.TableType = ElnoTro.TBTables.XUtlTable3B.ENUM_TABLETYPE.TABLEC3;
            // 
            // xtbpgTable4A
            // 
            this.xtbpgTable4A.Controls.Add(this.xutlTable4A);
            this.xtbpgTable4A.Margin = new System.Windows.Forms.Padding(0);
            this.xtbpgTable4A.Name = "xtbpgTable4A";
            this.xtbpgTable4A.Size = new System.Drawing.Size(778, 257);
            this.xtbpgTable4A.Text = "表四甲";
            // 
            // xutlTable4A
            // 
            this.xutlTable4A.BudgetOP = null;
            this.xutlTable4A.ChangeFlag = false;
            this.xutlTable4A.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xutlTable4A.Location = new System.Drawing.Point(0, 0);
            this.xutlTable4A.Margin = new System.Windows.Forms.Padding(0);
            this.xutlTable4A.Name = "xutlTable4A";
            this.xutlTable4A.Size = new System.Drawing.Size(778, 257);
            this.xutlTable4A.TabIndex = 0;
            this.xutlTable4A.CurrentEmNoChanged += new ElnoTro.TBTables.XUtlTable4Base.CurrentEmNoChangedEventHandle(this.xutlTable4A_CurrentEmNoChanged);
            // 
            // xtbpgTable4B
            // 
            this.xtbpgTable4B.Controls.Add(this.xutlTable4B);
            this.xtbpgTable4B.Name = "xtbpgTable4B";
            this.xtbpgTable4B.Size = new System.Drawing.Size(778, 257);
            this.xtbpgTable4B.Text = "表四乙";
            // 
            // xutlTable4B
            // 
            this.xutlTable4B.BudgetOP = null;
            this.xutlTable4B.ChangeFlag = false;
            this.xutlTable4B.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xutlTable4B.IsInCountry = false;
            this.xutlTable4B.Location = new System.Drawing.Point(0, 0);
            this.xutlTable4B.Margin = new System.Windows.Forms.Padding(0);
            this.xutlTable4B.Name = "xutlTable4B";
            this.xutlTable4B.Size = new System.Drawing.Size(778, 257);
            this.xutlTable4B.TabIndex = 0;
            this.xutlTable4B.CurrentEmNoChanged += new ElnoTro.TBTables.XUtlTable4Base.CurrentEmNoChangedEventHandle(this.xutlTable4B_CurrentEmNoChanged);
            // 
            // xtbpgTable5A
            // 
            this.xtbpgTable5A.Controls.Add(this.xutlTable5A);
            this.xtbpgTable5A.Name = "xtbpgTable5A";
            this.xtbpgTable5A.Size = new System.Drawing.Size(778, 257);
            this.xtbpgTable5A.Text = "表五甲";
            // 
            // xutlTable5A
            // 
            this.xutlTable5A.BudgetOP = null;
            this.xutlTable5A.ChangeFlag = false;
            this.xutlTable5A.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xutlTable5A.Location = new System.Drawing.Point(0, 0);
            this.xutlTable5A.Margin = new System.Windows.Forms.Padding(0);
            this.xutlTable5A.Name = "xutlTable5A";
            this.xutlTable5A.Size = new System.Drawing.Size(778, 257);
            this.xutlTable5A.TabIndex = 0;
            this.xutlTable5A.TableType = ElnoTro.TBTables.ENUM_TABLE_TYPE.TYPE_MANAGERCOST;
            // 
            // xtbpgTable5B
            // 
            this.xtbpgTable5B.Controls.Add(this.xutlTable5B);
            this.xtbpgTable5B.Name = "xtbpgTable5B";
            this.xtbpgTable5B.Size = new System.Drawing.Size(778, 257);
            this.xtbpgTable5B.Text = "表五乙";
            // 
            // xutlTable5B
            // 
            this.xutlTable5B.BudgetOP = null;
            this.xutlTable5B.ChangeFlag = false;
            this.xutlTable5B.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xutlTable5B.Location = new System.Drawing.Point(0, 0);
            this.xutlTable5B.Margin = new System.Windows.Forms.Padding(0);
            this.xutlTable5B.Name = "xutlTable5B";
            this.xutlTable5B.Size = new System.Drawing.Size(778, 257);
            this.xutlTable5B.TabIndex = 0;
            this.xutlTable5B.TableType = ElnoTro.TBTables.ENUM_TABLE_TYPE.TYPE_DESIGNFEE;
            // 
            // pnlLayoutCaption
            // 
            this.pnlLayoutCaption.ColumnCount = 3;
            this.pnlLayoutCaption.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 34.95146F));
            this.pnlLayoutCaption.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 36.33842F));
            this.pnlLayoutCaption.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 28.57143F));
            this.pnlLayoutCaption.Controls.Add(this.lblTitle, 1, 0);
            this.pnlLayoutCaption.Controls.Add(this.lblProject, 0, 1);
            this.pnlLayoutCaption.Controls.Add(this.lblSignleProject, 0, 2);
            this.pnlLayoutCaption.Controls.Add(this.lblCountry, 1, 1);
            this.pnlLayoutCaption.Controls.Add(this.lblCompany, 1, 2);
            this.pnlLayoutCaption.Controls.Add(this.lblTableNo, 2, 2);
            this.pnlLayoutCaption.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlLayoutCaption.Location = new System.Drawing.Point(0, 0);
            this.pnlLayoutCaption.Name = "pnlLayoutCaption";
            this.pnlLayoutCaption.RowCount = 3;
            this.pnlLayoutCaption.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.pnlLayoutCaption.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.pnlLayoutCaption.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 16F));
            this.pnlLayoutCaption.Size = new System.Drawing.Size(832, 65);
            this.pnlLayoutCaption.TabIndex = 1;
            this.pnlLayoutCaption.Visible = false;
            // 
            // lblTitle
            // 
            this.lblTitle.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblTitle.Location = new System.Drawing.Point(294, 4);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(0, 14);
            this.lblTitle.TabIndex = 0;
            // 
            // lblProject
            // 
            this.lblProject.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblProject.Location = new System.Drawing.Point(3, 26);
            this.lblProject.Name = "lblProject";
            this.lblProject.Size = new System.Drawing.Size(0, 14);
            this.lblProject.TabIndex = 1;
            // 
            // lblSignleProject
            // 
            this.lblSignleProject.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSignleProject.Location = new System.Drawing.Point(3, 47);
            this.lblSignleProject.Name = "lblSignleProject";
            this.lblSignleProject.Size = new System.Drawing.Size(0, 14);
            this.lblSignleProject.TabIndex = 2;
            // 
            // lblCountry
            // 
            this.lblCountry.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCountry.Location = new System.Drawing.Point(294, 26);
            this.lblCountry.Name = "lblCountry";
            this.lblCountry.Size = new System.Drawing.Size(0, 14);
            this.lblCountry.TabIndex = 3;
            // 
            // lblCompany
            // 
            this.lblCompany.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCompany.Location = new System.Drawing.Point(294, 47);
            this.lblCompany.Name = "lblCompany";
            this.lblCompany.Size = new System.Drawing.Size(0, 14);
            this.lblCompany.TabIndex = 4;
            // 
            // lblTableNo
            // 
            this.lblTableNo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblTableNo.Location = new System.Drawing.Point(596, 47);
            this.lblTableNo.Name = "lblTableNo";
            this.lblTableNo.Size = new System.Drawing.Size(0, 14);
            this.lblTableNo.TabIndex = 5;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 55);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(538, 51);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(0, 0);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(75, 14);
            this.labelControl4.TabIndex = 0;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.AllowHotTrack = false;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 211);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(538, 25);
            this.layoutControlItem3.Text = "layoutControlItem3";
            this.layoutControlItem3.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(50, 20);
            // 
            // layoutControlGroup7
            // 
            this.layoutControlGroup7.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup7.Name = "layoutControlGroup2";
            this.layoutControlGroup7.Size = new System.Drawing.Size(648, 61);
            this.layoutControlGroup7.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup7.Text = "layoutControlGroup2";
            this.layoutControlGroup7.TextVisible = false;
            // 
            // layoutControlGroup8
            // 
            this.layoutControlGroup8.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup8.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup8.Name = "layoutControlGroup2";
            this.layoutControlGroup8.Size = new System.Drawing.Size(648, 61);
            this.layoutControlGroup8.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup8.Text = "layoutControlGroup2";
            this.layoutControlGroup8.TextVisible = false;
            // 
            // layoutControl7
            // 
            this.layoutControl7.Controls.Add(this.labelControl25);
            this.layoutControl7.Controls.Add(this.labelControl26);
            this.layoutControl7.Controls.Add(this.labelControl27);
            this.layoutControl7.Controls.Add(this.labelControl29);
            this.layoutControl7.Dock = System.Windows.Forms.DockStyle.Top;
            this.layoutControl7.Location = new System.Drawing.Point(0, 0);
            this.layoutControl7.Name = "layoutControl7";
            this.layoutControl7.Root = this.layoutControlGroup2;
            this.layoutControl7.Size = new System.Drawing.Size(648, 53);
            this.layoutControl7.TabIndex = 0;
            this.layoutControl7.Text = "layoutControl2";
            // 
            // labelControl25
            // 
            this.labelControl25.Location = new System.Drawing.Point(434, 32);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(208, 15);
            this.labelControl25.StyleController = this.layoutControl7;
            this.labelControl25.TabIndex = 9;
            this.labelControl25.Text = "表格编号：";
            // 
            // labelControl26
            // 
            this.labelControl26.Location = new System.Drawing.Point(207, 32);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(197, 15);
            this.labelControl26.StyleController = this.layoutControl7;
            this.labelControl26.TabIndex = 8;
            this.labelControl26.Text = "建设单位名称：";
            // 
            // labelControl27
            // 
            this.labelControl27.Location = new System.Drawing.Point(7, 32);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(176, 15);
            this.labelControl27.StyleController = this.layoutControl7;
            this.labelControl27.TabIndex = 7;
            this.labelControl27.Text = "工程名称：";
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(325, 7);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(166, 14);
            this.labelControl29.StyleController = this.layoutControl7;
            this.labelControl29.TabIndex = 6;
            this.labelControl29.Text = "建筑安装工程费概预算表(表二)";
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem36,
            this.layoutControlItem37,
            this.layoutControlItem38,
            this.emptySpaceItem26,
            this.emptySpaceItem27,
            this.emptySpaceItem28,
            this.emptySpaceItem29});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(648, 53);
            this.layoutControlGroup2.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup2.Text = "layoutControlGroup2";
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem36
            // 
            this.layoutControlItem36.AllowHotTrack = false;
            this.layoutControlItem36.Control = this.labelControl27;
            this.layoutControlItem36.CustomizationFormText = "layoutControlItem36";
            this.layoutControlItem36.Location = new System.Drawing.Point(0, 25);
            this.layoutControlItem36.MinSize = new System.Drawing.Size(71, 25);
            this.layoutControlItem36.Name = "layoutControlItem36";
            this.layoutControlItem36.Size = new System.Drawing.Size(187, 26);
            this.layoutControlItem36.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem36.Text = "layoutControlItem36";
            this.layoutControlItem36.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem36.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem36.TextToControlDistance = 0;
            this.layoutControlItem36.TextVisible = false;
            // 
            // layoutControlItem37
            // 
            this.layoutControlItem37.AllowHotTrack = false;
            this.layoutControlItem37.Control = this.labelControl26;
            this.layoutControlItem37.CustomizationFormText = "layoutControlItem37";
            this.layoutControlItem37.Location = new System.Drawing.Point(200, 25);
            this.layoutControlItem37.MinSize = new System.Drawing.Size(95, 25);
        }
    }
}
