namespace ElnoTro
{
    partial class XFrmPrintSetting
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XFrmPrintSetting));
            this.gpbxMain = new System.Windows.Forms.GroupBox();
            this.chkEdittable4fMetarial = new DevExpress.XtraEditors.CheckEdit();
            this.chkEdittable4Metarial = new DevExpress.XtraEditors.CheckEdit();
            this.chkEdittable4fMinorEquip = new DevExpress.XtraEditors.CheckEdit();
            this.chkEdittable4MinorEquip = new DevExpress.XtraEditors.CheckEdit();
            this.chkEdittable4fWare = new DevExpress.XtraEditors.CheckEdit();
            this.chkEdittable4Ware = new DevExpress.XtraEditors.CheckEdit();
            this.chkEditTable3A = new DevExpress.XtraEditors.CheckEdit();
            this.chkEdittable4fEquip = new DevExpress.XtraEditors.CheckEdit();
            this.chkEdittable4Equip = new DevExpress.XtraEditors.CheckEdit();
            this.chkEditTable5B = new DevExpress.XtraEditors.CheckEdit();
            this.chkEditTable2 = new DevExpress.XtraEditors.CheckEdit();
            this.chkEditTable3C = new DevExpress.XtraEditors.CheckEdit();
            this.chkEditTable3B = new DevExpress.XtraEditors.CheckEdit();
            this.chkEdittable4fCable = new DevExpress.XtraEditors.CheckEdit();
            this.chkEditTable5A = new DevExpress.XtraEditors.CheckEdit();
            this.chkEdittable4Cable = new DevExpress.XtraEditors.CheckEdit();
            this.chkTable5 = new DevExpress.XtraEditors.CheckEdit();
            this.chkTable4 = new DevExpress.XtraEditors.CheckEdit();
            this.chkTable3 = new DevExpress.XtraEditors.CheckEdit();
            this.chkEditTable1 = new DevExpress.XtraEditors.CheckEdit();
            this.chkEditTotal = new DevExpress.XtraEditors.CheckEdit();
            this.xbtnExit = new DevExpress.XtraEditors.SimpleButton();
            this.xbtnAll = new DevExpress.XtraEditors.SimpleButton();
            this.xbtnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.xbtnPreview = new DevExpress.XtraEditors.SimpleButton();
            this.xbtnClear = new DevExpress.XtraEditors.SimpleButton();
            this.xbtnReSelect = new DevExpress.XtraEditors.SimpleButton();
            this.chkEditDisplay = new DevExpress.XtraEditors.CheckEdit();
            this.gpbxMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkEdittable4fMetarial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEdittable4Metarial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEdittable4fMinorEquip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEdittable4MinorEquip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEdittable4fWare.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEdittable4Ware.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEditTable3A.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEdittable4fEquip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEdittable4Equip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEditTable5B.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEditTable2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEditTable3C.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEditTable3B.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEdittable4fCable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEditTable5A.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEdittable4Cable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTable5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTable4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTable3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEditTable1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEditTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEditDisplay.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gpbxMain
            // 
            this.gpbxMain.Controls.Add(this.chkEdittable4fMetarial);
            this.gpbxMain.Controls.Add(this.chkEdittable4Metarial);
            this.gpbxMain.Controls.Add(this.chkEdittable4fMinorEquip);
            this.gpbxMain.Controls.Add(this.chkEdittable4MinorEquip);
            this.gpbxMain.Controls.Add(this.chkEdittable4fWare);
            this.gpbxMain.Controls.Add(this.chkEdittable4Ware);
            this.gpbxMain.Controls.Add(this.chkEditTable3A);
            this.gpbxMain.Controls.Add(this.chkEdittable4fEquip);
            this.gpbxMain.Controls.Add(this.chkEdittable4Equip);
            this.gpbxMain.Controls.Add(this.chkEditTable5B);
            this.gpbxMain.Controls.Add(this.chkEditTable2);
            this.gpbxMain.Controls.Add(this.chkEditTable3C);
            this.gpbxMain.Controls.Add(this.chkEditTable3B);
            this.gpbxMain.Controls.Add(this.chkEdittable4fCable);
            this.gpbxMain.Controls.Add(this.chkEditTable5A);
            this.gpbxMain.Controls.Add(this.chkEdittable4Cable);
            this.gpbxMain.Controls.Add(this.chkTable5);
            this.gpbxMain.Controls.Add(this.chkTable4);
            this.gpbxMain.Controls.Add(this.chkTable3);
            this.gpbxMain.Controls.Add(this.chkEditTable1);
            this.gpbxMain.Controls.Add(this.chkEditTotal);
            this.gpbxMain.Location = new System.Drawing.Point(8, 3);
            this.gpbxMain.Name = "gpbxMain";
            this.gpbxMain.Size = new System.Drawing.Size(534, 302);
            this.gpbxMain.TabIndex = 0;
            this.gpbxMain.TabStop = false;
            this.gpbxMain.Text = "选择报表";
            // 
            // chkEdittable4fMetarial
            // 
            this.chkEdittable4fMetarial.Location = new System.Drawing.Point(291, 221);
            this.chkEdittable4fMetarial.Name = "chkEdittable4fMetarial";
            this.chkEdittable4fMetarial.Properties.AutoWidth = true;
            this.chkEdittable4fMetarial.Properties.Caption = "表四乙(引进主要材料表)";
            this.chkEdittable4fMetarial.Size = new System.Drawing.Size(153, 19);
            this.chkEdittable4fMetarial.TabIndex = 0;
            this.chkEdittable4fMetarial.CheckedChanged += new System.EventHandler(this.chkEdittable4fMetarial_CheckedChanged);
            // 
            // chkEdittable4Metarial
            // 
            this.chkEdittable4Metarial.Location = new System.Drawing.Point(72, 221);
            this.chkEdittable4Metarial.Name = "chkEdittable4Metarial";
            this.chkEdittable4Metarial.Properties.AutoWidth = true;
            this.chkEdittable4Metarial.Properties.Caption = "表四甲(国内主要材料表)";
            this.chkEdittable4Metarial.Size = new System.Drawing.Size(153, 19);
            this.chkEdittable4Metarial.TabIndex = 0;
            this.chkEdittable4Metarial.CheckedChanged += new System.EventHandler(this.chkEdittable4Metarial_CheckedChanged);
            // 
            // chkEdittable4fMinorEquip
            // 
            this.chkEdittable4fMinorEquip.Location = new System.Drawing.Point(356, 34);
            this.chkEdittable4fMinorEquip.Name = "chkEdittable4fMinorEquip";
            this.chkEdittable4fMinorEquip.Properties.AutoWidth = true;
            this.chkEdittable4fMinorEquip.Properties.Caption = "表四乙(国外配套设备)";
            this.chkEdittable4fMinorEquip.Size = new System.Drawing.Size(141, 19);
            this.chkEdittable4fMinorEquip.TabIndex = 0;
            this.chkEdittable4fMinorEquip.Visible = false;
            this.chkEdittable4fMinorEquip.CheckedChanged += new System.EventHandler(this.chkEdittable4fMinorEquip_CheckedChanged);
            // 
            // chkEdittable4MinorEquip
            // 
            this.chkEdittable4MinorEquip.Location = new System.Drawing.Point(356, 9);
            this.chkEdittable4MinorEquip.Name = "chkEdittable4MinorEquip";
            this.chkEdittable4MinorEquip.Properties.AutoWidth = true;
            this.chkEdittable4MinorEquip.Properties.Caption = "表四甲(国内配套设备)";
            this.chkEdittable4MinorEquip.Size = new System.Drawing.Size(141, 19);
            this.chkEdittable4MinorEquip.TabIndex = 0;
            this.chkEdittable4MinorEquip.Visible = false;
            this.chkEdittable4MinorEquip.CheckedChanged += new System.EventHandler(this.chkEdittable4MinorEquip_CheckedChanged);
            // 
            // chkEdittable4fWare
            // 
            this.chkEdittable4fWare.Location = new System.Drawing.Point(291, 196);
            this.chkEdittable4fWare.Name = "chkEdittable4fWare";
            this.chkEdittable4fWare.Properties.AutoWidth = true;
            this.chkEdittable4fWare.Properties.Caption = "表四乙(引进不需要安装的设备表)";
            this.chkEdittable4fWare.Size = new System.Drawing.Size(201, 19);
            this.chkEdittable4fWare.TabIndex = 0;
            this.chkEdittable4fWare.CheckedChanged += new System.EventHandler(this.chkEdittable4fWare_CheckedChanged);
            // 
            // chkEdittable4Ware
            // 
            this.chkEdittable4Ware.Location = new System.Drawing.Point(72, 196);
            this.chkEdittable4Ware.Name = "chkEdittable4Ware";
            this.chkEdittable4Ware.Properties.AutoWidth = true;
            this.chkEdittable4Ware.Properties.Caption = "表四甲(国内不需要安装的设备表)";
            this.chkEdittable4Ware.Size = new System.Drawing.Size(201, 19);
            this.chkEdittable4Ware.TabIndex = 0;
            this.chkEdittable4Ware.CheckedChanged += new System.EventHandler(this.chkEdittable4Ware_CheckedChanged);
            // 
            // chkEditTable3A
            // 
            this.chkEditTable3A.Location = new System.Drawing.Point(72, 96);
            this.chkEditTable3A.Name = "chkEditTable3A";
            this.chkEditTable3A.Properties.AutoWidth = true;
            this.chkEditTable3A.Properties.Caption = "表三甲(建筑安装工程量表)";
            this.chkEditTable3A.Size = new System.Drawing.Size(165, 19);
            this.chkEditTable3A.TabIndex = 0;
            this.chkEditTable3A.CheckedChanged += new System.EventHandler(this.chkEditTable3A_CheckedChanged);
            // 
            // chkEdittable4fEquip
            // 
            this.chkEdittable4fEquip.Location = new System.Drawing.Point(291, 171);
            this.chkEdittable4fEquip.Name = "chkEdittable4fEquip";
            this.chkEdittable4fEquip.Properties.AutoWidth = true;
            this.chkEdittable4fEquip.Properties.Caption = "表四乙(引进需要安装的设备表)";
            this.chkEdittable4fEquip.Size = new System.Drawing.Size(189, 19);
            this.chkEdittable4fEquip.TabIndex = 0;
            this.chkEdittable4fEquip.CheckedChanged += new System.EventHandler(this.chkEdittable4fEquip_CheckedChanged);
            // 
            // chkEdittable4Equip
            // 
            this.chkEdittable4Equip.Location = new System.Drawing.Point(72, 171);
            this.chkEdittable4Equip.Name = "chkEdittable4Equip";
            this.chkEdittable4Equip.Properties.AutoWidth = true;
            this.chkEdittable4Equip.Properties.Caption = "表四甲(国内需要安装的设备表)";
            this.chkEdittable4Equip.Size = new System.Drawing.Size(189, 19);
            this.chkEdittable4Equip.TabIndex = 0;
            this.chkEdittable4Equip.CheckedChanged += new System.EventHandler(this.chkEdittable4Equip_CheckedChanged);
            // 
            // chkEditTable5B
            // 
            this.chkEditTable5B.Location = new System.Drawing.Point(291, 271);
            this.chkEditTable5B.Name = "chkEditTable5B";
            this.chkEditTable5B.Properties.AutoWidth = true;
            this.chkEditTable5B.Properties.Caption = "表五乙(引进设备工程建设其他费表)";
            this.chkEditTable5B.Size = new System.Drawing.Size(213, 19);
            this.chkEditTable5B.TabIndex = 0;
            this.chkEditTable5B.CheckedChanged += new System.EventHandler(this.chkEditTable5B_CheckedChanged);
            // 
            // chkEditTable2
            // 
            this.chkEditTable2.Location = new System.Drawing.Point(11, 71);
            this.chkEditTable2.Name = "chkEditTable2";
            this.chkEditTable2.Properties.AutoWidth = true;
            this.chkEditTable2.Properties.Caption = "表二(建筑安装工程费用表)";
            this.chkEditTable2.Size = new System.Drawing.Size(165, 19);
            this.chkEditTable2.TabIndex = 0;
            // 
            // chkEditTable3C
            // 
            this.chkEditTable3C.Location = new System.Drawing.Point(72, 146);
            this.chkEditTable3C.Name = "chkEditTable3C";
            this.chkEditTable3C.Properties.AutoWidth = true;
            this.chkEditTable3C.Properties.Caption = "表三丙(建筑安装工程仪器仪表使用费表)";
            this.chkEditTable3C.Size = new System.Drawing.Size(237, 19);
            this.chkEditTable3C.TabIndex = 0;
            this.chkEditTable3C.CheckedChanged += new System.EventHandler(this.chkEditTable3C_CheckedChanged);
            // 
            // chkEditTable3B
            // 
            this.chkEditTable3B.Location = new System.Drawing.Point(72, 121);
            this.chkEditTable3B.Name = "chkEditTable3B";
            this.chkEditTable3B.Properties.AutoWidth = true;
            this.chkEditTable3B.Properties.Caption = "表三乙(建筑安装工程机械使用费表)";
            this.chkEditTable3B.Size = new System.Drawing.Size(213, 19);
            this.chkEditTable3B.TabIndex = 0;
            this.chkEditTable3B.CheckedChanged += new System.EventHandler(this.chkEditTable3B_CheckedChanged);
            // 
            // chkEdittable4fCable
            // 
            this.chkEdittable4fCable.Location = new System.Drawing.Point(291, 246);
            this.chkEdittable4fCable.Name = "chkEdittable4fCable";
            this.chkEdittable4fCable.Properties.AutoWidth = true;
            this.chkEdittable4fCable.Properties.Caption = "表四乙(引进光电缆表)";
            this.chkEdittable4fCable.Size = new System.Drawing.Size(141, 19);
            this.chkEdittable4fCable.TabIndex = 0;
            this.chkEdittable4fCable.CheckedChanged += new System.EventHandler(this.chkEdittable4fCable_CheckedChanged);
            // 
            // chkEditTable5A
            // 
            this.chkEditTable5A.Location = new System.Drawing.Point(72, 271);
            this.chkEditTable5A.Name = "chkEditTable5A";
            this.chkEditTable5A.Properties.AutoWidth = true;
            this.chkEditTable5A.Properties.Caption = "表五甲(工程建设其他费表)";
            this.chkEditTable5A.Size = new System.Drawing.Size(165, 19);
            this.chkEditTable5A.TabIndex = 0;
            this.chkEditTable5A.CheckedChanged += new System.EventHandler(this.chkEditTable5A_CheckedChanged);
            // 
            // chkEdittable4Cable
            // 
            this.chkEdittable4Cable.Location = new System.Drawing.Point(72, 246);
            this.chkEdittable4Cable.Name = "chkEdittable4Cable";
            this.chkEdittable4Cable.Properties.AutoWidth = true;
            this.chkEdittable4Cable.Properties.Caption = "表四甲(国内光电缆表)";
            this.chkEdittable4Cable.Size = new System.Drawing.Size(141, 19);
            this.chkEdittable4Cable.TabIndex = 0;
            this.chkEdittable4Cable.CheckedChanged += new System.EventHandler(this.chkEdittable4Cable_CheckedChanged);
            // 
            // chkTable5
            // 
            this.chkTable5.Location = new System.Drawing.Point(11, 271);
            this.chkTable5.Name = "chkTable5";
            this.chkTable5.Properties.AutoWidth = true;
            this.chkTable5.Properties.Caption = "表五";
            this.chkTable5.Size = new System.Drawing.Size(47, 19);
            this.chkTable5.TabIndex = 0;
            this.chkTable5.CheckedChanged += new System.EventHandler(this.chkTable5_CheckedChanged);
            // 
            // chkTable4
            // 
            this.chkTable4.Location = new System.Drawing.Point(11, 171);
            this.chkTable4.Name = "chkTable4";
            this.chkTable4.Properties.AutoWidth = true;
            this.chkTable4.Properties.Caption = "表四";
            this.chkTable4.Size = new System.Drawing.Size(47, 19);
            this.chkTable4.TabIndex = 0;
            this.chkTable4.CheckedChanged += new System.EventHandler(this.chkTable4_CheckedChanged);
            // 
            // chkTable3
            // 
            this.chkTable3.Location = new System.Drawing.Point(11, 96);
            this.chkTable3.Name = "chkTable3";
            this.chkTable3.Properties.AutoWidth = true;
            this.chkTable3.Properties.Caption = "表三";
            this.chkTable3.Size = new System.Drawing.Size(47, 19);
            this.chkTable3.TabIndex = 0;
            this.chkTable3.CheckedChanged += new System.EventHandler(this.chkTable3_CheckedChanged);
            // 
            // chkEditTable1
            // 
            this.chkEditTable1.Location = new System.Drawing.Point(11, 46);
            this.chkEditTable1.Name = "chkEditTable1";
            this.chkEditTable1.Properties.AutoWidth = true;
            this.chkEditTable1.Properties.Caption = "表一(工程总表)";
            this.chkEditTable1.Size = new System.Drawing.Size(105, 19);
            this.chkEditTable1.TabIndex = 0;
            // 
            // chkEditTotal
            // 
            this.chkEditTotal.Location = new System.Drawing.Point(11, 21);
            this.chkEditTotal.Name = "chkEditTotal";
            this.chkEditTotal.Properties.AutoWidth = true;
            this.chkEditTotal.Properties.Caption = "项目汇总表";
            this.chkEditTotal.Size = new System.Drawing.Size(83, 19);
            this.chkEditTotal.TabIndex = 0;
            // 
            // xbtnExit
            // 
            this.xbtnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.xbtnExit.Location = new System.Drawing.Point(478, 330);
            this.xbtnExit.Name = "xbtnExit";
            this.xbtnExit.Size = new System.Drawing.Size(70, 23);
            this.xbtnExit.TabIndex = 0;
            this.xbtnExit.Text = "关闭";
            this.xbtnExit.Click += new System.EventHandler(this.sBtnExit_Click);
            // 
            // xbtnAll
            // 
            this.xbtnAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.xbtnAll.Location = new System.Drawing.Point(99, 330);
            this.xbtnAll.Name = "xbtnAll";
            this.xbtnAll.Size = new System.Drawing.Size(70, 23);
            this.xbtnAll.TabIndex = 0;
            this.xbtnAll.Text = "全选";
            this.xbtnAll.Click += new System.EventHandler(this.sBtnAll_Click);
            // 
            // xbtnPrint
            // 
            this.xbtnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.xbtnPrint.Location = new System.Drawing.Point(402, 330);
            this.xbtnPrint.Name = "xbtnPrint";
            this.xbtnPrint.Size = new System.Drawing.Size(70, 23);
            this.xbtnPrint.TabIndex = 0;
            this.xbtnPrint.Text = "打印";
            this.xbtnPrint.Click += new System.EventHandler(this.xbtnPrint_Click);
            // 
            // xbtnPreview
            // 
            this.xbtnPreview.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.xbtnPreview.Location = new System.Drawing.Point(327, 330);
            this.xbtnPreview.Name = "xbtnPreview";
            this.xbtnPreview.Size = new System.Drawing.Size(70, 23);
            this.xbtnPreview.TabIndex = 0;
            this.xbtnPreview.Text = "预览";
            this.xbtnPreview.Click += new System.EventHandler(this.xbtnPreview_Click);
            // 
            // xbtnClear
            // 
            this.xbtnClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.xbtnClear.Location = new System.Drawing.Point(250, 330);
            this.xbtnClear.Name = "xbtnClear";
            this.xbtnClear.Size = new System.Drawing.Size(71, 23);
            this.xbtnClear.TabIndex = 0;
            this.xbtnClear.Text = "清除";
            this.xbtnClear.Click += new System.EventHandler(this.sBtnClear_Click);
            // 
            // xbtnReSelect
            // 
            this.xbtnReSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.xbtnReSelect.Location = new System.Drawing.Point(175, 330);
            this.xbtnReSelect.Name = "xbtnReSelect";
            this.xbtnReSelect.Size = new System.Drawing.Size(70, 23);
            this.xbtnReSelect.TabIndex = 0;
            this.xbtnReSelect.Text = "反选";
            this.xbtnReSelect.Click += new System.EventHandler(this.xbtnReSelect_Click);
            // 
            // chkEditDisplay
            // 
            this.chkEditDisplay.Location = new System.Drawing.Point(8, 309);
            this.chkEditDisplay.Name = "chkEditDisplay";
            this.chkEditDisplay.Properties.Caption = "打印或导出Excel时总显示";
            this.chkEditDisplay.Size = new System.Drawing.Size(161, 19);
            this.chkEditDisplay.TabIndex = 0;
            // 
            // XFrmPrintSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(551, 356);
            this.Controls.Add(this.xbtnExit);
            this.Controls.Add(this.gpbxMain);
            this.Controls.Add(this.xbtnPrint);
            this.Controls.Add(this.xbtnAll);
            this.Controls.Add(this.xbtnPreview);
            this.Controls.Add(this.xbtnClear);
            this.Controls.Add(this.xbtnReSelect);
            this.Controls.Add(this.chkEditDisplay);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "XFrmPrintSetting";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "报表选择";
            this.Load += new System.EventHandler(this.XFrmPrintSetting_Load);
            this.gpbxMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkEdittable4fMetarial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEdittable4Metarial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEdittable4fMinorEquip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEdittable4MinorEquip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEdittable4fWare.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEdittable4Ware.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEditTable3A.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEdittable4fEquip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEdittable4Equip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEditTable5B.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEditTable2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEditTable3C.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEditTable3B.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEdittable4fCable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEditTable5A.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEdittable4Cable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTable5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTable4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTable3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEditTable1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEditTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEditDisplay.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox gpbxMain;
        private DevExpress.XtraEditors.CheckEdit chkEdittable4Metarial;
        private DevExpress.XtraEditors.CheckEdit chkEdittable4MinorEquip;
        private DevExpress.XtraEditors.CheckEdit chkEdittable4Ware;
        private DevExpress.XtraEditors.CheckEdit chkEditTable3A;
        private DevExpress.XtraEditors.CheckEdit chkEdittable4Equip;
        private DevExpress.XtraEditors.CheckEdit chkEditTable5B;
        private DevExpress.XtraEditors.CheckEdit chkEditTable2;
        private DevExpress.XtraEditors.CheckEdit chkEditTable3C;
        private DevExpress.XtraEditors.CheckEdit chkEditTable3B;
        private DevExpress.XtraEditors.CheckEdit chkEditTable5A;
        private DevExpress.XtraEditors.CheckEdit chkEdittable4Cable;
        private DevExpress.XtraEditors.CheckEdit chkEditTable1;
        private DevExpress.XtraEditors.CheckEdit chkEditTotal;
        private DevExpress.XtraEditors.CheckEdit chkEdittable4fMetarial;
        private DevExpress.XtraEditors.CheckEdit chkEdittable4fMinorEquip;
        private DevExpress.XtraEditors.CheckEdit chkEdittable4fWare;
        private DevExpress.XtraEditors.CheckEdit chkEdittable4fEquip;
        private DevExpress.XtraEditors.CheckEdit chkEdittable4fCable;
        private DevExpress.XtraEditors.SimpleButton xbtnExit;
        private DevExpress.XtraEditors.SimpleButton xbtnReSelect;
        private DevExpress.XtraEditors.SimpleButton xbtnPrint;
        private DevExpress.XtraEditors.SimpleButton xbtnPreview;
        private DevExpress.XtraEditors.SimpleButton xbtnClear;
        private DevExpress.XtraEditors.SimpleButton xbtnAll;
        private DevExpress.XtraEditors.CheckEdit chkTable4;
        private DevExpress.XtraEditors.CheckEdit chkTable3;
        private DevExpress.XtraEditors.CheckEdit chkTable5;
        private DevExpress.XtraEditors.CheckEdit chkEditDisplay;
    }
}
