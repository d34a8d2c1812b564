namespace ElnoTro.TBTables
{
    partial class XUtlTableSummary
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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.devGCBudGetInfo = new DevExpress.XtraGrid.GridControl();
            this.devGVBudGetInfo = new ElnoTro.TBCommonControl.TBGridView();
            this.ColTableID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColProName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColProFree = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColEngineFree = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColUnEngineFree = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColBuildFree = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColPreFree = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColOtherFree = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColCurrency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColforeginCurrency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColPreProduceFree = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.devGCBudGetInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.devGVBudGetInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // devGCBudGetInfo
            // 
            this.devGCBudGetInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.devGCBudGetInfo.EmbeddedNavigator.Name = "";
            this.devGCBudGetInfo.Location = new System.Drawing.Point(0, 0);
            this.devGCBudGetInfo.MainView = this.devGVBudGetInfo;
            this.devGCBudGetInfo.Name = "devGCBudGetInfo";
            this.devGCBudGetInfo.Size = new System.Drawing.Size(616, 420);
            this.devGCBudGetInfo.TabIndex = 3;
            this.devGCBudGetInfo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.devGVBudGetInfo});
            // 
            // devGVBudGetInfo
            // 
            this.devGVBudGetInfo.ColumnPanelRowHeight = 50;
            this.devGVBudGetInfo.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ColTableID,
            this.ColProName,
            this.ColProFree,
            this.ColEngineFree,
            this.ColUnEngineFree,
            this.ColBuildFree,
            this.ColPreFree,
            this.ColOtherFree,
            this.ColCurrency,
            this.ColforeginCurrency,
            this.ColPreProduceFree});
            this.devGVBudGetInfo.GridControl = this.devGCBudGetInfo;
            this.devGVBudGetInfo.IndicatorWidth = 31;
            this.devGVBudGetInfo.Name = "devGVBudGetInfo";
            this.devGVBudGetInfo.OptionsBehavior.Editable = false;
            this.devGVBudGetInfo.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.Click;
            this.devGVBudGetInfo.OptionsCustomization.AllowColumnMoving = false;
            this.devGVBudGetInfo.OptionsCustomization.AllowFilter = false;
            this.devGVBudGetInfo.OptionsCustomization.AllowGroup = false;
            this.devGVBudGetInfo.OptionsCustomization.AllowSort = false;
            this.devGVBudGetInfo.OptionsDetail.EnableMasterViewMode = false;
            this.devGVBudGetInfo.OptionsFilter.AllowFilterEditor = false;
            this.devGVBudGetInfo.OptionsMenu.EnableFooterMenu = false;
            this.devGVBudGetInfo.OptionsMenu.EnableGroupPanelMenu = false;
            this.devGVBudGetInfo.OptionsSelection.MultiSelect = true;
            this.devGVBudGetInfo.OptionsView.ColumnAutoWidth = false;
            this.devGVBudGetInfo.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.devGVBudGetInfo.OptionsView.ShowGroupPanel = false;
            this.devGVBudGetInfo.ShowCustomInFilterPopupList = false;
            this.devGVBudGetInfo.ShowRowNo = true;
            this.devGVBudGetInfo.UseCustomDraw = true;
            // 
            // ColTableID
            // 
            this.ColTableID.AppearanceHeader.Options.UseTextOptions = true;
            this.ColTableID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ColTableID.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.ColTableID.Caption = "表格编号";
            this.ColTableID.Name = "ColTableID";
            this.ColTableID.Visible = true;
            this.ColTableID.VisibleIndex = 0;
            this.ColTableID.Width = 42;
            // 
            // ColProName
            // 
            this.ColProName.AppearanceHeader.Options.UseTextOptions = true;
            this.ColProName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ColProName.Caption = "工程名称";
            this.ColProName.Name = "ColProName";
            this.ColProName.Visible = true;
            this.ColProName.VisibleIndex = 1;
            this.ColProName.Width = 130;
            // 
            // ColProFree
            // 
            this.ColProFree.AppearanceHeader.Options.UseTextOptions = true;
            this.ColProFree.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ColProFree.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.ColProFree.Caption = "小型建筑工程费";
            this.ColProFree.Name = "ColProFree";
            this.ColProFree.Visible = true;
            this.ColProFree.VisibleIndex = 2;
            this.ColProFree.Width = 69;
            // 
            // ColEngineFree
            // 
            this.ColEngineFree.AppearanceHeader.Options.UseTextOptions = true;
            this.ColEngineFree.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ColEngineFree.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.ColEngineFree.Caption = "需要安装的设备费";
            this.ColEngineFree.Name = "ColEngineFree";
            this.ColEngineFree.Visible = true;
            this.ColEngineFree.VisibleIndex = 3;
            this.ColEngineFree.Width = 63;
            // 
            // ColUnEngineFree
            // 
            this.ColUnEngineFree.AppearanceHeader.Options.UseTextOptions = true;
            this.ColUnEngineFree.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ColUnEngineFree.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.ColUnEngineFree.Caption = "不需要安装的设备、工器具费";
            this.ColUnEngineFree.Name = "ColUnEngineFree";
            this.ColUnEngineFree.Visible = true;
            this.ColUnEngineFree.VisibleIndex = 4;
            this.ColUnEngineFree.Width = 101;
            // 
            // ColBuildFree
            // 
            this.ColBuildFree.AppearanceHeader.Options.UseTextOptions = true;
            this.ColBuildFree.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ColBuildFree.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.ColBuildFree.Caption = "建筑安装工程费";
            this.ColBuildFree.Name = "ColBuildFree";
            this.ColBuildFree.Visible = true;
            this.ColBuildFree.VisibleIndex = 5;
            this.ColBuildFree.Width = 68;
            // 
            // ColPreFree
            // 
            this.ColPreFree.Caption = "预备费";
            this.ColPreFree.Name = "ColPreFree";
            this.ColPreFree.Visible = true;
            this.ColPreFree.VisibleIndex = 7;
            this.ColPreFree.Width = 61;
            // 
            // ColOtherFree
            // 
            this.ColOtherFree.Caption = "其他费用";
            this.ColOtherFree.Name = "ColOtherFree";
            this.ColOtherFree.Visible = true;
            this.ColOtherFree.VisibleIndex = 6;
            this.ColOtherFree.Width = 63;
            // 
            // ColCurrency
            // 
            this.ColCurrency.Caption = "人民币(元)";
            this.ColCurrency.Name = "ColCurrency";
            this.ColCurrency.Visible = true;
            this.ColCurrency.VisibleIndex = 8;
            this.ColCurrency.Width = 104;
            // 
            // ColforeginCurrency
            // 
            this.ColforeginCurrency.Caption = "其中外币";
            this.ColforeginCurrency.Name = "ColforeginCurrency";
            this.ColforeginCurrency.Visible = true;
            this.ColforeginCurrency.VisibleIndex = 9;
            this.ColforeginCurrency.Width = 94;
            // 
            // ColPreProduceFree
            // 
            this.ColPreProduceFree.AppearanceHeader.Options.UseTextOptions = true;
            this.ColPreProduceFree.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ColPreProduceFree.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.ColPreProduceFree.Caption = "生产准备及开办费";
            this.ColPreProduceFree.Name = "ColPreProduceFree";
            this.ColPreProduceFree.Visible = true;
            this.ColPreProduceFree.VisibleIndex = 10;
            this.ColPreProduceFree.Width = 68;
            // 
            // XUtlTableSummary
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.devGCBudGetInfo);
            this.Name = "XUtlTableSummary";
            this.Size = new System.Drawing.Size(616, 420);
            ((System.ComponentModel.ISupportInitialize)(this.devGCBudGetInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.devGVBudGetInfo)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl devGCBudGetInfo;
        private TBCommonControl.TBGridView devGVBudGetInfo;
        private DevExpress.XtraGrid.Columns.GridColumn ColTableID;
        private DevExpress.XtraGrid.Columns.GridColumn ColProName;
        private DevExpress.XtraGrid.Columns.GridColumn ColProFree;
        private DevExpress.XtraGrid.Columns.GridColumn ColEngineFree;
        private DevExpress.XtraGrid.Columns.GridColumn ColUnEngineFree;
        private DevExpress.XtraGrid.Columns.GridColumn ColBuildFree;
        private DevExpress.XtraGrid.Columns.GridColumn ColPreFree;
        private DevExpress.XtraGrid.Columns.GridColumn ColOtherFree;
        private DevExpress.XtraGrid.Columns.GridColumn ColCurrency;
        private DevExpress.XtraGrid.Columns.GridColumn ColforeginCurrency;
        private DevExpress.XtraGrid.Columns.GridColumn ColPreProduceFree;

    }
}
