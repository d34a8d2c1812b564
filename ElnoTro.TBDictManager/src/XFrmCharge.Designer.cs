namespace ElnoTro.TBDictManager
{
    partial class XFrmCharge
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XFrmCharge));
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.treeListCharge = new DevExpress.XtraTreeList.TreeList();
            this.tlColFreeName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlColCountLine = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlColDecimal = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repLupDecimal = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.tlColExpression = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repBtnFormula = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.tlColFormulabase = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlColValue = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlColNum = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlColcarry = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repLupRoundType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.tlColRemark = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.tlbStatus = new DevExpress.XtraBars.Bar();
            this.tlbTools = new DevExpress.XtraBars.Bar();
            this.tbiAdd = new DevExpress.XtraBars.BarButtonItem();
            this.tbiDel = new DevExpress.XtraBars.BarButtonItem();
            this.tbiRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.tbiSave = new DevExpress.XtraBars.BarButtonItem();
            this.tbiClose = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeListCharge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repLupDecimal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repBtnFormula)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repLupRoundType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 5;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 61.5F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 38.5F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 82F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 83F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel3.Controls.Add(this.simpleButton1, 4, 0);
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(200, 100);
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // simpleButton1
            // 
            this.simpleButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton1.Location = new System.Drawing.Point(124, 74);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(74, 23);
            this.simpleButton1.TabIndex = 0;
            this.simpleButton1.Text = "应用(&A)";
            // 
            // simpleButton2
            // 
            this.simpleButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton2.Location = new System.Drawing.Point(249, 3);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(75, 9);
            this.simpleButton2.TabIndex = 0;
            this.simpleButton2.Text = "确定";
            // 
            // treeListCharge
            // 
            this.treeListCharge.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.tlColFreeName,
            this.tlColCountLine,
            this.tlColDecimal,
            this.tlColExpression,
            this.tlColFormulabase,
            this.tlColValue,
            this.tlColNum,
            this.tlColcarry,
            this.tlColRemark});
            this.treeListCharge.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeListCharge.KeyFieldName = "FeeLayer";
            this.treeListCharge.Location = new System.Drawing.Point(0, 26);
            this.treeListCharge.Name = "treeListCharge";
            this.treeListCharge.BeginUnboundLoad();
            this.treeListCharge.AppendNode(new object[] { " 总费用", null, null, null, null, null, null, null, null }, -1);
            this.treeListCharge.AppendNode(new object[] { "直接安装费", null, null, null, null, null, null, null, null }, 0);
            this.treeListCharge.AppendNode(new object[] { "直接费", null, null, null, null, null, null, null, null }, 1);
            this.treeListCharge.AppendNode(new object[] { "人工费", null, null, null, null, null, null, null, null }, 2);
            this.treeListCharge.AppendNode(new object[] { "技工费", null, null, null, null, null, null, null, null }, 3);
            this.treeListCharge.AppendNode(new object[] { "城建制普工费", null, null, null, null, null, null, null, null }, 3);
            this.treeListCharge.AppendNode(new object[] { "普工费", null, null, null, null, null, null, null, null }, 3);
            this.treeListCharge.AppendNode(new object[] { "材料费", null, null, null, null, null, null, null, null }, 2);
            this.treeListCharge.AppendNode(new object[] { "主材费", null, null, null, null, null, null, null, null }, 7);
            this.treeListCharge.AppendNode(new object[] { "辅材费", null, null, null, null, null, null, null, null }, 7);
            this.treeListCharge.AppendNode(new object[] { "机械费", null, null, null, null, null, null, null, null }, 2);
            this.treeListCharge.AppendNode(new object[] { "其他直接费用", null, null, null, null, null, null, null, null }, 1);
            this.treeListCharge.AppendNode(new object[] { "冬雨季施工增加费", null, null, null, null, null, null, null, null }, 11);
            this.treeListCharge.AppendNode(new object[] { "夜间施工增加费", null, null, null, null, null, null, null, null }, 11);
            this.treeListCharge.AppendNode(new object[] { "工程干扰费", null, null, null, null, null, null, null, null }, 11);
            this.treeListCharge.AppendNode(new object[] { "现场经费", null, null, null, null, null, null, null, null }, 1);
            this.treeListCharge.AppendNode(new object[] { "临时设施费", null, null, null, null, null, null, null, null }, 15);
            this.treeListCharge.AppendNode(new object[] { "现场管理费", null, null, null, null, null, null, null, null }, 15);
            this.treeListCharge.AppendNode(new object[] { "间接费用", null, null, null, null, null, null, null, null }, 0);
            this.treeListCharge.AppendNode(new object[] { "企业管理费", null, null, null, null, null, null, null, null }, 18);
            this.treeListCharge.AppendNode(new object[] { "财务费", null, null, null, null, null, null, null, null }, 18);
            this.treeListCharge.AppendNode(new object[] { "计划利润", null, null, null, null, null, null, null, null }, 0);
            this.treeListCharge.AppendNode(new object[] { "税金", null, null, null, null, null, null, null, null }, 0);
            this.treeListCharge.EndUnboundLoad();
            this.treeListCharge.OptionsBehavior.AutoFocusNewNode = true;
            this.treeListCharge.OptionsBehavior.AutoPopulateColumns = false;
            this.treeListCharge.OptionsBehavior.PopulateServiceColumns = true;
            this.treeListCharge.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.treeListCharge.OptionsView.AutoWidth = false;
            this.treeListCharge.ParentFieldName = "ParentLayer";
            this.treeListCharge.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repLupRoundType,
            this.repLupDecimal,
            this.repBtnFormula});
            this.treeListCharge.Size = new System.Drawing.Size(656, 378);
            this.treeListCharge.TabIndex = 1;
            this.treeListCharge.CellValueChanged += new DevExpress.XtraTreeList.CellValueChangedEventHandler(this.treeListCharge_CellValueChanged);
            // 
            // tlColFreeName
            // 
            this.tlColFreeName.Caption = "费用名称";
            this.tlColFreeName.FieldName = "FeeName";
            this.tlColFreeName.MinWidth = 100;
            this.tlColFreeName.Name = "tlColFreeName";
            this.tlColFreeName.OptionsColumn.AllowMove = false;
            this.tlColFreeName.OptionsColumn.AllowSort = false;
            this.tlColFreeName.OptionsColumn.FixedWidth = true;
            this.tlColFreeName.Visible = true;
            this.tlColFreeName.VisibleIndex = 1;
            this.tlColFreeName.Width = 201;
            // 
            // tlColCountLine
            // 
            this.tlColCountLine.Caption = "是否计列";
            this.tlColCountLine.FieldName = "IsInclude";
            this.tlColCountLine.Name = "tlColCountLine";
            this.tlColCountLine.OptionsColumn.AllowSort = false;
            this.tlColCountLine.Visible = true;
            this.tlColCountLine.VisibleIndex = 5;
            this.tlColCountLine.Width = 72;
            // 
            // tlColDecimal
            // 
            this.tlColDecimal.Caption = "计算精度";
            this.tlColDecimal.ColumnEdit = this.repLupDecimal;
            this.tlColDecimal.FieldName = "DotPos";
            this.tlColDecimal.Name = "tlColDecimal";
            this.tlColDecimal.OptionsColumn.AllowSort = false;
            this.tlColDecimal.Visible = true;
            this.tlColDecimal.VisibleIndex = 4;
            this.tlColDecimal.Width = 77;
            // 
            // repLupDecimal
            // 
            this.repLupDecimal.AutoHeight = false;
            this.repLupDecimal.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repLupDecimal.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "描述", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.repLupDecimal.DisplayMember = "Name";
            this.repLupDecimal.Name = "repLupDecimal";
            this.repLupDecimal.NullText = "";
            this.repLupDecimal.ShowFooter = false;
            this.repLupDecimal.ShowHeader = false;
            this.repLupDecimal.ShowLines = false;
            this.repLupDecimal.ValueMember = "ID";
            // 
            // tlColExpression
            // 
            this.tlColExpression.Caption = "计算公式";
            this.tlColExpression.ColumnEdit = this.repBtnFormula;
            this.tlColExpression.FieldName = "Formula";
            this.tlColExpression.Name = "tlColExpression";
            this.tlColExpression.OptionsColumn.AllowSort = false;
            this.tlColExpression.Visible = true;
            this.tlColExpression.VisibleIndex = 2;
            this.tlColExpression.Width = 216;
            // 
            // repBtnFormula
            // 
            this.repBtnFormula.AutoHeight = false;
            this.repBtnFormula.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repBtnFormula.Name = "repBtnFormula";
            this.repBtnFormula.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repBtnFormula.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repBtnFormula_ButtonClick);
            // 
            // tlColFormulabase
            // 
            this.tlColFormulabase.Caption = "计算依据";
            this.tlColFormulabase.FieldName = "FeeDepOn";
            this.tlColFormulabase.Name = "tlColFormulabase";
            this.tlColFormulabase.OptionsColumn.AllowSort = false;
            this.tlColFormulabase.Visible = true;
            this.tlColFormulabase.VisibleIndex = 3;
            this.tlColFormulabase.Width = 76;
            // 
            // tlColValue
            // 
            this.tlColValue.Caption = "值";
            this.tlColValue.FieldName = "FeeValue";
            this.tlColValue.Name = "tlColValue";
            this.tlColValue.OptionsColumn.AllowEdit = false;
            this.tlColValue.OptionsColumn.AllowSort = false;
            this.tlColValue.OptionsColumn.ReadOnly = true;
            this.tlColValue.Visible = true;
            this.tlColValue.VisibleIndex = 7;
            this.tlColValue.Width = 71;
            // 
            // tlColNum
            // 
            this.tlColNum.Caption = "序号";
            this.tlColNum.FieldName = "FeeNameNote";
            this.tlColNum.MinWidth = 92;
            this.tlColNum.Name = "tlColNum";
            this.tlColNum.OptionsColumn.AllowSort = false;
            this.tlColNum.Visible = true;
            this.tlColNum.VisibleIndex = 0;
            this.tlColNum.Width = 96;
            // 
            // tlColcarry
            // 
            this.tlColcarry.Caption = "进位原则";
            this.tlColcarry.ColumnEdit = this.repLupRoundType;
            this.tlColcarry.FieldName = "RoundType";
            this.tlColcarry.Name = "tlColcarry";
            this.tlColcarry.OptionsColumn.AllowSort = false;
            this.tlColcarry.Visible = true;
            this.tlColcarry.VisibleIndex = 6;
            this.tlColcarry.Width = 88;
            // 
            // repLupRoundType
            // 
            this.repLupRoundType.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.repLupRoundType.AutoHeight = false;
            this.repLupRoundType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repLupRoundType.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.repLupRoundType.DisplayMember = "Name";
            this.repLupRoundType.Name = "repLupRoundType";
            this.repLupRoundType.NullText = "";
            this.repLupRoundType.ShowFooter = false;
            this.repLupRoundType.ShowHeader = false;
            this.repLupRoundType.ShowLines = false;
            this.repLupRoundType.ValueMember = "ID";
            // 
            // tlColRemark
            // 
            this.tlColRemark.Caption = "备注";
            this.tlColRemark.FieldName = "Notes";
            this.tlColRemark.Name = "tlColRemark";
            this.tlColRemark.OptionsColumn.AllowSort = false;
            this.tlColRemark.Visible = true;
            this.tlColRemark.VisibleIndex = 8;
            this.tlColRemark.Width = 111;
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.tlbStatus,
            this.tlbTools});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.tbiAdd,
            this.tbiDel,
            this.tbiSave,
            this.tbiClose,
            this.tbiRefresh});
            this.barManager1.MainMenu = this.tlbTools;
            this.barManager1.MaxItemId = 6;
            this.barManager1.StatusBar = this.tlbStatus;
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
            // tlbTools
            // 
            this.tlbTools.BarName = "Tools";
            this.tlbTools.DockCol = 0;
            this.tlbTools.DockRow = 0;
            this.tlbTools.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.tlbTools.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.tbiAdd),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbiDel),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbiRefresh),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbiSave, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbiClose)});
            this.tlbTools.OptionsBar.MultiLine = true;
            this.tlbTools.OptionsBar.UseWholeRow = true;
            this.tlbTools.Text = "工具栏";
            // 
            // tbiAdd
            // 
            this.tbiAdd.Caption = "新建";
            this.tbiAdd.Glyph = global::ElnoTro.TBDictManager.Properties.Resources.添加16;
            this.tbiAdd.Hint = "新建";
            this.tbiAdd.Id = 0;
            this.tbiAdd.Name = "tbiAdd";
            this.tbiAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbiAdd_ItemClick);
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
            // tbiSave
            // 
            this.tbiSave.Caption = "保存";
            this.tbiSave.Glyph = ((System.Drawing.Image)(resources.GetObject("tbiSave.Glyph")));
            this.tbiSave.Hint = "保存";
            this.tbiSave.Id = 2;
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
            // XFrmCharge
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(656, 426);
            this.Controls.Add(this.treeListCharge);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "XFrmCharge";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "费用管理";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Shown += new System.EventHandler(this.XFrmCharge_Shown);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.XFrmCharge_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.XFrmCharge_FormClosing);
            this.tableLayoutPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeListCharge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repLupDecimal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repBtnFormula)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repLupRoundType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraTreeList.TreeList treeListCharge;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlColFreeName;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlColCountLine;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlColDecimal;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlColExpression;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlColFormulabase;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlColValue;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlColNum;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlColcarry;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlColRemark;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar tlbStatus;
        private DevExpress.XtraBars.Bar tlbTools;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem tbiAdd;
        private DevExpress.XtraBars.BarButtonItem tbiDel;
        private DevExpress.XtraBars.BarButtonItem tbiSave;
        private DevExpress.XtraBars.BarButtonItem tbiClose;
        private DevExpress.XtraBars.BarButtonItem tbiRefresh;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repLupRoundType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repLupDecimal;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repBtnFormula;
    }
}
