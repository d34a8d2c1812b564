namespace ElnoTro.TBTables
{
    partial class XUtlTable2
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.devgcTable2 = new DevExpress.XtraGrid.GridControl();
            this.devgvTable2 = new ElnoTro.TBCommonControl.TBGridView();
            this.colNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFeeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCalcMethod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFeeValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repbtnFeeValue = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colNote = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFeeValueU = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTable2StateValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutSum = new System.Windows.Forms.TableLayoutPanel();
            this.lblConForeign = new DevExpress.XtraEditors.LabelControl();
            this.txtEditForeign = new DevExpress.XtraEditors.TextEdit();
            this.lblConTotal = new DevExpress.XtraEditors.LabelControl();
            this.txtEditTotal = new DevExpress.XtraEditors.TextEdit();
            this.popMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bitAddItem = new DevExpress.XtraBars.BarButtonItem();
            this.bitAddSubItem = new DevExpress.XtraBars.BarButtonItem();
            this.bitDelItem = new DevExpress.XtraBars.BarButtonItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)(this.devgcTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.devgvTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repbtnFeeValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            this.layoutSum.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEditForeign.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEditTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // devgcTable2
            // 
            this.devgcTable2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.devgcTable2.EmbeddedNavigator.Name = "";
            this.devgcTable2.Location = new System.Drawing.Point(0, 0);
            this.devgcTable2.MainView = this.devgvTable2;
            this.devgcTable2.Name = "devgcTable2";
            this.devgcTable2.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repbtnFeeValue});
            this.devgcTable2.Size = new System.Drawing.Size(632, 363);
            this.devgcTable2.TabIndex = 4;
            this.devgcTable2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.devgvTable2,
            this.gridView4});
            // 
            // devgvTable2
            // 
            this.devgvTable2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNo,
            this.colFeeName,
            this.colCalcMethod,
            this.colFeeValue,
            this.colNote,
            this.colFeeValueU,
            this.colTable2StateValue});
            this.devgvTable2.GridControl = this.devgcTable2;
            this.devgvTable2.IndicatorWidth = 31;
            this.devgvTable2.Name = "devgvTable2";
            this.devgvTable2.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseUp;
            this.devgvTable2.OptionsCustomization.AllowColumnMoving = false;
            this.devgvTable2.OptionsCustomization.AllowFilter = false;
            this.devgvTable2.OptionsCustomization.AllowGroup = false;
            this.devgvTable2.OptionsCustomization.AllowSort = false;
            this.devgvTable2.OptionsDetail.EnableMasterViewMode = false;
            this.devgvTable2.OptionsFilter.AllowFilterEditor = false;
            this.devgvTable2.OptionsMenu.EnableColumnMenu = false;
            this.devgvTable2.OptionsMenu.EnableFooterMenu = false;
            this.devgvTable2.OptionsMenu.EnableGroupPanelMenu = false;
            this.devgvTable2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.devgvTable2.OptionsSelection.EnableAppearanceHideSelection = false;
            this.devgvTable2.OptionsSelection.MultiSelect = true;
            this.devgvTable2.OptionsView.ColumnAutoWidth = false;
            this.devgvTable2.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.devgvTable2.OptionsView.ShowDetailButtons = false;
            this.devgvTable2.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.devgvTable2.OptionsView.ShowGroupPanel = false;
            this.devgvTable2.ShowCustomInFilterPopupList = false;
            this.devgvTable2.ShowRowNo = true;
            this.devgvTable2.UseCustomDraw = true;
            this.devgvTable2.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.devgvTable2_ValidatingEditor);
            this.devgvTable2.DoubleClick += new System.EventHandler(this.devgvTable2_DoubleClick);
            this.devgvTable2.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.devgvTable2_CellValueChanged);
            this.devgvTable2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.devgvTable2_MouseUp);
            this.devgvTable2.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.devgvTable2_ShowingEditor);
            // 
            // colNo
            // 
            this.colNo.AppearanceCell.Options.UseTextOptions = true;
            this.colNo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colNo.AppearanceHeader.Options.UseTextOptions = true;
            this.colNo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colNo.Caption = "序号";
            this.colNo.FieldName = "FeeNameNote";
            this.colNo.Name = "colNo";
            this.colNo.OptionsColumn.AllowEdit = false;
            this.colNo.Visible = true;
            this.colNo.VisibleIndex = 0;
            this.colNo.Width = 61;
            // 
            // colFeeName
            // 
            this.colFeeName.AppearanceHeader.Options.UseTextOptions = true;
            this.colFeeName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colFeeName.Caption = "费用名称";
            this.colFeeName.FieldName = "FeeName";
            this.colFeeName.Name = "colFeeName";
            this.colFeeName.OptionsColumn.AllowEdit = false;
            this.colFeeName.Visible = true;
            this.colFeeName.VisibleIndex = 1;
            this.colFeeName.Width = 340;
            // 
            // colCalcMethod
            // 
            this.colCalcMethod.AppearanceHeader.Options.UseTextOptions = true;
            this.colCalcMethod.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCalcMethod.Caption = "依据和计算方法";
            this.colCalcMethod.FieldName = "FeeDepDisplay";
            this.colCalcMethod.Name = "colCalcMethod";
            this.colCalcMethod.Visible = true;
            this.colCalcMethod.VisibleIndex = 2;
            this.colCalcMethod.Width = 297;
            // 
            // colFeeValue
            // 
            this.colFeeValue.AppearanceHeader.Options.UseTextOptions = true;
            this.colFeeValue.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colFeeValue.Caption = "合计(元)";
            this.colFeeValue.ColumnEdit = this.repbtnFeeValue;
            this.colFeeValue.DisplayFormat.FormatString = "#.##";
            this.colFeeValue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colFeeValue.FieldName = "FeeValue";
            this.colFeeValue.Name = "colFeeValue";
            this.colFeeValue.Visible = true;
            this.colFeeValue.VisibleIndex = 4;
            this.colFeeValue.Width = 175;
            // 
            // repbtnFeeValue
            // 
            this.repbtnFeeValue.AutoHeight = false;
            serializableAppearanceObject1.BackColor = System.Drawing.Color.White;
            serializableAppearanceObject1.ForeColor = System.Drawing.Color.Red;
            serializableAppearanceObject1.Options.UseBackColor = true;
            serializableAppearanceObject1.Options.UseForeColor = true;
            this.repbtnFeeValue.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, true, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1)});
            this.repbtnFeeValue.Name = "repbtnFeeValue";
            this.repbtnFeeValue.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repbtnFeeValue.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repbtnFeeValue_ButtonClick);
            // 
            // colNote
            // 
            this.colNote.AppearanceHeader.Options.UseTextOptions = true;
            this.colNote.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colNote.Caption = "备注";
            this.colNote.FieldName = "Notes";
            this.colNote.Name = "colNote";
            this.colNote.Visible = true;
            this.colNote.VisibleIndex = 5;
            this.colNote.Width = 208;
            // 
            // colFeeValueU
            // 
            this.colFeeValueU.AppearanceHeader.Options.UseTextOptions = true;
            this.colFeeValueU.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colFeeValueU.Caption = "外币()";
            this.colFeeValueU.DisplayFormat.FormatString = "#.##";
            this.colFeeValueU.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colFeeValueU.FieldName = "FeeValueU";
            this.colFeeValueU.Name = "colFeeValueU";
            this.colFeeValueU.Visible = true;
            this.colFeeValueU.VisibleIndex = 3;
            this.colFeeValueU.Width = 170;
            // 
            // colTable2StateValue
            // 
            this.colTable2StateValue.Caption = "StateValue";
            this.colTable2StateValue.FieldName = "StateValue";
            this.colTable2StateValue.Name = "colTable2StateValue";
            this.colTable2StateValue.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // gridView4
            // 
            this.gridView4.GridControl = this.devgcTable2;
            this.gridView4.Name = "gridView4";
            // 
            // layoutSum
            // 
            this.layoutSum.ColumnCount = 7;
            this.layoutSum.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 104F));
            this.layoutSum.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 54F));
            this.layoutSum.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 146F));
            this.layoutSum.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 66F));
            this.layoutSum.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.layoutSum.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.layoutSum.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.layoutSum.Controls.Add(this.lblConForeign, 3, 0);
            this.layoutSum.Controls.Add(this.txtEditForeign, 4, 0);
            this.layoutSum.Controls.Add(this.lblConTotal, 5, 0);
            this.layoutSum.Controls.Add(this.txtEditTotal, 6, 0);
            this.layoutSum.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.layoutSum.Location = new System.Drawing.Point(0, 363);
            this.layoutSum.Name = "layoutSum";
            this.layoutSum.RowCount = 1;
            this.layoutSum.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.layoutSum.Size = new System.Drawing.Size(632, 28);
            this.layoutSum.TabIndex = 5;
            // 
            // lblConForeign
            // 
            this.lblConForeign.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblConForeign.Location = new System.Drawing.Point(307, 7);
            this.lblConForeign.Name = "lblConForeign";
            this.lblConForeign.Size = new System.Drawing.Size(58, 14);
            this.lblConForeign.TabIndex = 0;
            this.lblConForeign.Text = "合计(外币)";
            // 
            // txtEditForeign
            // 
            this.txtEditForeign.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtEditForeign.Location = new System.Drawing.Point(373, 3);
            this.txtEditForeign.Name = "txtEditForeign";
            this.txtEditForeign.Properties.ReadOnly = true;
            this.txtEditForeign.Size = new System.Drawing.Size(100, 21);
            this.txtEditForeign.TabIndex = 1;
            // 
            // lblConTotal
            // 
            this.lblConTotal.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblConTotal.Location = new System.Drawing.Point(483, 7);
            this.lblConTotal.Name = "lblConTotal";
            this.lblConTotal.Size = new System.Drawing.Size(46, 14);
            this.lblConTotal.TabIndex = 0;
            this.lblConTotal.Text = "总计(元)";
            // 
            // txtEditTotal
            // 
            this.txtEditTotal.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtEditTotal.Location = new System.Drawing.Point(533, 3);
            this.txtEditTotal.Name = "txtEditTotal";
            this.txtEditTotal.Properties.ReadOnly = true;
            this.txtEditTotal.Size = new System.Drawing.Size(96, 21);
            this.txtEditTotal.TabIndex = 1;
            // 
            // popMenu
            // 
            this.popMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bitAddItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitAddSubItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitDelItem, true)});
            this.popMenu.Manager = this.barManager1;
            this.popMenu.Name = "popMenu";
            // 
            // bitAddItem
            // 
            this.bitAddItem.Caption = "添加";
            this.bitAddItem.Id = 0;
            this.bitAddItem.Name = "bitAddItem";
            this.bitAddItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitAddItem_ItemClick);
            // 
            // bitAddSubItem
            // 
            this.bitAddSubItem.Caption = "添加子费用";
            this.bitAddSubItem.Id = 2;
            this.bitAddSubItem.Name = "bitAddSubItem";
            this.bitAddSubItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitAddSubItem_ItemClick);
            // 
            // bitDelItem
            // 
            this.bitDelItem.Caption = "删除";
            this.bitDelItem.Id = 1;
            this.bitDelItem.Name = "bitDelItem";
            this.bitDelItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitDelItem_ItemClick);
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.bitAddItem,
            this.bitDelItem,
            this.bitAddSubItem});
            this.barManager1.MaxItemId = 3;
            // 
            // XUtlTable2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.devgcTable2);
            this.Controls.Add(this.layoutSum);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "XUtlTable2";
            this.Size = new System.Drawing.Size(632, 391);
            ((System.ComponentModel.ISupportInitialize)(this.devgcTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.devgvTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repbtnFeeValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            this.layoutSum.ResumeLayout(false);
            this.layoutSum.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEditForeign.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEditTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl devgcTable2;
        private ElnoTro.TBCommonControl.TBGridView devgvTable2;
        private DevExpress.XtraGrid.Columns.GridColumn colNo;
        private DevExpress.XtraGrid.Columns.GridColumn colFeeName;
        private DevExpress.XtraGrid.Columns.GridColumn colCalcMethod;
        private DevExpress.XtraGrid.Columns.GridColumn colFeeValue;
        private DevExpress.XtraGrid.Columns.GridColumn colNote;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private System.Windows.Forms.TableLayoutPanel layoutSum;
        private DevExpress.XtraEditors.LabelControl lblConTotal;
        private DevExpress.XtraEditors.LabelControl lblConForeign;
        private DevExpress.XtraEditors.TextEdit txtEditTotal;
        private DevExpress.XtraEditors.TextEdit txtEditForeign;
        private DevExpress.XtraGrid.Columns.GridColumn colFeeValueU;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repbtnFeeValue;
        private DevExpress.XtraBars.PopupMenu popMenu;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem bitAddItem;
        private DevExpress.XtraBars.BarButtonItem bitDelItem;
        private DevExpress.XtraBars.BarButtonItem bitAddSubItem;
        private DevExpress.XtraGrid.Columns.GridColumn colTable2StateValue;
    }
}
