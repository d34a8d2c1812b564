namespace ElnoTro.TBCommonControl
{
    partial class XUtlAssistantInput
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
            this.components = new System.ComponentModel.Container();
            this.labCatalog = new DevExpress.XtraEditors.LabelControl();
            this.cboCatalog = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtInput = new DevExpress.XtraEditors.TextEdit();
            this.lblInputName = new DevExpress.XtraEditors.LabelControl();
            this.devgcInput = new DevExpress.XtraGrid.GridControl();
            this.devgvInput = new TBGridView();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.tvwContent = new System.Windows.Forms.TreeView();
            this.memBaseInfo = new DevExpress.XtraEditors.MemoEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.xbtnShowRationBase = new DevExpress.XtraEditors.SimpleButton();
            this.splitInput = new DevExpress.XtraEditors.SplitContainerControl();
            this.splitBaseInfo = new DevExpress.XtraEditors.SplitContainerControl();
            this.toolTipBaseInfo = new DevExpress.Utils.ToolTipController(this.components);
            this.tmMouseDown = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.cboCatalog.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInput.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.devgcInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.devgvInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memBaseInfo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitInput)).BeginInit();
            this.splitInput.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitBaseInfo)).BeginInit();
            this.splitBaseInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // labCatalog
            // 
            this.labCatalog.Location = new System.Drawing.Point(3, 5);
            this.labCatalog.Name = "labCatalog";
            this.labCatalog.Size = new System.Drawing.Size(36, 14);
            this.labCatalog.TabIndex = 3;
            this.labCatalog.Text = "定额库";
            // 
            // cboCatalog
            // 
            this.cboCatalog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboCatalog.Location = new System.Drawing.Point(2, 2);
            this.cboCatalog.Name = "cboCatalog";
            this.cboCatalog.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboCatalog.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cboCatalog.Size = new System.Drawing.Size(175, 21);
            this.cboCatalog.TabIndex = 2;
            this.cboCatalog.SelectedIndexChanged += new System.EventHandler(this.cboCatalog_SelectedIndexChanged);
            // 
            // txtInput
            // 
            this.txtInput.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.txtInput.Location = new System.Drawing.Point(61, 2);
            this.txtInput.Name = "txtInput";
            this.txtInput.Size = new System.Drawing.Size(212, 21);
            this.txtInput.TabIndex = 1;
            this.txtInput.EditValueChanged += new System.EventHandler(this.txtInput_EditValueChanged);
            // 
            // lblInputName
            // 
            this.lblInputName.Location = new System.Drawing.Point(31, 5);
            this.lblInputName.Name = "lblInputName";
            this.lblInputName.Size = new System.Drawing.Size(24, 14);
            this.lblInputName.TabIndex = 0;
            this.lblInputName.Text = "过滤";
            // 
            // devgcInput
            // 
            this.devgcInput.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.devgcInput.EmbeddedNavigator.Name = "";
            this.devgcInput.Location = new System.Drawing.Point(0, 23);
            this.devgcInput.MainView = this.devgvInput;
            this.devgcInput.Name = "devgcInput";
            this.devgcInput.Size = new System.Drawing.Size(273, 328);
            this.devgcInput.TabIndex = 1;
            this.devgcInput.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.devgvInput});
            // 
            // devgvInput
            // 
            this.devgvInput.GridControl = this.devgcInput;
            this.devgvInput.IndicatorWidth = 31;
            this.devgvInput.Name = "devgvInput";
            this.devgvInput.OptionsBehavior.Editable = false;
            this.devgvInput.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.Click;
            this.devgvInput.OptionsCustomization.AllowColumnMoving = false;
            this.devgvInput.OptionsCustomization.AllowGroup = false;
            this.devgvInput.OptionsCustomization.AllowSort = false;
            this.devgvInput.OptionsDetail.EnableMasterViewMode = false;
            this.devgvInput.OptionsFilter.AllowFilterEditor = false;
            this.devgvInput.OptionsMenu.EnableColumnMenu = false;
            this.devgvInput.OptionsMenu.EnableFooterMenu = false;
            this.devgvInput.OptionsMenu.EnableGroupPanelMenu = false;
            this.devgvInput.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.devgvInput.OptionsView.ColumnAutoWidth = false;
            this.devgvInput.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.devgvInput.OptionsView.ShowGroupPanel = false;
            this.devgvInput.ShowCustomInFilterPopupList = false;
            this.devgvInput.ShowRowNo = true;
            this.devgvInput.UseCustomDraw = false;
            this.devgvInput.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.devgvInput_FocusedRowChanged);
            this.devgvInput.DoubleClick += new System.EventHandler(this.devgvInput_DoubleClick);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.cboCatalog);
            this.panelControl2.Controls.Add(this.labCatalog);
            this.panelControl2.Controls.Add(this.tvwContent);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(179, 221);
            this.toolTipBaseInfo.SetSuperTip(this.panelControl2, null);
            this.panelControl2.TabIndex = 5;
            // 
            // tvwContent
            // 
            this.tvwContent.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tvwContent.HideSelection = false;
            this.tvwContent.Location = new System.Drawing.Point(0, 23);
            this.tvwContent.Name = "tvwContent";
            this.tvwContent.Size = new System.Drawing.Size(179, 198);
            this.toolTipBaseInfo.SetSuperTip(this.tvwContent, null);
            this.tvwContent.TabIndex = 4;
            this.tvwContent.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tvwContent_MouseUp);
            this.tvwContent.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvwContent_AfterSelect);
            this.tvwContent.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tvwContent_MouseDown);
            // 
            // memBaseInfo
            // 
            this.memBaseInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memBaseInfo.Location = new System.Drawing.Point(0, 0);
            this.memBaseInfo.Name = "memBaseInfo";
            this.memBaseInfo.Size = new System.Drawing.Size(179, 125);
            this.memBaseInfo.TabIndex = 0;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.xbtnShowRationBase);
            this.panelControl1.Controls.Add(this.devgcInput);
            this.panelControl1.Controls.Add(this.txtInput);
            this.panelControl1.Controls.Add(this.lblInputName);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(274, 352);
            this.toolTipBaseInfo.SetSuperTip(this.panelControl1, null);
            this.panelControl1.TabIndex = 2;
            // 
            // xbtnShowRationBase
            // 
            this.xbtnShowRationBase.Enabled = false;
            this.xbtnShowRationBase.Location = new System.Drawing.Point(0, 0);
            this.xbtnShowRationBase.Name = "xbtnShowRationBase";
            this.xbtnShowRationBase.Size = new System.Drawing.Size(25, 23);
            this.xbtnShowRationBase.TabIndex = 2;
            this.xbtnShowRationBase.Text = "<<";
            this.xbtnShowRationBase.ToolTip = "显示/隐藏定额目录";
            this.xbtnShowRationBase.Click += new System.EventHandler(this.xbtnShowRationBase_Click);
            // 
            // splitInput
            // 
            this.splitInput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitInput.Location = new System.Drawing.Point(0, 0);
            this.splitInput.Name = "splitInput";
            this.splitInput.Panel1.Controls.Add(this.splitBaseInfo);
            this.splitInput.Panel1.Text = "Panel1";
            this.splitInput.Panel2.Controls.Add(this.panelControl1);
            this.splitInput.Panel2.Text = "Panel2";
            this.splitInput.Size = new System.Drawing.Size(467, 356);
            this.splitInput.SplitterPosition = 183;
            this.toolTipBaseInfo.SetSuperTip(this.splitInput, null);
            this.splitInput.TabIndex = 4;
            this.splitInput.Text = "splitContainerControl1";
            // 
            // splitBaseInfo
            // 
            this.splitBaseInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitBaseInfo.Horizontal = false;
            this.splitBaseInfo.Location = new System.Drawing.Point(0, 0);
            this.splitBaseInfo.Name = "splitBaseInfo";
            this.splitBaseInfo.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.splitBaseInfo.Panel1.Controls.Add(this.panelControl2);
            this.splitBaseInfo.Panel1.Text = "Panel1";
            this.splitBaseInfo.Panel2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.splitBaseInfo.Panel2.Controls.Add(this.memBaseInfo);
            this.splitBaseInfo.Panel2.Text = "Panel2";
            this.splitBaseInfo.Size = new System.Drawing.Size(179, 352);
            this.splitBaseInfo.SplitterPosition = 221;
            this.toolTipBaseInfo.SetSuperTip(this.splitBaseInfo, null);
            this.splitBaseInfo.TabIndex = 0;
            this.splitBaseInfo.Text = "splitContainerControl2";
            // 
            // tmMouseDown
            // 
            this.tmMouseDown.Interval = 500;
            this.tmMouseDown.Tick += new System.EventHandler(this.tmMouseDown_Tick);
            // 
            // XUtlAssistantInput
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitInput);
            this.Name = "XUtlAssistantInput";
            this.Size = new System.Drawing.Size(467, 356);
            this.toolTipBaseInfo.SetSuperTip(this, null);
            this.Load += new System.EventHandler(this.XUtlAssistantInput_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cboCatalog.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInput.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.devgcInput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.devgvInput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memBaseInfo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitInput)).EndInit();
            this.splitInput.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitBaseInfo)).EndInit();
            this.splitBaseInfo.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.TextEdit txtInput;
        private DevExpress.XtraEditors.LabelControl lblInputName;
        private DevExpress.XtraGrid.GridControl devgcInput;
        private TBGridView devgvInput;
        private DevExpress.XtraEditors.LabelControl labCatalog;
        private DevExpress.XtraEditors.ComboBoxEdit cboCatalog;
        private System.Windows.Forms.TreeView tvwContent;
        private DevExpress.XtraEditors.MemoEdit memBaseInfo;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton xbtnShowRationBase;
        private DevExpress.XtraEditors.SplitContainerControl splitInput;
        private DevExpress.XtraEditors.SplitContainerControl splitBaseInfo;
        private DevExpress.Utils.ToolTipController toolTipBaseInfo;
        private System.Windows.Forms.Timer tmMouseDown;
    }
}
