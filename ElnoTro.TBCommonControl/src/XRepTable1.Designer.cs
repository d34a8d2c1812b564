namespace ElnoTro.TBCommonControl
{
    partial class XRepTable1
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

        #region 设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary> 
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrtMain = new DevExpress.XtraReports.UI.XRTable();
            this.xrtrDetail = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcIndex = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcTableCode = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcFeeName = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcSmallProjFee = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcSetupEquipFee = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcNoSetupEquipFee = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcBuildFee = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcOtherFee = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcPrepareFee = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcTotalPrice = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcTotalPriceU = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcNotes = new DevExpress.XtraReports.UI.XRTableCell();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcTitle = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow11 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcBPojName = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcProjectName = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcBuilderName = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcReportNo = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrpiPage = new DevExpress.XtraReports.UI.XRPageInfo();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell100 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell101 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell102 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell103 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell104 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell105 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell106 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell107 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell108 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell109 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell110 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell111 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell200 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell201 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell202 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell203 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell204 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell205 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell206 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell207 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell208 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell209 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell210 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell211 = new DevExpress.XtraReports.UI.XRTableCell();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.xrTable5 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow9 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcDirectorN = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcAuditingN = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcPWriterName = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcEndDate = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCrossBandBox1 = new DevExpress.XtraReports.UI.XRCrossBandBox();
            ((System.ComponentModel.ISupportInitialize)(this.xrtMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrtMain});
            this.Detail.Height = 25;
            this.Detail.Name = "Detail";
            // 
            // xrtMain
            // 
            this.xrtMain.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrtMain.Location = new System.Drawing.Point(0, 0);
            this.xrtMain.Name = "xrtMain";
            this.xrtMain.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrtrDetail});
            this.xrtMain.Size = new System.Drawing.Size(1050, 25);
            this.xrtMain.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrtMain.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrtMain_BeforePrint);
            // 
            // xrtrDetail
            // 
            this.xrtrDetail.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcIndex,
            this.xrtcTableCode,
            this.xrtcFeeName,
            this.xrtcSmallProjFee,
            this.xrtcSetupEquipFee,
            this.xrtcNoSetupEquipFee,
            this.xrtcBuildFee,
            this.xrtcOtherFee,
            this.xrtcPrepareFee,
            this.xrtcTotalPrice,
            this.xrtcTotalPriceU,
            this.xrtcNotes});
            this.xrtrDetail.Name = "xrtrDetail";
            this.xrtrDetail.Size = new System.Drawing.Size(1050, 25);
            // 
            // xrtcIndex
            // 
            this.xrtcIndex.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrtcIndex.Location = new System.Drawing.Point(0, 0);
            this.xrtcIndex.Name = "xrtcIndex";
            this.xrtcIndex.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtcIndex.Size = new System.Drawing.Size(40, 25);
            this.xrtcIndex.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrtcTableCode
            // 
            this.xrtcTableCode.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrtcTableCode.Location = new System.Drawing.Point(40, 0);
            this.xrtcTableCode.Name = "xrtcTableCode";
            this.xrtcTableCode.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtcTableCode.Size = new System.Drawing.Size(80, 25);
            this.xrtcTableCode.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrtcFeeName
            // 
            this.xrtcFeeName.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrtcFeeName.Location = new System.Drawing.Point(120, 0);
            this.xrtcFeeName.Name = "xrtcFeeName";
            this.xrtcFeeName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtcFeeName.Size = new System.Drawing.Size(200, 25);
            // 
            // xrtcSmallProjFee
            // 
            this.xrtcSmallProjFee.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrtcSmallProjFee.Location = new System.Drawing.Point(320, 0);
            this.xrtcSmallProjFee.Name = "xrtcSmallProjFee";
            this.xrtcSmallProjFee.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtcSmallProjFee.Size = new System.Drawing.Size(80, 25);
            this.xrtcSmallProjFee.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrtcSetupEquipFee
            // 
            this.xrtcSetupEquipFee.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrtcSetupEquipFee.Location = new System.Drawing.Point(400, 0);
            this.xrtcSetupEquipFee.Name = "xrtcSetupEquipFee";
            this.xrtcSetupEquipFee.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtcSetupEquipFee.Size = new System.Drawing.Size(80, 25);
            this.xrtcSetupEquipFee.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrtcNoSetupEquipFee
            // 
            this.xrtcNoSetupEquipFee.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrtcNoSetupEquipFee.Location = new System.Drawing.Point(480, 0);
            this.xrtcNoSetupEquipFee.Name = "xrtcNoSetupEquipFee";
            this.xrtcNoSetupEquipFee.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtcNoSetupEquipFee.Size = new System.Drawing.Size(80, 25);
            this.xrtcNoSetupEquipFee.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrtcBuildFee
            // 
            this.xrtcBuildFee.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrtcBuildFee.Location = new System.Drawing.Point(560, 0);
            this.xrtcBuildFee.Name = "xrtcBuildFee";
            this.xrtcBuildFee.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtcBuildFee.Size = new System.Drawing.Size(80, 25);
            this.xrtcBuildFee.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrtcOtherFee
            // 
            this.xrtcOtherFee.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrtcOtherFee.Location = new System.Drawing.Point(640, 0);
            this.xrtcOtherFee.Name = "xrtcOtherFee";
            this.xrtcOtherFee.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtcOtherFee.Size = new System.Drawing.Size(80, 25);
            this.xrtcOtherFee.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrtcPrepareFee
            // 
            this.xrtcPrepareFee.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrtcPrepareFee.Location = new System.Drawing.Point(720, 0);
            this.xrtcPrepareFee.Name = "xrtcPrepareFee";
            this.xrtcPrepareFee.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtcPrepareFee.Size = new System.Drawing.Size(80, 25);
            this.xrtcPrepareFee.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrtcTotalPrice
            // 
            this.xrtcTotalPrice.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrtcTotalPrice.Location = new System.Drawing.Point(800, 0);
            this.xrtcTotalPrice.Name = "xrtcTotalPrice";
            this.xrtcTotalPrice.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtcTotalPrice.Size = new System.Drawing.Size(90, 25);
            this.xrtcTotalPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrtcTotalPriceU
            // 
            this.xrtcTotalPriceU.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrtcTotalPriceU.Location = new System.Drawing.Point(890, 0);
            this.xrtcTotalPriceU.Name = "xrtcTotalPriceU";
            this.xrtcTotalPriceU.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtcTotalPriceU.Size = new System.Drawing.Size(80, 25);
            this.xrtcTotalPriceU.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrtcNotes
            // 
            this.xrtcNotes.Location = new System.Drawing.Point(970, 0);
            this.xrtcNotes.Name = "xrtcNotes";
            this.xrtcNotes.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtcNotes.Size = new System.Drawing.Size(80, 25);
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable1});
            this.PageHeader.Height = 80;
            this.PageHeader.Name = "PageHeader";
            // 
            // xrTable1
            // 
            this.xrTable1.Location = new System.Drawing.Point(0, 0);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow2,
            this.xrTableRow11,
            this.xrTableRow1});
            this.xrTable1.Size = new System.Drawing.Size(1050, 80);
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcTitle});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Size = new System.Drawing.Size(1050, 40);
            // 
            // xrtcTitle
            // 
            this.xrtcTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrtcTitle.Location = new System.Drawing.Point(0, 0);
            this.xrtcTitle.Name = "xrtcTitle";
            this.xrtcTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtcTitle.Size = new System.Drawing.Size(1050, 40);
            this.xrtcTitle.Text = "工程概算总表(表一)";
            this.xrtcTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow11
            // 
            this.xrTableRow11.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcBPojName});
            this.xrTableRow11.Name = "xrTableRow11";
            this.xrTableRow11.Size = new System.Drawing.Size(1050, 20);
            // 
            // xrtcBPojName
            // 
            this.xrtcBPojName.Location = new System.Drawing.Point(0, 0);
            this.xrtcBPojName.Name = "xrtcBPojName";
            this.xrtcBPojName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtcBPojName.Size = new System.Drawing.Size(1050, 20);
            this.xrtcBPojName.Text = "建设项目名称:";
            this.xrtcBPojName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcProjectName,
            this.xrtcBuilderName,
            this.xrtcReportNo,
            this.xrTableCell5});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Size = new System.Drawing.Size(1050, 20);
            // 
            // xrtcProjectName
            // 
            this.xrtcProjectName.Location = new System.Drawing.Point(0, 0);
            this.xrtcProjectName.Name = "xrtcProjectName";
            this.xrtcProjectName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtcProjectName.Size = new System.Drawing.Size(420, 20);
            this.xrtcProjectName.Text = "工程名称:";
            // 
            // xrtcBuilderName
            // 
            this.xrtcBuilderName.Location = new System.Drawing.Point(420, 0);
            this.xrtcBuilderName.Name = "xrtcBuilderName";
            this.xrtcBuilderName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtcBuilderName.Size = new System.Drawing.Size(360, 20);
            this.xrtcBuilderName.Text = "建设单位名称:";
            // 
            // xrtcReportNo
            // 
            this.xrtcReportNo.Location = new System.Drawing.Point(780, 0);
            this.xrtcReportNo.Name = "xrtcReportNo";
            this.xrtcReportNo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtcReportNo.Size = new System.Drawing.Size(180, 20);
            this.xrtcReportNo.Text = "表格编号:";
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrpiPage});
            this.xrTableCell5.Location = new System.Drawing.Point(960, 0);
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell5.Size = new System.Drawing.Size(90, 20);
            // 
            // xrpiPage
            // 
            this.xrpiPage.Format = "第{0}页";
            this.xrpiPage.Location = new System.Drawing.Point(6, 0);
            this.xrpiPage.Name = "xrpiPage";
            this.xrpiPage.PageInfo = DevExpress.XtraPrinting.PageInfo.Number;
            this.xrpiPage.Size = new System.Drawing.Size(67, 20);
            this.xrpiPage.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrpiPage.PrintOnPage += new DevExpress.XtraReports.UI.PrintOnPageEventHandler(this.xrpiPage_PrintOnPage);
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable2});
            this.GroupHeader1.Height = 84;
            this.GroupHeader1.Name = "GroupHeader1";
            this.GroupHeader1.RepeatEveryPage = true;
            // 
            // xrTable2
            // 
            this.xrTable2.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTable2.Location = new System.Drawing.Point(0, 0);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow3,
            this.xrTableRow6});
            this.xrTable2.Size = new System.Drawing.Size(1050, 84);
            this.xrTable2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell100,
            this.xrTableCell101,
            this.xrTableCell102,
            this.xrTableCell103,
            this.xrTableCell104,
            this.xrTableCell105,
            this.xrTableCell106,
            this.xrTableCell107,
            this.xrTableCell108,
            this.xrTableCell109,
            this.xrTableCell110,
            this.xrTableCell111});
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Size = new System.Drawing.Size(1050, 60);
            // 
            // xrTableRow6
            // 
            this.xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell200,
            this.xrTableCell201,
            this.xrTableCell202,
            this.xrTableCell203,
            this.xrTableCell204,
            this.xrTableCell205,
            this.xrTableCell206,
            this.xrTableCell207,
            this.xrTableCell208,
            this.xrTableCell209,
            this.xrTableCell210,
            this.xrTableCell211});
            this.xrTableRow6.Name = "xrTableRow6";
            this.xrTableRow6.Size = new System.Drawing.Size(1050, 24);
            // 
            // xrTableCell100
            // 
            this.xrTableCell100.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell100.Location = new System.Drawing.Point(0, 0);
            this.xrTableCell100.Name = "xrTableCell100";
            this.xrTableCell100.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell100.Size = new System.Drawing.Size(40, 60);
            this.xrTableCell100.Text = "序号";
            // 
            // xrTableCell101
            // 
            this.xrTableCell101.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell101.Location = new System.Drawing.Point(40, 0);
            this.xrTableCell101.Name = "xrTableCell101";
            this.xrTableCell101.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell101.Size = new System.Drawing.Size(80, 60);
            this.xrTableCell101.Text = "表格编号";
            // 
            // xrTableCell102
            // 
            this.xrTableCell102.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell102.Location = new System.Drawing.Point(120, 0);
            this.xrTableCell102.Name = "xrTableCell102";
            this.xrTableCell102.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell102.Size = new System.Drawing.Size(200, 60);
            this.xrTableCell102.Text = "费  用  名  称";
            // 
            // xrTableCell103
            // 
            this.xrTableCell103.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell103.Location = new System.Drawing.Point(320, 0);
            this.xrTableCell103.Multiline = true;
            this.xrTableCell103.Name = "xrTableCell103";
            this.xrTableCell103.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell103.Size = new System.Drawing.Size(80, 60);
            this.xrTableCell103.Text = "小型建筑\r\n工程费";
            // 
            // xrTableCell104
            // 
            this.xrTableCell104.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell104.Location = new System.Drawing.Point(400, 0);
            this.xrTableCell104.Multiline = true;
            this.xrTableCell104.Name = "xrTableCell104";
            this.xrTableCell104.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell104.Size = new System.Drawing.Size(80, 60);
            this.xrTableCell104.Text = "需要安装\r\n的设备费";
            // 
            // xrTableCell105
            // 
            this.xrTableCell105.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell105.Location = new System.Drawing.Point(480, 0);
            this.xrTableCell105.Multiline = true;
            this.xrTableCell105.Name = "xrTableCell105";
            this.xrTableCell105.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell105.Size = new System.Drawing.Size(80, 60);
            this.xrTableCell105.Text = "不需要安装的\r\n设备、工器具费";
            // 
            // xrTableCell106
            // 
            this.xrTableCell106.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell106.Location = new System.Drawing.Point(560, 0);
            this.xrTableCell106.Multiline = true;
            this.xrTableCell106.Name = "xrTableCell106";
            this.xrTableCell106.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell106.Size = new System.Drawing.Size(80, 60);
            this.xrTableCell106.Text = "建筑安装\r\n工程费";
            // 
            // xrTableCell107
            // 
            this.xrTableCell107.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell107.Location = new System.Drawing.Point(640, 0);
            this.xrTableCell107.Name = "xrTableCell107";
            this.xrTableCell107.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell107.Size = new System.Drawing.Size(80, 60);
            this.xrTableCell107.Text = "其他费用";
            // 
            // xrTableCell108
            // 
            this.xrTableCell108.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell108.Location = new System.Drawing.Point(720, 0);
            this.xrTableCell108.Name = "xrTableCell108";
            this.xrTableCell108.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell108.Size = new System.Drawing.Size(80, 60);
            this.xrTableCell108.Text = "预备费";
            // 
            // xrTableCell109
            // 
            this.xrTableCell109.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell109.Location = new System.Drawing.Point(800, 0);
            this.xrTableCell109.Multiline = true;
            this.xrTableCell109.Name = "xrTableCell109";
            this.xrTableCell109.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell109.Size = new System.Drawing.Size(90, 60);
            this.xrTableCell109.Text = "总价值\r\n人民币(元)";
            // 
            // xrTableCell110
            // 
            this.xrTableCell110.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell110.Location = new System.Drawing.Point(890, 0);
            this.xrTableCell110.Multiline = true;
            this.xrTableCell110.Name = "xrTableCell110";
            this.xrTableCell110.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell110.Size = new System.Drawing.Size(80, 60);
            this.xrTableCell110.Text = "总价值\r\n其中外币";
            // 
            // xrTableCell111
            // 
            this.xrTableCell111.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell111.Location = new System.Drawing.Point(970, 0);
            this.xrTableCell111.Name = "xrTableCell111";
            this.xrTableCell111.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell111.Size = new System.Drawing.Size(80, 60);
            this.xrTableCell111.Text = "备注";
            // 
            // xrTableCell200
            // 
            this.xrTableCell200.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell200.Location = new System.Drawing.Point(0, 0);
            this.xrTableCell200.Name = "xrTableCell200";
            this.xrTableCell200.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell200.Size = new System.Drawing.Size(40, 24);
            this.xrTableCell200.Text = "Ⅰ";
            // 
            // xrTableCell201
            // 
            this.xrTableCell201.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell201.Location = new System.Drawing.Point(40, 0);
            this.xrTableCell201.Name = "xrTableCell201";
            this.xrTableCell201.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell201.Size = new System.Drawing.Size(80, 24);
            this.xrTableCell201.Text = "Ⅱ";
            // 
            // xrTableCell202
            // 
            this.xrTableCell202.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell202.Location = new System.Drawing.Point(120, 0);
            this.xrTableCell202.Name = "xrTableCell202";
            this.xrTableCell202.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell202.Size = new System.Drawing.Size(200, 24);
            this.xrTableCell202.Text = "Ⅲ";
            // 
            // xrTableCell203
            // 
            this.xrTableCell203.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell203.Location = new System.Drawing.Point(320, 0);
            this.xrTableCell203.Name = "xrTableCell203";
            this.xrTableCell203.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell203.Size = new System.Drawing.Size(80, 24);
            this.xrTableCell203.Text = "Ⅳ";
            // 
            // xrTableCell204
            // 
            this.xrTableCell204.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell204.Location = new System.Drawing.Point(400, 0);
            this.xrTableCell204.Name = "xrTableCell204";
            this.xrTableCell204.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell204.Size = new System.Drawing.Size(80, 24);
            this.xrTableCell204.Text = "Ⅴ";
            // 
            // xrTableCell205
            // 
            this.xrTableCell205.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell205.Location = new System.Drawing.Point(480, 0);
            this.xrTableCell205.Name = "xrTableCell205";
            this.xrTableCell205.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell205.Size = new System.Drawing.Size(80, 24);
            this.xrTableCell205.Text = "Ⅵ";
            // 
            // xrTableCell206
            // 
            this.xrTableCell206.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell206.Location = new System.Drawing.Point(560, 0);
            this.xrTableCell206.Name = "xrTableCell206";
            this.xrTableCell206.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell206.Size = new System.Drawing.Size(80, 24);
            this.xrTableCell206.Text = "Ⅶ";
            // 
            // xrTableCell207
            // 
            this.xrTableCell207.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell207.Location = new System.Drawing.Point(640, 0);
            this.xrTableCell207.Name = "xrTableCell207";
            this.xrTableCell207.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell207.Size = new System.Drawing.Size(80, 24);
            this.xrTableCell207.Text = "Ⅷ";
            // 
            // xrTableCell208
            // 
            this.xrTableCell208.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell208.Location = new System.Drawing.Point(720, 0);
            this.xrTableCell208.Name = "xrTableCell208";
            this.xrTableCell208.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell208.Size = new System.Drawing.Size(80, 24);
            this.xrTableCell208.Text = "Ⅸ";
            // 
            // xrTableCell209
            // 
            this.xrTableCell209.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell209.Location = new System.Drawing.Point(800, 0);
            this.xrTableCell209.Name = "xrTableCell209";
            this.xrTableCell209.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell209.Size = new System.Drawing.Size(90, 24);
            this.xrTableCell209.Text = "Ⅹ";
            // 
            // xrTableCell210
            // 
            this.xrTableCell210.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell210.Location = new System.Drawing.Point(890, 0);
            this.xrTableCell210.Name = "xrTableCell210";
            this.xrTableCell210.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell210.Size = new System.Drawing.Size(80, 24);
            this.xrTableCell210.Text = "Ⅺ";
            // 
            // xrTableCell211
            // 
            this.xrTableCell211.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell211.Location = new System.Drawing.Point(970, 0);
            this.xrTableCell211.Name = "xrTableCell211";
            this.xrTableCell211.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell211.Size = new System.Drawing.Size(80, 24);
            this.xrTableCell211.Text = "Ⅻ";
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable5});
            this.PageFooter.Height = 27;
            this.PageFooter.Name = "PageFooter";
            // 
            // xrTable5
            // 
            this.xrTable5.Location = new System.Drawing.Point(2, 6);
            this.xrTable5.Name = "xrTable5";
            this.xrTable5.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow9});
            this.xrTable5.Size = new System.Drawing.Size(1047, 21);
            this.xrTable5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // xrTableRow9
            // 
            this.xrTableRow9.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcDirectorN,
            this.xrtcAuditingN,
            this.xrtcPWriterName,
            this.xrtcEndDate});
            this.xrTableRow9.Name = "xrTableRow9";
            this.xrTableRow9.Size = new System.Drawing.Size(1047, 21);
            // 
            // xrtcDirectorN
            // 
            this.xrtcDirectorN.Location = new System.Drawing.Point(0, 0);
            this.xrtcDirectorN.Name = "xrtcDirectorN";
            this.xrtcDirectorN.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtcDirectorN.Size = new System.Drawing.Size(329, 21);
            this.xrtcDirectorN.Text = "设计负责人:";
            // 
            // xrtcAuditingN
            // 
            this.xrtcAuditingN.Location = new System.Drawing.Point(329, 0);
            this.xrtcAuditingN.Name = "xrtcAuditingN";
            this.xrtcAuditingN.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtcAuditingN.Size = new System.Drawing.Size(279, 21);
            this.xrtcAuditingN.Text = "审核:";
            // 
            // xrtcPWriterName
            // 
            this.xrtcPWriterName.Location = new System.Drawing.Point(608, 0);
            this.xrtcPWriterName.Name = "xrtcPWriterName";
            this.xrtcPWriterName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtcPWriterName.Size = new System.Drawing.Size(274, 21);
            this.xrtcPWriterName.Text = "编制:";
            // 
            // xrtcEndDate
            // 
            this.xrtcEndDate.Location = new System.Drawing.Point(882, 0);
            this.xrtcEndDate.Name = "xrtcEndDate";
            this.xrtcEndDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtcEndDate.Size = new System.Drawing.Size(165, 21);
            this.xrtcEndDate.Text = "编制日期:";
            // 
            // xrCrossBandBox1
            // 
            this.xrCrossBandBox1.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Both;
            this.xrCrossBandBox1.EndBand = this.PageFooter;
            this.xrCrossBandBox1.EndPoint = new System.Drawing.Point(0, 2);
            this.xrCrossBandBox1.Name = "xrCrossBandBox1";
            this.xrCrossBandBox1.StartBand = this.GroupHeader1;
            this.xrCrossBandBox1.StartPoint = new System.Drawing.Point(0, 0);
            this.xrCrossBandBox1.Width = 1051;
            // 
            // XRepTable1
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.PageHeader,
            this.PageFooter,
            this.GroupHeader1});
            this.CrossBandControls.AddRange(new DevExpress.XtraReports.UI.XRCrossBandControl[] {
            this.xrCrossBandBox1});
            this.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Landscape = true;
            this.Margins = new System.Drawing.Printing.Margins(59, 59, 53, 36);
            this.PageHeight = 827;
            this.PageWidth = 1169;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.Version = "8.1";
            ((System.ComponentModel.ISupportInitialize)(this.xrtMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.XRTable xrtMain;
        private DevExpress.XtraReports.UI.XRTableRow xrtrDetail;
        private DevExpress.XtraReports.UI.XRTableCell xrtcIndex;
        private DevExpress.XtraReports.UI.XRTableCell xrtcTableCode;
        private DevExpress.XtraReports.UI.XRTableCell xrtcFeeName;
        private DevExpress.XtraReports.UI.XRTableCell xrtcSmallProjFee;
        private DevExpress.XtraReports.UI.XRTableCell xrtcSetupEquipFee;
        private DevExpress.XtraReports.UI.XRTableCell xrtcNoSetupEquipFee;
        private DevExpress.XtraReports.UI.XRTableCell xrtcBuildFee;
        private DevExpress.XtraReports.UI.XRTableCell xrtcOtherFee;
        private DevExpress.XtraReports.UI.XRTableCell xrtcPrepareFee;
        private DevExpress.XtraReports.UI.XRTableCell xrtcTotalPrice;
        private DevExpress.XtraReports.UI.XRTableCell xrtcTotalPriceU;
        private DevExpress.XtraReports.UI.XRTableCell xrtcNotes;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrtcTitle;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow11;
        private DevExpress.XtraReports.UI.XRTableCell xrtcBPojName;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrtcProjectName;
        private DevExpress.XtraReports.UI.XRTableCell xrtcBuilderName;
        private DevExpress.XtraReports.UI.XRTableCell xrtcReportNo;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRPageInfo xrpiPage;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell100;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell101;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell102;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell103;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell104;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell105;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell106;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell107;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell108;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell109;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell110;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell111;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell200;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell201;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell202;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell203;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell204;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell205;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell206;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell207;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell208;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell209;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell210;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell211;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRTable xrTable5;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow9;
        private DevExpress.XtraReports.UI.XRTableCell xrtcDirectorN;
        private DevExpress.XtraReports.UI.XRTableCell xrtcAuditingN;
        private DevExpress.XtraReports.UI.XRTableCell xrtcPWriterName;
        private DevExpress.XtraReports.UI.XRTableCell xrtcEndDate;
        private DevExpress.XtraReports.UI.XRCrossBandBox xrCrossBandBox1;
    }
}
