namespace ElnoTro.TBTables
{
   partial class XFrmFeeRateSetting
   {
      /// <summary>
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.IContainer components = null;

      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
      protected override void Dispose(bool disposing)
      {
         if (disposing && (components != null))
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      #region Windows Form Designer generated code

      /// <summary>
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XFrmFeeRateSetting));
         this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
         this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
         this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
         this.tctlInput = new DevExpress.XtraTab.XtraTabControl();
         this.tbpgFormula = new DevExpress.XtraTab.XtraTabPage();
         this.btnEditFormula = new DevExpress.XtraEditors.ButtonEdit();
         this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
         this.tbpgNumric = new DevExpress.XtraTab.XtraTabPage();
         this.txtRateValue = new DevExpress.XtraEditors.TextEdit();
         this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
         this.tbpgTable = new DevExpress.XtraTab.XtraTabPage();
         this.devgcFeeRateItem = new DevExpress.XtraGrid.GridControl();
         this.devgvFeeRateItem = new ElnoTro.TBCommonControl.TBGridView();
         this.colStartBase = new DevExpress.XtraGrid.Columns.GridColumn();
         this.colEndBase = new DevExpress.XtraGrid.Columns.GridColumn();
         this.colStartValue = new DevExpress.XtraGrid.Columns.GridColumn();
         this.colEndValue = new DevExpress.XtraGrid.Columns.GridColumn();
         this.colCatalogId = new DevExpress.XtraGrid.Columns.GridColumn();
         this.colItemStateValue = new DevExpress.XtraGrid.Columns.GridColumn();
         this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
         this.btnDelItem = new DevExpress.XtraEditors.SimpleButton();
         this.btnAddItem = new DevExpress.XtraEditors.SimpleButton();
         this.txtIncreaseRate = new DevExpress.XtraEditors.TextEdit();
         this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
         this.txtIncreaseSeg = new DevExpress.XtraEditors.TextEdit();
         this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
         this.cboCalcBase = new DevExpress.XtraEditors.ComboBoxEdit();
         this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
         this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
         this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
         this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
         this.xbtnDelFee = new DevExpress.XtraEditors.SimpleButton();
         this.xbtnAddFee = new DevExpress.XtraEditors.SimpleButton();
         this.devGCFeeRate = new DevExpress.XtraGrid.GridControl();
         this.devGVFeeRate = new ElnoTro.TBCommonControl.TBGridView();
         this.colFeeRateName = new DevExpress.XtraGrid.Columns.GridColumn();
         this.colRateType = new DevExpress.XtraGrid.Columns.GridColumn();
         this.repLupRateType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
         this.colNotes = new DevExpress.XtraGrid.Columns.GridColumn();
         this.colStateValue = new DevExpress.XtraGrid.Columns.GridColumn();
         this.colDescribe = new DevExpress.XtraGrid.Columns.GridColumn();
         this.btnOk = new DevExpress.XtraEditors.SimpleButton();
         ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
         this.panelControl1.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
         this.panelControl4.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.tctlInput)).BeginInit();
         this.tctlInput.SuspendLayout();
         this.tbpgFormula.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.btnEditFormula.Properties)).BeginInit();
         this.tbpgNumric.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.txtRateValue.Properties)).BeginInit();
         this.tbpgTable.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.devgcFeeRateItem)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.devgvFeeRateItem)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
         this.panelControl2.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.txtIncreaseRate.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.txtIncreaseSeg.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.cboCalcBase.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
         this.panelControl3.SuspendLayout();
         this.tableLayoutPanel1.SuspendLayout();
         this.tableLayoutPanel2.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.devGCFeeRate)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.devGVFeeRate)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.repLupRateType)).BeginInit();
         this.SuspendLayout();
         // 
         // panelControl1
         // 
         this.panelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
         this.panelControl1.Controls.Add(this.splitterControl1);
         this.panelControl1.Controls.Add(this.panelControl4);
         this.panelControl1.Controls.Add(this.panelControl3);
         this.panelControl1.Location = new System.Drawing.Point(0, 4);
         this.panelControl1.Name = "panelControl1";
         this.panelControl1.Size = new System.Drawing.Size(682, 405);
         this.panelControl1.TabIndex = 0;
         // 
         // splitterControl1
         // 
         this.splitterControl1.Location = new System.Drawing.Point(410, 2);
         this.splitterControl1.Name = "splitterControl1";
         this.splitterControl1.Size = new System.Drawing.Size(6, 401);
         this.splitterControl1.TabIndex = 2;
         this.splitterControl1.TabStop = false;
         // 
         // panelControl4
         // 
         this.panelControl4.Controls.Add(this.tctlInput);
         this.panelControl4.Dock = System.Windows.Forms.DockStyle.Fill;
         this.panelControl4.Location = new System.Drawing.Point(410, 2);
         this.panelControl4.Name = "panelControl4";
         this.panelControl4.Size = new System.Drawing.Size(270, 401);
         this.panelControl4.TabIndex = 1;
         // 
         // tctlInput
         // 
         this.tctlInput.Dock = System.Windows.Forms.DockStyle.Fill;
         this.tctlInput.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Bottom;
         this.tctlInput.Location = new System.Drawing.Point(2, 2);
         this.tctlInput.Name = "tctlInput";
         this.tctlInput.SelectedTabPage = this.tbpgFormula;
         this.tctlInput.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
         this.tctlInput.Size = new System.Drawing.Size(266, 397);
         this.tctlInput.TabIndex = 3;
         this.tctlInput.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tbpgNumric,
            this.tbpgFormula,
            this.tbpgTable});
         // 
         // tbpgFormula
         // 
         this.tbpgFormula.Controls.Add(this.btnEditFormula);
         this.tbpgFormula.Controls.Add(this.labelControl3);
         this.tbpgFormula.Name = "tbpgFormula";
         this.tbpgFormula.Size = new System.Drawing.Size(257, 388);
         this.tbpgFormula.Text = "公式";
         // 
         // btnEditFormula
         // 
         this.btnEditFormula.Location = new System.Drawing.Point(45, 23);
         this.btnEditFormula.Name = "btnEditFormula";
         this.btnEditFormula.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
         this.btnEditFormula.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
         this.btnEditFormula.Size = new System.Drawing.Size(209, 21);
         this.btnEditFormula.TabIndex = 1;
         this.btnEditFormula.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnEditFormula_ButtonClick);
         // 
         // labelControl3
         // 
         this.labelControl3.Location = new System.Drawing.Point(14, 26);
         this.labelControl3.Name = "labelControl3";
         this.labelControl3.Size = new System.Drawing.Size(24, 14);
         this.labelControl3.TabIndex = 0;
         this.labelControl3.Text = "公式";
         // 
         // tbpgNumric
         // 
         this.tbpgNumric.Controls.Add(this.txtRateValue);
         this.tbpgNumric.Controls.Add(this.labelControl2);
         this.tbpgNumric.Name = "tbpgNumric";
         this.tbpgNumric.Size = new System.Drawing.Size(257, 388);
         this.tbpgNumric.Text = "数值";
         // 
         // txtRateValue
         // 
         this.txtRateValue.Location = new System.Drawing.Point(55, 23);
         this.txtRateValue.Name = "txtRateValue";
         this.txtRateValue.Properties.Mask.EditMask = "(-?)\\d+?(\\.\\d+)?";
         this.txtRateValue.Properties.Mask.IgnoreMaskBlank = false;
         this.txtRateValue.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
         this.txtRateValue.Properties.Mask.ShowPlaceHolders = false;
         this.txtRateValue.Size = new System.Drawing.Size(189, 21);
         this.txtRateValue.TabIndex = 3;
         this.txtRateValue.EditValueChanged += new System.EventHandler(this.txtRateValue_EditValueChanged);
         // 
         // labelControl2
         // 
         this.labelControl2.Location = new System.Drawing.Point(21, 26);
         this.labelControl2.Name = "labelControl2";
         this.labelControl2.Size = new System.Drawing.Size(24, 14);
         this.labelControl2.TabIndex = 2;
         this.labelControl2.Text = "数值";
         // 
         // tbpgTable
         // 
         this.tbpgTable.Controls.Add(this.devgcFeeRateItem);
         this.tbpgTable.Controls.Add(this.panelControl2);
         this.tbpgTable.Name = "tbpgTable";
         this.tbpgTable.Size = new System.Drawing.Size(257, 388);
         this.tbpgTable.Text = "分段";
         // 
         // devgcFeeRateItem
         // 
         this.devgcFeeRateItem.Dock = System.Windows.Forms.DockStyle.Fill;
         // 
         // 
         // 
         this.devgcFeeRateItem.EmbeddedNavigator.Name = "";
         this.devgcFeeRateItem.Location = new System.Drawing.Point(0, 0);
         this.devgcFeeRateItem.MainView = this.devgvFeeRateItem;
         this.devgcFeeRateItem.Name = "devgcFeeRateItem";
         this.devgcFeeRateItem.Size = new System.Drawing.Size(257, 336);
         this.devgcFeeRateItem.TabIndex = 6;
         this.devgcFeeRateItem.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.devgvFeeRateItem});
         // 
         // devgvFeeRateItem
         // 
         this.devgvFeeRateItem.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colStartBase,
            this.colEndBase,
            this.colStartValue,
            this.colEndValue,
            this.colCatalogId,
            this.colItemStateValue});
         this.devgvFeeRateItem.GridControl = this.devgcFeeRateItem;
         this.devgvFeeRateItem.IndicatorWidth = 31;
         this.devgvFeeRateItem.Name = "devgvFeeRateItem";
         this.devgvFeeRateItem.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.Click;
         this.devgvFeeRateItem.OptionsCustomization.AllowGroup = false;
         this.devgvFeeRateItem.OptionsCustomization.AllowSort = false;
         this.devgvFeeRateItem.OptionsDetail.EnableMasterViewMode = false;
         this.devgvFeeRateItem.OptionsFilter.AllowFilterEditor = false;
         this.devgvFeeRateItem.OptionsMenu.EnableColumnMenu = false;
         this.devgvFeeRateItem.OptionsMenu.EnableFooterMenu = false;
         this.devgvFeeRateItem.OptionsMenu.EnableGroupPanelMenu = false;
         this.devgvFeeRateItem.OptionsNavigation.EnterMoveNextColumn = true;
         this.devgvFeeRateItem.OptionsView.ColumnAutoWidth = false;
         this.devgvFeeRateItem.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
         this.devgvFeeRateItem.OptionsView.ShowGroupPanel = false;
         this.devgvFeeRateItem.ShowCustomInFilterPopupList = false;
         this.devgvFeeRateItem.ShowRowNo = true;
         this.devgvFeeRateItem.UseCustomDraw = true;
         this.devgvFeeRateItem.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.devgvFeeRateItem_CellValueChanged);
         // 
         // colStartBase
         // 
         this.colStartBase.Caption = "起始段";
         this.colStartBase.FieldName = "StartBase";
         this.colStartBase.Name = "colStartBase";
         this.colStartBase.Visible = true;
         this.colStartBase.VisibleIndex = 0;
         this.colStartBase.Width = 80;
         // 
         // colEndBase
         // 
         this.colEndBase.Caption = "结束段";
         this.colEndBase.FieldName = "EndBase";
         this.colEndBase.Name = "colEndBase";
         this.colEndBase.Visible = true;
         this.colEndBase.VisibleIndex = 1;
         this.colEndBase.Width = 85;
         // 
         // colStartValue
         // 
         this.colStartValue.Caption = "起始费率";
         this.colStartValue.FieldName = "StartValue";
         this.colStartValue.Name = "colStartValue";
         this.colStartValue.Visible = true;
         this.colStartValue.VisibleIndex = 2;
         this.colStartValue.Width = 87;
         // 
         // colEndValue
         // 
         this.colEndValue.Caption = "结束费率";
         this.colEndValue.FieldName = "EndValue";
         this.colEndValue.Name = "colEndValue";
         this.colEndValue.Visible = true;
         this.colEndValue.VisibleIndex = 3;
         this.colEndValue.Width = 86;
         // 
         // colCatalogId
         // 
         this.colCatalogId.Caption = "专业";
         this.colCatalogId.FieldName = "CatalogId";
         this.colCatalogId.Name = "colCatalogId";
         // 
         // colItemStateValue
         // 
         this.colItemStateValue.Caption = "状态";
         this.colItemStateValue.FieldName = "StateValue";
         this.colItemStateValue.Name = "colItemStateValue";
         // 
         // panelControl2
         // 
         this.panelControl2.Controls.Add(this.btnDelItem);
         this.panelControl2.Controls.Add(this.btnAddItem);
         this.panelControl2.Controls.Add(this.txtIncreaseRate);
         this.panelControl2.Controls.Add(this.labelControl4);
         this.panelControl2.Controls.Add(this.txtIncreaseSeg);
         this.panelControl2.Controls.Add(this.labelControl8);
         this.panelControl2.Controls.Add(this.cboCalcBase);
         this.panelControl2.Controls.Add(this.labelControl9);
         this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
         this.panelControl2.Location = new System.Drawing.Point(0, 336);
         this.panelControl2.Name = "panelControl2";
         this.panelControl2.Size = new System.Drawing.Size(257, 52);
         this.panelControl2.TabIndex = 5;
         // 
         // btnDelItem
         // 
         this.btnDelItem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
         this.btnDelItem.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
         this.btnDelItem.Location = new System.Drawing.Point(216, 3);
         this.btnDelItem.Name = "btnDelItem";
         this.btnDelItem.Size = new System.Drawing.Size(38, 23);
         this.btnDelItem.TabIndex = 7;
         this.btnDelItem.Text = "删除";
         this.btnDelItem.Click += new System.EventHandler(this.btnDelItem_Click);
         // 
         // btnAddItem
         // 
         this.btnAddItem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
         this.btnAddItem.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
         this.btnAddItem.Location = new System.Drawing.Point(173, 3);
         this.btnAddItem.Name = "btnAddItem";
         this.btnAddItem.Size = new System.Drawing.Size(38, 23);
         this.btnAddItem.TabIndex = 6;
         this.btnAddItem.Text = "添加";
         this.btnAddItem.Click += new System.EventHandler(this.btnAddItem_Click);
         // 
         // txtIncreaseRate
         // 
         this.txtIncreaseRate.Location = new System.Drawing.Point(245, 4);
         this.txtIncreaseRate.Name = "txtIncreaseRate";
         this.txtIncreaseRate.Properties.Mask.EditMask = "(-?)\\d+?(\\.\\d+)?";
         this.txtIncreaseRate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
         this.txtIncreaseRate.Properties.Mask.ShowPlaceHolders = false;
         this.txtIncreaseRate.Size = new System.Drawing.Size(55, 21);
         this.txtIncreaseRate.TabIndex = 5;
         this.txtIncreaseRate.EditValueChanged += new System.EventHandler(this.txtIncrease_EditValueChanged);
         // 
         // labelControl4
         // 
         this.labelControl4.Location = new System.Drawing.Point(191, 7);
         this.labelControl4.Name = "labelControl4";
         this.labelControl4.Size = new System.Drawing.Size(48, 14);
         this.labelControl4.TabIndex = 4;
         this.labelControl4.Text = "增加费率";
         // 
         // txtIncreaseSeg
         // 
         this.txtIncreaseSeg.Location = new System.Drawing.Point(130, 4);
         this.txtIncreaseSeg.Name = "txtIncreaseSeg";
         this.txtIncreaseSeg.Properties.Mask.EditMask = "(-?)\\d+?(\\.\\d+)?";
         this.txtIncreaseSeg.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
         this.txtIncreaseSeg.Properties.Mask.ShowPlaceHolders = false;
         this.txtIncreaseSeg.Size = new System.Drawing.Size(55, 21);
         this.txtIncreaseSeg.TabIndex = 3;
         this.txtIncreaseSeg.EditValueChanged += new System.EventHandler(this.txtIncrease_EditValueChanged);
         // 
         // labelControl8
         // 
         this.labelControl8.Location = new System.Drawing.Point(5, 7);
         this.labelControl8.Name = "labelControl8";
         this.labelControl8.Size = new System.Drawing.Size(117, 14);
         this.labelControl8.TabIndex = 2;
         this.labelControl8.Text = ">最大起始段，每增加";
         // 
         // cboCalcBase
         // 
         this.cboCalcBase.Location = new System.Drawing.Point(58, 28);
         this.cboCalcBase.Name = "cboCalcBase";
         this.cboCalcBase.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
         this.cboCalcBase.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
         this.cboCalcBase.Size = new System.Drawing.Size(127, 21);
         this.cboCalcBase.TabIndex = 1;
         // 
         // labelControl9
         // 
         this.labelControl9.Location = new System.Drawing.Point(4, 31);
         this.labelControl9.Name = "labelControl9";
         this.labelControl9.Size = new System.Drawing.Size(48, 14);
         this.labelControl9.TabIndex = 0;
         this.labelControl9.Text = "计算基础";
         // 
         // panelControl3
         // 
         this.panelControl3.Controls.Add(this.tableLayoutPanel1);
         this.panelControl3.Dock = System.Windows.Forms.DockStyle.Left;
         this.panelControl3.Location = new System.Drawing.Point(2, 2);
         this.panelControl3.Name = "panelControl3";
         this.panelControl3.Size = new System.Drawing.Size(408, 401);
         this.panelControl3.TabIndex = 0;
         // 
         // tableLayoutPanel1
         // 
         this.tableLayoutPanel1.ColumnCount = 1;
         this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
         this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 1);
         this.tableLayoutPanel1.Controls.Add(this.devGCFeeRate, 0, 0);
         this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
         this.tableLayoutPanel1.Location = new System.Drawing.Point(2, 2);
         this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
         this.tableLayoutPanel1.Name = "tableLayoutPanel1";
         this.tableLayoutPanel1.RowCount = 2;
         this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
         this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
         this.tableLayoutPanel1.Size = new System.Drawing.Size(404, 397);
         this.tableLayoutPanel1.TabIndex = 1;
         // 
         // tableLayoutPanel2
         // 
         this.tableLayoutPanel2.ColumnCount = 2;
         this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
         this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
         this.tableLayoutPanel2.Controls.Add(this.xbtnDelFee, 1, 0);
         this.tableLayoutPanel2.Controls.Add(this.xbtnAddFee, 0, 0);
         this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
         this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 366);
         this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
         this.tableLayoutPanel2.Name = "tableLayoutPanel2";
         this.tableLayoutPanel2.RowCount = 1;
         this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
         this.tableLayoutPanel2.Size = new System.Drawing.Size(404, 31);
         this.tableLayoutPanel2.TabIndex = 1;
         // 
         // xbtnDelFee
         // 
         this.xbtnDelFee.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
         this.xbtnDelFee.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
         this.xbtnDelFee.Location = new System.Drawing.Point(327, 5);
         this.xbtnDelFee.Name = "xbtnDelFee";
         this.xbtnDelFee.Size = new System.Drawing.Size(74, 23);
         this.xbtnDelFee.TabIndex = 0;
         this.xbtnDelFee.Text = "删除";
         this.xbtnDelFee.Click += new System.EventHandler(this.xbtnDelFee_Click);
         // 
         // xbtnAddFee
         // 
         this.xbtnAddFee.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
         this.xbtnAddFee.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
         this.xbtnAddFee.Location = new System.Drawing.Point(242, 5);
         this.xbtnAddFee.Name = "xbtnAddFee";
         this.xbtnAddFee.Size = new System.Drawing.Size(79, 23);
         this.xbtnAddFee.TabIndex = 0;
         this.xbtnAddFee.Text = "添加";
         this.xbtnAddFee.Click += new System.EventHandler(this.xbtnAddFee_Click);
         // 
         // devGCFeeRate
         // 
         this.devGCFeeRate.Dock = System.Windows.Forms.DockStyle.Fill;
         // 
         // 
         // 
         this.devGCFeeRate.EmbeddedNavigator.Name = "";
         this.devGCFeeRate.Location = new System.Drawing.Point(3, 3);
         this.devGCFeeRate.MainView = this.devGVFeeRate;
         this.devGCFeeRate.Name = "devGCFeeRate";
         this.devGCFeeRate.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repLupRateType});
         this.devGCFeeRate.Size = new System.Drawing.Size(398, 360);
         this.devGCFeeRate.TabIndex = 0;
         this.devGCFeeRate.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.devGVFeeRate});
         // 
         // devGVFeeRate
         // 
         this.devGVFeeRate.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colFeeRateName,
            this.colRateType,
            this.colNotes,
            this.colStateValue,
            this.colDescribe});
         this.devGVFeeRate.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
         this.devGVFeeRate.GridControl = this.devGCFeeRate;
         this.devGVFeeRate.IndicatorWidth = 31;
         this.devGVFeeRate.Name = "devGVFeeRate";
         this.devGVFeeRate.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.Click;
         this.devGVFeeRate.OptionsDetail.AllowZoomDetail = false;
         this.devGVFeeRate.OptionsDetail.EnableMasterViewMode = false;
         this.devGVFeeRate.OptionsFilter.AllowFilterEditor = false;
         this.devGVFeeRate.OptionsSelection.EnableAppearanceFocusedCell = false;
         this.devGVFeeRate.OptionsSelection.EnableAppearanceHideSelection = false;
         this.devGVFeeRate.OptionsView.ColumnAutoWidth = false;
         this.devGVFeeRate.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
         this.devGVFeeRate.OptionsView.ShowGroupPanel = false;
         this.devGVFeeRate.ShowCustomInFilterPopupList = false;
         this.devGVFeeRate.ShowRowNo = true;
         this.devGVFeeRate.UseCustomDraw = true;
         this.devGVFeeRate.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.devGVFeeRate_FocusedRowChanged);
         this.devGVFeeRate.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.devGVFeeRate_CellValueChanged);
         // 
         // colFeeRateName
         // 
         this.colFeeRateName.Caption = "费率名称";
         this.colFeeRateName.FieldName = "FeeRateName";
         this.colFeeRateName.Name = "colFeeRateName";
         this.colFeeRateName.OptionsColumn.AllowEdit = false;
         this.colFeeRateName.Visible = true;
         this.colFeeRateName.VisibleIndex = 0;
         this.colFeeRateName.Width = 135;
         // 
         // colRateType
         // 
         this.colRateType.Caption = "类型";
         this.colRateType.ColumnEdit = this.repLupRateType;
         this.colRateType.FieldName = "RateType";
         this.colRateType.Name = "colRateType";
         this.colRateType.Visible = true;
         this.colRateType.VisibleIndex = 1;
         this.colRateType.Width = 87;
         // 
         // repLupRateType
         // 
         this.repLupRateType.AutoHeight = false;
         this.repLupRateType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
         this.repLupRateType.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "名称", 80),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
         this.repLupRateType.DisplayMember = "Name";
         this.repLupRateType.Name = "repLupRateType";
         this.repLupRateType.NullText = "";
         this.repLupRateType.ShowFooter = false;
         this.repLupRateType.ShowHeader = false;
         this.repLupRateType.ShowLines = false;
         this.repLupRateType.ValueMember = "ID";
         // 
         // colNotes
         // 
         this.colNotes.Caption = "备注";
         this.colNotes.FieldName = "Notes";
         this.colNotes.Name = "colNotes";
         this.colNotes.Visible = true;
         this.colNotes.VisibleIndex = 3;
         this.colNotes.Width = 89;
         // 
         // colStateValue
         // 
         this.colStateValue.Caption = "状态";
         this.colStateValue.FieldName = "StateValue";
         this.colStateValue.Name = "colStateValue";
         // 
         // colDescribe
         // 
         this.colDescribe.Caption = "值";
         this.colDescribe.FieldName = "Describe";
         this.colDescribe.Name = "colDescribe";
         this.colDescribe.OptionsColumn.AllowEdit = false;
         this.colDescribe.Visible = true;
         this.colDescribe.VisibleIndex = 2;
         this.colDescribe.Width = 168;
         // 
         // btnOk
         // 
         this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
         this.btnOk.Location = new System.Drawing.Point(605, 415);
         this.btnOk.Name = "btnOk";
         this.btnOk.Size = new System.Drawing.Size(75, 23);
         this.btnOk.TabIndex = 1;
         this.btnOk.Text = "确定";
         this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
         // 
         // XFrmFeeRateSetting
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.ClientSize = new System.Drawing.Size(686, 450);
         this.Controls.Add(this.btnOk);
         this.Controls.Add(this.panelControl1);
         this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
         this.MinimumSize = new System.Drawing.Size(678, 484);
         this.Name = "XFrmFeeRateSetting";
         this.ShowInTaskbar = false;
         this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
         this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
         this.Text = "费率设置";
         this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
         this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.XFrmFeeRateSetting_FormClosed);
         ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
         this.panelControl1.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
         this.panelControl4.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.tctlInput)).EndInit();
         this.tctlInput.ResumeLayout(false);
         this.tbpgFormula.ResumeLayout(false);
         this.tbpgFormula.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(this.btnEditFormula.Properties)).EndInit();
         this.tbpgNumric.ResumeLayout(false);
         this.tbpgNumric.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(this.txtRateValue.Properties)).EndInit();
         this.tbpgTable.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.devgcFeeRateItem)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.devgvFeeRateItem)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
         this.panelControl2.ResumeLayout(false);
         this.panelControl2.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(this.txtIncreaseRate.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.txtIncreaseSeg.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.cboCalcBase.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
         this.panelControl3.ResumeLayout(false);
         this.tableLayoutPanel1.ResumeLayout(false);
         this.tableLayoutPanel2.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.devGCFeeRate)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.devGVFeeRate)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.repLupRateType)).EndInit();
         this.ResumeLayout(false);

      }

      #endregion

      private DevExpress.XtraEditors.PanelControl panelControl1;
      private DevExpress.XtraEditors.PanelControl panelControl4;
      private DevExpress.XtraEditors.PanelControl panelControl3;
      private DevExpress.XtraEditors.SplitterControl splitterControl1;
      private DevExpress.XtraEditors.SimpleButton btnOk;
      private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
      private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
      private DevExpress.XtraEditors.SimpleButton xbtnDelFee;
      private DevExpress.XtraEditors.SimpleButton xbtnAddFee;
      private DevExpress.XtraGrid.GridControl devGCFeeRate;
      private ElnoTro.TBCommonControl.TBGridView devGVFeeRate;
      private DevExpress.XtraGrid.Columns.GridColumn colFeeRateName;
      private DevExpress.XtraGrid.Columns.GridColumn colRateType;
      private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repLupRateType;
      private DevExpress.XtraGrid.Columns.GridColumn colNotes;
      private DevExpress.XtraGrid.Columns.GridColumn colStateValue;
      private DevExpress.XtraTab.XtraTabControl tctlInput;
      private DevExpress.XtraTab.XtraTabPage tbpgFormula;
      private DevExpress.XtraEditors.ButtonEdit btnEditFormula;
      private DevExpress.XtraEditors.LabelControl labelControl3;
      private DevExpress.XtraTab.XtraTabPage tbpgNumric;
      private DevExpress.XtraEditors.TextEdit txtRateValue;
      private DevExpress.XtraEditors.LabelControl labelControl2;
      private DevExpress.XtraTab.XtraTabPage tbpgTable;
      private DevExpress.XtraGrid.GridControl devgcFeeRateItem;
      private ElnoTro.TBCommonControl.TBGridView devgvFeeRateItem;
      private DevExpress.XtraGrid.Columns.GridColumn colStartBase;
      private DevExpress.XtraGrid.Columns.GridColumn colEndBase;
      private DevExpress.XtraGrid.Columns.GridColumn colStartValue;
      private DevExpress.XtraGrid.Columns.GridColumn colEndValue;
      private DevExpress.XtraGrid.Columns.GridColumn colCatalogId;
      private DevExpress.XtraGrid.Columns.GridColumn colItemStateValue;
      private DevExpress.XtraEditors.PanelControl panelControl2;
      private DevExpress.XtraEditors.SimpleButton btnDelItem;
      private DevExpress.XtraEditors.SimpleButton btnAddItem;
      private DevExpress.XtraEditors.TextEdit txtIncreaseRate;
      private DevExpress.XtraEditors.LabelControl labelControl4;
      private DevExpress.XtraEditors.TextEdit txtIncreaseSeg;
      private DevExpress.XtraEditors.LabelControl labelControl8;
      private DevExpress.XtraEditors.ComboBoxEdit cboCalcBase;
      private DevExpress.XtraEditors.LabelControl labelControl9;
      private DevExpress.XtraGrid.Columns.GridColumn colDescribe;
   }
}
