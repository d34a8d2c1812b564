namespace ElnoTro.TBTables
{
    partial class XUtlTable1
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.GridControl devgcTable1;
        private ElnoTro.TBCommonControl.TBGridView devgvTable1;
        private DevExpress.XtraGrid.Columns.GridColumn colBudgetNo;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colBuildProject;
        private DevExpress.XtraGrid.Columns.GridColumn colRequireEquip;
        private DevExpress.XtraGrid.Columns.GridColumn colFixProject;
        private DevExpress.XtraGrid.Columns.GridColumn colNoRequireEquip;
        private DevExpress.XtraGrid.Columns.GridColumn colOther;
        private DevExpress.XtraGrid.Columns.GridColumn colReserve;
        private DevExpress.XtraGrid.Columns.GridColumn colRMB;
        private DevExpress.XtraGrid.Columns.GridColumn colForeign;
        private DevExpress.XtraGrid.Columns.GridColumn colNote;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repBtnPrepare;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.devgcTable1 = new DevExpress.XtraGrid.GridControl();
            this.devgvTable1 = new ElnoTro.TBCommonControl.TBGridView();
            this.colBudgetNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBuildProject = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repBtnPrepare = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colRequireEquip = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFixProject = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNoRequireEquip = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOther = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReserve = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRMB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colForeign = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNote = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.devgcTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.devgvTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repBtnPrepare)).BeginInit();
            this.SuspendLayout();
            // 
            // devgcTable1
            // 
            this.devgcTable1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.devgcTable1.EmbeddedNavigator.Name = "";
            this.devgcTable1.Location = new System.Drawing.Point(0, 0);
            this.devgcTable1.MainView = this.devgvTable1;
            this.devgcTable1.Name = "devgcTable1";
            this.devgcTable1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repBtnPrepare});
            this.devgcTable1.Size = new System.Drawing.Size(600, 413);
            this.devgcTable1.TabIndex = 0;
            this.devgcTable1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.devgvTable1});
            // 
            // devgvTable1
            // 
            this.devgvTable1.ColumnPanelRowHeight = 40;
            this.devgvTable1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colBudgetNo,
            this.colName,
            this.colBuildProject,
            this.colRequireEquip,
            this.colFixProject,
            this.colNoRequireEquip,
            this.colOther,
            this.colReserve,
            this.colRMB,
            this.colForeign,
            this.colNote});
            this.devgvTable1.GridControl = this.devgcTable1;
            this.devgvTable1.IndicatorWidth = 31;
            this.devgvTable1.Name = "devgvTable1";
            this.devgvTable1.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDown;
            this.devgvTable1.OptionsCustomization.AllowColumnMoving = false;
            this.devgvTable1.OptionsCustomization.AllowFilter = false;
            this.devgvTable1.OptionsCustomization.AllowGroup = false;
            this.devgvTable1.OptionsCustomization.AllowSort = false;
            this.devgvTable1.OptionsDetail.EnableMasterViewMode = false;
            this.devgvTable1.OptionsFilter.AllowFilterEditor = false;
            this.devgvTable1.OptionsMenu.EnableColumnMenu = false;
            this.devgvTable1.OptionsMenu.EnableFooterMenu = false;
            this.devgvTable1.OptionsMenu.EnableGroupPanelMenu = false;
            this.devgvTable1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.devgvTable1.OptionsSelection.EnableAppearanceHideSelection = false;
            this.devgvTable1.OptionsView.ColumnAutoWidth = false;
            this.devgvTable1.OptionsView.ShowDetailButtons = false;
            this.devgvTable1.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.devgvTable1.OptionsView.ShowGroupPanel = false;
            this.devgvTable1.ShowCustomInFilterPopupList = false;
            this.devgvTable1.ShowRowNo = true;
            this.devgvTable1.UseCustomDraw = true;
            this.devgvTable1.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.devgvTable1_ValidatingEditor);
            this.devgvTable1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.devgvTable1_CustomDrawCell);
            this.devgvTable1.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.devgvTable1_ShowingEditor);
            // 
            // colBudgetNo
            // 
            this.colBudgetNo.AppearanceHeader.Options.UseTextOptions = true;
            this.colBudgetNo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colBudgetNo.Caption = "表格编号";
            this.colBudgetNo.FieldName = "TableCode";
            this.colBudgetNo.Name = "colBudgetNo";
            this.colBudgetNo.OptionsColumn.AllowEdit = false;
            this.colBudgetNo.Visible = true;
            this.colBudgetNo.VisibleIndex = 0;
            this.colBudgetNo.Width = 80;
            // 
            // colName
            // 
            this.colName.AppearanceHeader.Options.UseTextOptions = true;
            this.colName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colName.Caption = "费用名称";
            this.colName.FieldName = "FeeName";
            this.colName.Name = "colName";
            this.colName.OptionsColumn.AllowEdit = false;
            this.colName.Visible = true;
            this.colName.VisibleIndex = 1;
            this.colName.Width = 129;
            // 
            // colBuildProject
            // 
            this.colBuildProject.AppearanceHeader.Options.UseTextOptions = true;
            this.colBuildProject.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colBuildProject.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colBuildProject.Caption = "小型建筑工程费";
            this.colBuildProject.ColumnEdit = this.repBtnPrepare;
            this.colBuildProject.DisplayFormat.FormatString = "n0";
            this.colBuildProject.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBuildProject.FieldName = "SmallProjFee";
            this.colBuildProject.Name = "colBuildProject";
            this.colBuildProject.Visible = true;
            this.colBuildProject.VisibleIndex = 2;
            this.colBuildProject.Width = 66;
            // 
            // repBtnPrepare
            // 
            this.repBtnPrepare.AutoHeight = false;
            serializableAppearanceObject1.ForeColor = System.Drawing.Color.Red;
            serializableAppearanceObject1.Options.UseForeColor = true;
            this.repBtnPrepare.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Elliptic, "", -1, true, true, true, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1)});
            this.repBtnPrepare.Name = "repBtnPrepare";
            this.repBtnPrepare.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repBtnPrepare.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repBtnPrepare_ButtonClick);
            // 
            // colRequireEquip
            // 
            this.colRequireEquip.AppearanceHeader.Options.UseTextOptions = true;
            this.colRequireEquip.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRequireEquip.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colRequireEquip.Caption = "需要安装的设备费";
            this.colRequireEquip.DisplayFormat.FormatString = "n0";
            this.colRequireEquip.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRequireEquip.FieldName = "SetupEquipFee";
            this.colRequireEquip.Name = "colRequireEquip";
            this.colRequireEquip.OptionsColumn.AllowEdit = false;
            this.colRequireEquip.Visible = true;
            this.colRequireEquip.VisibleIndex = 3;
            this.colRequireEquip.Width = 76;
            // 
            // colFixProject
            // 
            this.colFixProject.AppearanceHeader.Options.UseTextOptions = true;
            this.colFixProject.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colFixProject.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colFixProject.Caption = "建筑安装工程费";
            this.colFixProject.DisplayFormat.FormatString = "n0";
            this.colFixProject.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colFixProject.FieldName = "BuildFee";
            this.colFixProject.Name = "colFixProject";
            this.colFixProject.OptionsColumn.AllowEdit = false;
            this.colFixProject.Visible = true;
            this.colFixProject.VisibleIndex = 5;
            this.colFixProject.Width = 68;
            // 
            // colNoRequireEquip
            // 
            this.colNoRequireEquip.AppearanceHeader.Options.UseTextOptions = true;
            this.colNoRequireEquip.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colNoRequireEquip.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colNoRequireEquip.Caption = "不需要安装的设备、工器具费";
            this.colNoRequireEquip.DisplayFormat.FormatString = "n0";
            this.colNoRequireEquip.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colNoRequireEquip.FieldName = "NoSetupEquipFee";
            this.colNoRequireEquip.Name = "colNoRequireEquip";
            this.colNoRequireEquip.OptionsColumn.AllowEdit = false;
            this.colNoRequireEquip.Visible = true;
            this.colNoRequireEquip.VisibleIndex = 4;
            this.colNoRequireEquip.Width = 97;
            // 
            // colOther
            // 
            this.colOther.AppearanceHeader.Options.UseTextOptions = true;
            this.colOther.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOther.Caption = "其他费用";
            this.colOther.DisplayFormat.FormatString = "n0";
            this.colOther.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOther.FieldName = "OtherFee";
            this.colOther.Name = "colOther";
            this.colOther.OptionsColumn.AllowEdit = false;
            this.colOther.Visible = true;
            this.colOther.VisibleIndex = 6;
            this.colOther.Width = 72;
            // 
            // colReserve
            // 
            this.colReserve.AppearanceHeader.Options.UseTextOptions = true;
            this.colReserve.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colReserve.Caption = "预备费";
            this.colReserve.ColumnEdit = this.repBtnPrepare;
            this.colReserve.DisplayFormat.FormatString = "n0";
            this.colReserve.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colReserve.FieldName = "PrepareFee";
            this.colReserve.Name = "colReserve";
            this.colReserve.Visible = true;
            this.colReserve.VisibleIndex = 7;
            this.colReserve.Width = 71;
            // 
            // colRMB
            // 
            this.colRMB.AppearanceHeader.Options.UseTextOptions = true;
            this.colRMB.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRMB.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colRMB.Caption = "总价值人民币(元)";
            this.colRMB.DisplayFormat.FormatString = "n0";
            this.colRMB.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRMB.FieldName = "TotalPrice";
            this.colRMB.Name = "colRMB";
            this.colRMB.OptionsColumn.AllowEdit = false;
            this.colRMB.Visible = true;
            this.colRMB.VisibleIndex = 8;
            this.colRMB.Width = 71;
            // 
            // colForeign
            // 
            this.colForeign.AppearanceHeader.Options.UseTextOptions = true;
            this.colForeign.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colForeign.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colForeign.Caption = "总价值外币()";
            this.colForeign.DisplayFormat.FormatString = "n0";
            this.colForeign.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colForeign.FieldName = "TotalPriceU";
            this.colForeign.Name = "colForeign";
            this.colForeign.OptionsColumn.AllowEdit = false;
            this.colForeign.Visible = true;
            this.colForeign.VisibleIndex = 9;
            this.colForeign.Width = 55;
            // 
            // colNote
            // 
            this.colNote.AppearanceHeader.Options.UseTextOptions = true;
            this.colNote.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colNote.Caption = "备注";
            this.colNote.FieldName = "Notes";
            this.colNote.Name = "colNote";
            this.colNote.Visible = true;
            this.colNote.VisibleIndex = 10;
            this.colNote.Width = 108;
            // 
            // XUtlTable1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.devgcTable1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "XUtlTable1";
            this.Size = new System.Drawing.Size(600, 413);
            ((System.ComponentModel.ISupportInitialize)(this.devgcTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.devgvTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repBtnPrepare)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
