using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
namespace ElnoTro.TBCommonControl
{
    public partial class XRepTable2A: DevExpress.XtraReports.UI.XtraReport
    {
        #region 设计器

        private void InitializeComponent()
        {
            Detail = new DevExpress.XtraReports.UI.DetailBand();
            xrTable3 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            xrtcIndex = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell23 = new DevExpress.XtraReports.UI.XRTableCell();
            xrtc00 = new DevExpress.XtraReports.UI.XRTableCell();
            xrtc0000 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell20 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell21 = new DevExpress.XtraReports.UI.XRTableCell();
            xrtc23 = new DevExpress.XtraReports.UI.XRTableCell();
            xrtc2323 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell26 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell27 = new DevExpress.XtraReports.UI.XRTableCell();
            xrtc01 = new DevExpress.XtraReports.UI.XRTableCell();
            xrtc0101 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell30 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell31 = new DevExpress.XtraReports.UI.XRTableCell();
            xrtc24 = new DevExpress.XtraReports.UI.XRTableCell();
            xrtc2424 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow7 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell34 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell36 = new DevExpress.XtraReports.UI.XRTableCell();
            xrtc02 = new DevExpress.XtraReports.UI.XRTableCell();
            xrtc0202 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell38 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell39 = new DevExpress.XtraReports.UI.XRTableCell();
            xrtc25 = new DevExpress.XtraReports.UI.XRTableCell();
            xrtc2525 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow8 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell42 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell43 = new DevExpress.XtraReports.UI.XRTableCell();
            xrtc03 = new DevExpress.XtraReports.UI.XRTableCell();
            xrtc0303 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell46 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell47 = new DevExpress.XtraReports.UI.XRTableCell();
            xrtc26 = new DevExpress.XtraReports.UI.XRTableCell();
            xrtc2626 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow9 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell50 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell51 = new DevExpress.XtraReports.UI.XRTableCell();
            xrtc04 = new DevExpress.XtraReports.UI.XRTableCell();
            xrtc0404 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell54 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell55 = new DevExpress.XtraReports.UI.XRTableCell();
            xrtc27 = new DevExpress.XtraReports.UI.XRTableCell();
            xrtc2727 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow10 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell58 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell59 = new DevExpress.XtraReports.UI.XRTableCell();
            xrtc05 = new DevExpress.XtraReports.UI.XRTableCell();
            xrtc0505 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell62 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell63 = new DevExpress.XtraReports.UI.XRTableCell();
            xrtc28 = new DevExpress.XtraReports.UI.XRTableCell();
            xrtc2828 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow11 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell66 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell67 = new DevExpress.XtraReports.UI.XRTableCell();
            xrtc06 = new DevExpress.XtraReports.UI.XRTableCell();
            xrtc0606 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell70 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell71 = new DevExpress.XtraReports.UI.XRTableCell();
            xrtc29 = new DevExpress.XtraReports.UI.XRTableCell();
            xrtc2929 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow12 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell74 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell75 = new DevExpress.XtraReports.UI.XRTableCell();
            xrtc07 = new DevExpress.XtraReports.UI.XRTableCell();
            xrtc0707 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell78 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell79 = new DevExpress.XtraReports.UI.XRTableCell();
            xrtc30 = new DevExpress.XtraReports.UI.XRTableCell();
            xrtc3030 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow13 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell82 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell83 = new DevExpress.XtraReports.UI.XRTableCell();
            xrtc08 = new DevExpress.XtraReports.UI.XRTableCell();
            xrtc0808 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell86 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell87 = new DevExpress.XtraReports.UI.XRTableCell();
            xrtc31 = new DevExpress.XtraReports.UI.XRTableCell();
            xrtc3131 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow14 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell90 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell91 = new DevExpress.XtraReports.UI.XRTableCell();
            xrtc09 = new DevExpress.XtraReports.UI.XRTableCell();
            xrtc0909 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell94 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell95 = new DevExpress.XtraReports.UI.XRTableCell();
            xrtc32 = new DevExpress.XtraReports.UI.XRTableCell();
            xrtc3232 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow15 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell98 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell99 = new DevExpress.XtraReports.UI.XRTableCell();
            xrtc10 = new DevExpress.XtraReports.UI.XRTableCell();
            xrtc1010 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell102 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell103 = new DevExpress.XtraReports.UI.XRTableCell();
            xrtc33 = new DevExpress.XtraReports.UI.XRTableCell();
            xrtc3333 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow16 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell106 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell107 = new DevExpress.XtraReports.UI.XRTableCell();
            xrtc11 = new DevExpress.XtraReports.UI.XRTableCell();
            xrtc1111 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell110 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell111 = new DevExpress.XtraReports.UI.XRTableCell();
            xrtc34 = new DevExpress.XtraReports.UI.XRTableCell();
            xrtc3434 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow17 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell114 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell115 = new DevExpress.XtraReports.UI.XRTableCell();
            xrtc12 = new DevExpress.XtraReports.UI.XRTableCell();
            xrtc1212 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell118 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell119 = new DevExpress.XtraReports.UI.XRTableCell();
            xrtc35 = new DevExpress.XtraReports.UI.XRTableCell();
            xrtc3535 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow19 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell130 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell131 = new DevExpress.XtraReports.UI.XRTableCell();
            xrtc13 = new DevExpress.XtraReports.UI.XRTableCell();
            xrtc1313 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell134 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell135 = new DevExpress.XtraReports.UI.XRTableCell();
            xrtc36 = new DevExpress.XtraReports.UI.XRTableCell();
            xrtc3636 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow18 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell122 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell123 = new DevExpress.XtraReports.UI.XRTableCell();
            xrtc14 = new DevExpress.XtraReports.UI.XRTableCell();
            xrtc1414 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell126 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell127 = new DevExpress.XtraReports.UI.XRTableCell();
            xrtc339 = new DevExpress.XtraReports.UI.XRTableCell();
            xrtc33339 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow20 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell138 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell139 = new DevExpress.XtraReports.UI.XRTableCell();
            xrtc15 = new DevExpress.XtraReports.UI.XRTableCell();
            xrtc1515 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell142 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell143 = new DevExpress.XtraReports.UI.XRTableCell();
            xrtc349 = new DevExpress.XtraReports.UI.XRTableCell();
            xrtc34349 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow21 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell146 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell147 = new DevExpress.XtraReports.UI.XRTableCell();
            xrtc16 = new DevExpress.XtraReports.UI.XRTableCell();
            xrtc1616 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell150 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell151 = new DevExpress.XtraReports.UI.XRTableCell();
            xrtc359 = new DevExpress.XtraReports.UI.XRTableCell();
            xrtc35359 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow22 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell154 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell155 = new DevExpress.XtraReports.UI.XRTableCell();
            xrtc17 = new DevExpress.XtraReports.UI.XRTableCell();
            xrtc1717 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell158 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell159 = new DevExpress.XtraReports.UI.XRTableCell();
            xrtc369 = new DevExpress.XtraReports.UI.XRTableCell();
            xrtc36369 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow23 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell162 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell163 = new DevExpress.XtraReports.UI.XRTableCell();
            xrtc18 = new DevExpress.XtraReports.UI.XRTableCell();
            xrtc1818 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell166 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell167 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell168 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell169 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow25 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell18 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell19 = new DevExpress.XtraReports.UI.XRTableCell();
            xrtc19 = new DevExpress.XtraReports.UI.XRTableCell();
            xrtc1919 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell25 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell28 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell29 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell32 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow26 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell33 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell35 = new DevExpress.XtraReports.UI.XRTableCell();
            xrtc20 = new DevExpress.XtraReports.UI.XRTableCell();
            xrtc2020 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell41 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell44 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell45 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell48 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow33 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell132 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell133 = new DevExpress.XtraReports.UI.XRTableCell();
            xrtc21 = new DevExpress.XtraReports.UI.XRTableCell();
            xrtc2121 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell140 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell141 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell144 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell145 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow32 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell116 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell117 = new DevExpress.XtraReports.UI.XRTableCell();
            xrtc22 = new DevExpress.XtraReports.UI.XRTableCell();
            xrtc2222 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell124 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell125 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell128 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell129 = new DevExpress.XtraReports.UI.XRTableCell();
            PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell14 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell16 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell13 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell15 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell17 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            xrtcTitle = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow27 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell22 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow30 = new DevExpress.XtraReports.UI.XRTableRow();
            xrtcProjName = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            xrtcProjectName = new DevExpress.XtraReports.UI.XRTableCell();
            xrtcBuilderName = new DevExpress.XtraReports.UI.XRTableCell();
            xrtcReportNo = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            xrpiPage = new DevExpress.XtraReports.UI.XRPageInfo();
            PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            xrTable5 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow24 = new DevExpress.XtraReports.UI.XRTableRow();
            xrtcDirectorN = new DevExpress.XtraReports.UI.XRTableCell();
            xrtcAuditingN = new DevExpress.XtraReports.UI.XRTableCell();
            xrtcPWriterName = new DevExpress.XtraReports.UI.XRTableCell();
            xrtcEndDate = new DevExpress.XtraReports.UI.XRTableCell();
            xrCrossBandBox1 = new DevExpress.XtraReports.UI.XRCrossBandBox();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable3});
            this.Detail.Height = 575;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTable3
            // 
            this.xrTable3.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.xrTable3.Location = new System.Drawing.Point(2, 0);
            this.xrTable3.Name = "xrTable3";
            this.xrTable3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow3,
            this.xrTableRow6,
            this.xrTableRow7,
            this.xrTableRow8,
            this.xrTableRow9,
            this.xrTableRow10,
            this.xrTableRow11,
            this.xrTableRow12,
            this.xrTableRow13,
            this.xrTableRow14,
            this.xrTableRow15,
            this.xrTableRow16,
            this.xrTableRow17,
            this.xrTableRow19,
            this.xrTableRow18,
            this.xrTableRow20,
            this.xrTableRow21,
            this.xrTableRow22,
            this.xrTableRow23,
            this.xrTableRow25,
            this.xrTableRow26,
            this.xrTableRow33,
            this.xrTableRow32});
            this.xrTable3.Size = new System.Drawing.Size(1046, 575);
            this.xrTable3.StylePriority.UseBorders = false;
            this.xrTable3.StylePriority.UseTextAlignment = false;
            this.xrTable3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTable3.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrTable3_BeforePrint);
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcIndex,
            this.xrTableCell23,
            this.xrtc00,
            this.xrtc0000,
            this.xrTableCell20,
            this.xrTableCell21,
            this.xrtc23,
            this.xrtc2323});
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Size = new System.Drawing.Size(1046, 25);
            // 
            // xrtcIndex
            // 
            this.xrtcIndex.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrtcIndex.Location = new System.Drawing.Point(0, 0);
            this.xrtcIndex.Name = "xrtcIndex";
            this.xrtcIndex.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtcIndex.Size = new System.Drawing.Size(47, 25);
            this.xrtcIndex.StylePriority.UseBorders = false;
            // 
            // xrTableCell23
            // 
            this.xrTableCell23.Location = new System.Drawing.Point(47, 0);
            this.xrTableCell23.Name = "xrTableCell23";
            this.xrTableCell23.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell23.Size = new System.Drawing.Size(173, 25);
            this.xrTableCell23.StylePriority.UseTextAlignment = false;
            this.xrTableCell23.Text = "建筑安装工程费";
            this.xrTableCell23.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrtc00
            // 
            this.xrtc00.Location = new System.Drawing.Point(220, 0);
            this.xrtc00.Name = "xrtc00";
            this.xrtc00.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtc00.Size = new System.Drawing.Size(205, 25);
            this.xrtc00.StylePriority.UseTextAlignment = false;
            this.xrtc00.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrtc0000
            // 
            this.xrtc0000.Location = new System.Drawing.Point(425, 0);
            this.xrtc0000.Name = "xrtc0000";
            this.xrtc0000.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtc0000.Size = new System.Drawing.Size(98, 25);
            this.xrtc0000.StylePriority.UseTextAlignment = false;
            this.xrtc0000.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableCell20
            // 
            this.xrTableCell20.Location = new System.Drawing.Point(523, 0);
            this.xrTableCell20.Name = "xrTableCell20";
            this.xrTableCell20.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell20.Size = new System.Drawing.Size(47, 25);
            this.xrTableCell20.Text = "12";
            // 
            // xrTableCell21
            // 
            this.xrTableCell21.Location = new System.Drawing.Point(570, 0);
            this.xrTableCell21.Name = "xrTableCell21";
            this.xrTableCell21.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell21.Size = new System.Drawing.Size(173, 25);
            this.xrTableCell21.StylePriority.UseTextAlignment = false;
            this.xrTableCell21.Text = "特殊地区施工增加费";
            this.xrTableCell21.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrtc23
            // 
            this.xrtc23.Location = new System.Drawing.Point(743, 0);
            this.xrtc23.Name = "xrtc23";
            this.xrtc23.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtc23.Size = new System.Drawing.Size(206, 25);
            this.xrtc23.StylePriority.UseTextAlignment = false;
            this.xrtc23.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrtc2323
            // 
            this.xrtc2323.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrtc2323.Location = new System.Drawing.Point(949, 0);
            this.xrtc2323.Name = "xrtc2323";
            this.xrtc2323.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtc2323.Size = new System.Drawing.Size(97, 25);
            this.xrtc2323.StylePriority.UseBorders = false;
            this.xrtc2323.StylePriority.UseTextAlignment = false;
            this.xrtc2323.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableRow6
            // 
            this.xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell26,
            this.xrTableCell27,
            this.xrtc01,
            this.xrtc0101,
            this.xrTableCell30,
            this.xrTableCell31,
            this.xrtc24,
            this.xrtc2424});
            this.xrTableRow6.Name = "xrTableRow6";
            this.xrTableRow6.Size = new System.Drawing.Size(1046, 25);
            // 
            // xrTableCell26
            // 
            this.xrTableCell26.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell26.Location = new System.Drawing.Point(0, 0);
            this.xrTableCell26.Name = "xrTableCell26";
            this.xrTableCell26.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell26.Size = new System.Drawing.Size(47, 25);
            this.xrTableCell26.StylePriority.UseBorders = false;
            this.xrTableCell26.Text = "一";
            // 
            // xrTableCell27
            // 
            this.xrTableCell27.Location = new System.Drawing.Point(47, 0);
            this.xrTableCell27.Name = "xrTableCell27";
            this.xrTableCell27.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell27.Size = new System.Drawing.Size(173, 25);
            this.xrTableCell27.StylePriority.UseTextAlignment = false;
            this.xrTableCell27.Text = "直接费";
            this.xrTableCell27.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrtc01
            // 
            this.xrtc01.Location = new System.Drawing.Point(220, 0);
            this.xrtc01.Name = "xrtc01";
            this.xrtc01.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtc01.Size = new System.Drawing.Size(205, 25);
            this.xrtc01.StylePriority.UseTextAlignment = false;
            this.xrtc01.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrtc0101
            // 
            this.xrtc0101.Location = new System.Drawing.Point(425, 0);
            this.xrtc0101.Name = "xrtc0101";
            this.xrtc0101.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtc0101.Size = new System.Drawing.Size(98, 25);
            this.xrtc0101.StylePriority.UseTextAlignment = false;
            this.xrtc0101.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableCell30
            // 
            this.xrTableCell30.Location = new System.Drawing.Point(523, 0);
            this.xrTableCell30.Name = "xrTableCell30";
            this.xrTableCell30.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell30.Size = new System.Drawing.Size(47, 25);
            this.xrTableCell30.Text = "13";
            // 
            // xrTableCell31
            // 
            this.xrTableCell31.Location = new System.Drawing.Point(570, 0);
            this.xrTableCell31.Name = "xrTableCell31";
            this.xrTableCell31.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell31.Size = new System.Drawing.Size(173, 25);
            this.xrTableCell31.StylePriority.UseTextAlignment = false;
            this.xrTableCell31.Text = "已完工程及设备保护费";
            this.xrTableCell31.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrtc24
            // 
            this.xrtc24.Location = new System.Drawing.Point(743, 0);
            this.xrtc24.Name = "xrtc24";
            this.xrtc24.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtc24.Size = new System.Drawing.Size(206, 25);
            this.xrtc24.StylePriority.UseTextAlignment = false;
            this.xrtc24.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrtc2424
            // 
            this.xrtc2424.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrtc2424.Location = new System.Drawing.Point(949, 0);
            this.xrtc2424.Name = "xrtc2424";
            this.xrtc2424.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtc2424.Size = new System.Drawing.Size(97, 25);
            this.xrtc2424.StylePriority.UseBorders = false;
            this.xrtc2424.StylePriority.UseTextAlignment = false;
            this.xrtc2424.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableRow7
            // 
            this.xrTableRow7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell34,
            this.xrTableCell36,
            this.xrtc02,
            this.xrtc0202,
            this.xrTableCell38,
            this.xrTableCell39,
            this.xrtc25,
            this.xrtc2525});
            this.xrTableRow7.Name = "xrTableRow7";
            this.xrTableRow7.Size = new System.Drawing.Size(1046, 25);
            // 
            // xrTableCell34
            // 
            this.xrTableCell34.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell34.Location = new System.Drawing.Point(0, 0);
            this.xrTableCell34.Name = "xrTableCell34";
            this.xrTableCell34.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell34.Size = new System.Drawing.Size(47, 25);
            this.xrTableCell34.StylePriority.UseBorders = false;
            this.xrTableCell34.Text = "(一)";
            // 
            // xrTableCell36
            // 
            this.xrTableCell36.Location = new System.Drawing.Point(47, 0);
            this.xrTableCell36.Name = "xrTableCell36";
            this.xrTableCell36.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell36.Size = new System.Drawing.Size(173, 25);
            this.xrTableCell36.StylePriority.UseTextAlignment = false;
            this.xrTableCell36.Text = "直接工程费";
            this.xrTableCell36.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrtc02
            // 
            this.xrtc02.Location = new System.Drawing.Point(220, 0);
            this.xrtc02.Name = "xrtc02";
            this.xrtc02.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtc02.Size = new System.Drawing.Size(205, 25);
            this.xrtc02.StylePriority.UseTextAlignment = false;
            this.xrtc02.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrtc0202
            // 
            this.xrtc0202.Location = new System.Drawing.Point(425, 0);
            this.xrtc0202.Name = "xrtc0202";
            this.xrtc0202.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtc0202.Size = new System.Drawing.Size(98, 25);
            this.xrtc0202.StylePriority.UseTextAlignment = false;
            this.xrtc0202.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableCell38
            // 
            this.xrTableCell38.Location = new System.Drawing.Point(523, 0);
            this.xrTableCell38.Name = "xrTableCell38";
            this.xrTableCell38.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell38.Size = new System.Drawing.Size(47, 25);
            this.xrTableCell38.Text = "14";
            // 
            // xrTableCell39
            // 
            this.xrTableCell39.Location = new System.Drawing.Point(570, 0);
            this.xrTableCell39.Name = "xrTableCell39";
            this.xrTableCell39.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell39.Size = new System.Drawing.Size(173, 25);
            this.xrTableCell39.StylePriority.UseTextAlignment = false;
            this.xrTableCell39.Text = "运土费";
            this.xrTableCell39.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrtc25
            // 
            this.xrtc25.Location = new System.Drawing.Point(743, 0);
            this.xrtc25.Name = "xrtc25";
            this.xrtc25.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtc25.Size = new System.Drawing.Size(206, 25);
            this.xrtc25.StylePriority.UseTextAlignment = false;
            this.xrtc25.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrtc2525
            // 
            this.xrtc2525.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrtc2525.Location = new System.Drawing.Point(949, 0);
            this.xrtc2525.Name = "xrtc2525";
            this.xrtc2525.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtc2525.Size = new System.Drawing.Size(97, 25);
            this.xrtc2525.StylePriority.UseBorders = false;
            this.xrtc2525.StylePriority.UseTextAlignment = false;
            this.xrtc2525.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableRow8
            // 
            this.xrTableRow8.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell42,
            this.xrTableCell43,
            this.xrtc03,
            this.xrtc0303,
            this.xrTableCell46,
            this.xrTableCell47,
            this.xrtc26,
            this.xrtc2626});
            this.xrTableRow8.Name = "xrTableRow8";
            this.xrTableRow8.Size = new System.Drawing.Size(1046, 25);
            // 
            // xrTableCell42
            // 
            this.xrTableCell42.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell42.Location = new System.Drawing.Point(0, 0);
            this.xrTableCell42.Name = "xrTableCell42";
            this.xrTableCell42.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell42.Size = new System.Drawing.Size(47, 25);
            this.xrTableCell42.StylePriority.UseBorders = false;
            this.xrTableCell42.Text = "1";
            // 
            // xrTableCell43
            // 
            this.xrTableCell43.Location = new System.Drawing.Point(47, 0);
            this.xrTableCell43.Name = "xrTableCell43";
            this.xrTableCell43.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell43.Size = new System.Drawing.Size(173, 25);
            this.xrTableCell43.StylePriority.UseTextAlignment = false;
            this.xrTableCell43.Text = "人工费";
            this.xrTableCell43.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrtc03
            // 
            this.xrtc03.Location = new System.Drawing.Point(220, 0);
            this.xrtc03.Name = "xrtc03";
            this.xrtc03.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtc03.Size = new System.Drawing.Size(205, 25);
            this.xrtc03.StylePriority.UseTextAlignment = false;
            this.xrtc03.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrtc0303
            // 
            this.xrtc0303.Location = new System.Drawing.Point(425, 0);
            this.xrtc0303.Name = "xrtc0303";
            this.xrtc0303.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtc0303.Size = new System.Drawing.Size(98, 25);
            this.xrtc0303.StylePriority.UseTextAlignment = false;
            this.xrtc0303.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableCell46
            // 
            this.xrTableCell46.Location = new System.Drawing.Point(523, 0);
            this.xrTableCell46.Name = "xrTableCell46";
            this.xrTableCell46.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell46.Size = new System.Drawing.Size(47, 25);
            this.xrTableCell46.Text = "15";
            // 
            // xrTableCell47
            // 
            this.xrTableCell47.Location = new System.Drawing.Point(570, 0);
            this.xrTableCell47.Name = "xrTableCell47";
            this.xrTableCell47.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell47.Size = new System.Drawing.Size(173, 25);
            this.xrTableCell47.StylePriority.UseTextAlignment = false;
            this.xrTableCell47.Text = "施工队伍调遣费";
            this.xrTableCell47.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrtc26
            // 
            this.xrtc26.Location = new System.Drawing.Point(743, 0);
            this.xrtc26.Name = "xrtc26";
            this.xrtc26.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtc26.Size = new System.Drawing.Size(206, 25);
            this.xrtc26.StylePriority.UseTextAlignment = false;
            this.xrtc26.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrtc2626
            // 
            this.xrtc2626.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrtc2626.Location = new System.Drawing.Point(949, 0);
            this.xrtc2626.Name = "xrtc2626";
            this.xrtc2626.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtc2626.Size = new System.Drawing.Size(97, 25);
            this.xrtc2626.StylePriority.UseBorders = false;
            this.xrtc2626.StylePriority.UseTextAlignment = false;
            this.xrtc2626.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableRow9
            // 
            this.xrTableRow9.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell50,
            this.xrTableCell51,
            this.xrtc04,
            this.xrtc0404,
            this.xrTableCell54,
            this.xrTableCell55,
            this.xrtc27,
            this.xrtc2727});
            this.xrTableRow9.Name = "xrTableRow9";
            this.xrTableRow9.Size = new System.Drawing.Size(1046, 25);
            // 
            // xrTableCell50
            // 
            this.xrTableCell50.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell50.Location = new System.Drawing.Point(0, 0);
            this.xrTableCell50.Name = "xrTableCell50";
            this.xrTableCell50.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell50.Size = new System.Drawing.Size(47, 25);
            this.xrTableCell50.StylePriority.UseBorders = false;
            this.xrTableCell50.Text = "(1)";
            // 
            // xrTableCell51
            // 
            this.xrTableCell51.Location = new System.Drawing.Point(47, 0);
            this.xrTableCell51.Name = "xrTableCell51";
            this.xrTableCell51.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell51.Size = new System.Drawing.Size(173, 25);
            this.xrTableCell51.StylePriority.UseTextAlignment = false;
            this.xrTableCell51.Text = "技工费";
            this.xrTableCell51.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrtc04
            // 
            this.xrtc04.Location = new System.Drawing.Point(220, 0);
            this.xrtc04.Name = "xrtc04";
            this.xrtc04.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtc04.Size = new System.Drawing.Size(205, 25);
            this.xrtc04.StylePriority.UseTextAlignment = false;
            this.xrtc04.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrtc0404
            // 
            this.xrtc0404.Location = new System.Drawing.Point(425, 0);
            this.xrtc0404.Name = "xrtc0404";
            this.xrtc0404.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtc0404.Size = new System.Drawing.Size(98, 25);
            this.xrtc0404.StylePriority.UseTextAlignment = false;
            this.xrtc0404.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableCell54
            // 
            this.xrTableCell54.Location = new System.Drawing.Point(523, 0);
            this.xrTableCell54.Name = "xrTableCell54";
            this.xrTableCell54.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell54.Size = new System.Drawing.Size(47, 25);
            this.xrTableCell54.Text = "16";
            // 
            // xrTableCell55
            // 
            this.xrTableCell55.Location = new System.Drawing.Point(570, 0);
            this.xrTableCell55.Name = "xrTableCell55";
            this.xrTableCell55.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell55.Size = new System.Drawing.Size(173, 25);
            this.xrTableCell55.StylePriority.UseTextAlignment = false;
            this.xrTableCell55.Text = "大型施工机械调遣费";
            this.xrTableCell55.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrtc27
            // 
            this.xrtc27.Location = new System.Drawing.Point(743, 0);
            this.xrtc27.Name = "xrtc27";
            this.xrtc27.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtc27.Size = new System.Drawing.Size(206, 25);
            this.xrtc27.StylePriority.UseTextAlignment = false;
            this.xrtc27.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrtc2727
            // 
            this.xrtc2727.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrtc2727.Location = new System.Drawing.Point(949, 0);
            this.xrtc2727.Name = "xrtc2727";
            this.xrtc2727.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtc2727.Size = new System.Drawing.Size(97, 25);
            this.xrtc2727.StylePriority.UseBorders = false;
            this.xrtc2727.StylePriority.UseTextAlignment = false;
            this.xrtc2727.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableRow10
            // 
            this.xrTableRow10.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell58,
            this.xrTableCell59,
            this.xrtc05,
            this.xrtc0505,
            this.xrTableCell62,
            this.xrTableCell63,
            this.xrtc28,
            this.xrtc2828});
            this.xrTableRow10.Name = "xrTableRow10";
            this.xrTableRow10.Size = new System.Drawing.Size(1046, 25);
            // 
            // xrTableCell58
            // 
            this.xrTableCell58.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell58.Location = new System.Drawing.Point(0, 0);
            this.xrTableCell58.Name = "xrTableCell58";
            this.xrTableCell58.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell58.Size = new System.Drawing.Size(47, 25);
            this.xrTableCell58.StylePriority.UseBorders = false;
            this.xrTableCell58.Text = "(2)";
            // 
            // xrTableCell59
            // 
            this.xrTableCell59.Location = new System.Drawing.Point(47, 0);
            this.xrTableCell59.Name = "xrTableCell59";
            this.xrTableCell59.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell59.Size = new System.Drawing.Size(173, 25);
            this.xrTableCell59.StylePriority.UseTextAlignment = false;
            this.xrTableCell59.Text = "普工费";
            this.xrTableCell59.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrtc05
            // 
            this.xrtc05.Location = new System.Drawing.Point(220, 0);
            this.xrtc05.Name = "xrtc05";
            this.xrtc05.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtc05.Size = new System.Drawing.Size(205, 25);
            this.xrtc05.StylePriority.UseTextAlignment = false;
            this.xrtc05.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrtc0505
            // 
            this.xrtc0505.Location = new System.Drawing.Point(425, 0);
            this.xrtc0505.Name = "xrtc0505";
            this.xrtc0505.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtc0505.Size = new System.Drawing.Size(98, 25);
            this.xrtc0505.StylePriority.UseTextAlignment = false;
            this.xrtc0505.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableCell62
            // 
            this.xrTableCell62.Location = new System.Drawing.Point(523, 0);
            this.xrTableCell62.Name = "xrTableCell62";
            this.xrTableCell62.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell62.Size = new System.Drawing.Size(47, 25);
            this.xrTableCell62.Text = "二";
            // 
            // xrTableCell63
            // 
            this.xrTableCell63.Location = new System.Drawing.Point(570, 0);
            this.xrTableCell63.Name = "xrTableCell63";
            this.xrTableCell63.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell63.Size = new System.Drawing.Size(173, 25);
            this.xrTableCell63.StylePriority.UseTextAlignment = false;
            this.xrTableCell63.Text = "间接费";
            this.xrTableCell63.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrtc28
            // 
            this.xrtc28.Location = new System.Drawing.Point(743, 0);
            this.xrtc28.Name = "xrtc28";
            this.xrtc28.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtc28.Size = new System.Drawing.Size(206, 25);
            this.xrtc28.StylePriority.UseTextAlignment = false;
            this.xrtc28.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrtc2828
            // 
            this.xrtc2828.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrtc2828.Location = new System.Drawing.Point(949, 0);
            this.xrtc2828.Name = "xrtc2828";
            this.xrtc2828.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtc2828.Size = new System.Drawing.Size(97, 25);
            this.xrtc2828.StylePriority.UseBorders = false;
            this.xrtc2828.StylePriority.UseTextAlignment = false;
            this.xrtc2828.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableRow11
            // 
            this.xrTableRow11.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell66,
            this.xrTableCell67,
            this.xrtc06,
            this.xrtc0606,
            this.xrTableCell70,
            this.xrTableCell71,
            this.xrtc29,
            this.xrtc2929});
            this.xrTableRow11.Name = "xrTableRow11";
            this.xrTableRow11.Size = new System.Drawing.Size(1046, 25);
            // 
            // xrTableCell66
            // 
            this.xrTableCell66.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell66.Location = new System.Drawing.Point(0, 0);
            this.xrTableCell66.Name = "xrTableCell66";
            this.xrTableCell66.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell66.Size = new System.Drawing.Size(47, 25);
            this.xrTableCell66.StylePriority.UseBorders = false;
            this.xrTableCell66.Text = "2";
            // 
            // xrTableCell67
            // 
            this.xrTableCell67.Location = new System.Drawing.Point(47, 0);
            this.xrTableCell67.Name = "xrTableCell67";
            this.xrTableCell67.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell67.Size = new System.Drawing.Size(173, 25);
            this.xrTableCell67.StylePriority.UseTextAlignment = false;
            this.xrTableCell67.Text = "材料费";
            this.xrTableCell67.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrtc06
            // 
            this.xrtc06.Location = new System.Drawing.Point(220, 0);
            this.xrtc06.Name = "xrtc06";
            this.xrtc06.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtc06.Size = new System.Drawing.Size(205, 25);
            this.xrtc06.StylePriority.UseTextAlignment = false;
            this.xrtc06.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrtc0606
            // 
            this.xrtc0606.Location = new System.Drawing.Point(425, 0);
            this.xrtc0606.Name = "xrtc0606";
            this.xrtc0606.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtc0606.Size = new System.Drawing.Size(98, 25);
            this.xrtc0606.StylePriority.UseTextAlignment = false;
            this.xrtc0606.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableCell70
            // 
            this.xrTableCell70.Location = new System.Drawing.Point(523, 0);
            this.xrTableCell70.Name = "xrTableCell70";
            this.xrTableCell70.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell70.Size = new System.Drawing.Size(47, 25);
            this.xrTableCell70.Text = "(一)";
            // 
            // xrTableCell71
            // 
            this.xrTableCell71.Location = new System.Drawing.Point(570, 0);
            this.xrTableCell71.Name = "xrTableCell71";
            this.xrTableCell71.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell71.Size = new System.Drawing.Size(173, 25);
            this.xrTableCell71.StylePriority.UseTextAlignment = false;
            this.xrTableCell71.Text = "规费";
            this.xrTableCell71.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrtc29
            // 
            this.xrtc29.Location = new System.Drawing.Point(743, 0);
            this.xrtc29.Name = "xrtc29";
            this.xrtc29.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtc29.Size = new System.Drawing.Size(206, 25);
            this.xrtc29.StylePriority.UseTextAlignment = false;
            this.xrtc29.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrtc2929
            // 
            this.xrtc2929.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrtc2929.Location = new System.Drawing.Point(949, 0);
            this.xrtc2929.Name = "xrtc2929";
            this.xrtc2929.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtc2929.Size = new System.Drawing.Size(97, 25);
            this.xrtc2929.StylePriority.UseBorders = false;
            this.xrtc2929.StylePriority.UseTextAlignment = false;
            this.xrtc2929.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableRow12
            // 
            this.xrTableRow12.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell74,
            this.xrTableCell75,
            this.xrtc07,
            this.xrtc0707,
            this.xrTableCell78,
            this.xrTableCell79,
            this.xrtc30,
            this.xrtc3030});
            this.xrTableRow12.Name = "xrTableRow12";
            this.xrTableRow12.Size = new System.Drawing.Size(1046, 25);
            // 
            // xrTableCell74
            // 
            this.xrTableCell74.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell74.Location = new System.Drawing.Point(0, 0);
            this.xrTableCell74.Name = "xrTableCell74";
            this.xrTableCell74.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell74.Size = new System.Drawing.Size(47, 25);
            this.xrTableCell74.StylePriority.UseBorders = false;
            this.xrTableCell74.Text = "(1)";
            // 
            // xrTableCell75
            // 
            this.xrTableCell75.Location = new System.Drawing.Point(47, 0);
            this.xrTableCell75.Name = "xrTableCell75";
            this.xrTableCell75.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell75.Size = new System.Drawing.Size(173, 25);
            this.xrTableCell75.StylePriority.UseTextAlignment = false;
            this.xrTableCell75.Text = "主要材料费";
            this.xrTableCell75.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrtc07
            // 
            this.xrtc07.Location = new System.Drawing.Point(220, 0);
            this.xrtc07.Name = "xrtc07";
            this.xrtc07.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtc07.Size = new System.Drawing.Size(205, 25);
            this.xrtc07.StylePriority.UseTextAlignment = false;
            this.xrtc07.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrtc0707
            // 
            this.xrtc0707.Location = new System.Drawing.Point(425, 0);
            this.xrtc0707.Name = "xrtc0707";
            this.xrtc0707.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtc0707.Size = new System.Drawing.Size(98, 25);
            this.xrtc0707.StylePriority.UseTextAlignment = false;
            this.xrtc0707.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableCell78
            // 
            this.xrTableCell78.Location = new System.Drawing.Point(523, 0);
            this.xrTableCell78.Name = "xrTableCell78";
            this.xrTableCell78.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell78.Size = new System.Drawing.Size(47, 25);
            this.xrTableCell78.Text = "1";
            // 
            // xrTableCell79
            // 
            this.xrTableCell79.Location = new System.Drawing.Point(570, 0);
            this.xrTableCell79.Name = "xrTableCell79";
            this.xrTableCell79.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell79.Size = new System.Drawing.Size(173, 25);
            this.xrTableCell79.StylePriority.UseTextAlignment = false;
            this.xrTableCell79.Text = "工程排污费";
            this.xrTableCell79.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrtc30
            // 
            this.xrtc30.Location = new System.Drawing.Point(743, 0);
            this.xrtc30.Name = "xrtc30";
            this.xrtc30.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtc30.Size = new System.Drawing.Size(206, 25);
            this.xrtc30.StylePriority.UseTextAlignment = false;
            this.xrtc30.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrtc3030
            // 
            this.xrtc3030.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrtc3030.Location = new System.Drawing.Point(949, 0);
            this.xrtc3030.Name = "xrtc3030";
            this.xrtc3030.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtc3030.Size = new System.Drawing.Size(97, 25);
            this.xrtc3030.StylePriority.UseBorders = false;
            this.xrtc3030.StylePriority.UseTextAlignment = false;
            this.xrtc3030.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableRow13
            // 
            this.xrTableRow13.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell82,
            this.xrTableCell83,
            this.xrtc08,
            this.xrtc0808,
            this.xrTableCell86,
            this.xrTableCell87,
            this.xrtc31,
            this.xrtc3131});
            this.xrTableRow13.Name = "xrTableRow13";
            this.xrTableRow13.Size = new System.Drawing.Size(1046, 25);
            // 
            // xrTableCell82
            // 
            this.xrTableCell82.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell82.Location = new System.Drawing.Point(0, 0);
            this.xrTableCell82.Name = "xrTableCell82";
            this.xrTableCell82.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell82.Size = new System.Drawing.Size(47, 25);
            this.xrTableCell82.StylePriority.UseBorders = false;
            this.xrTableCell82.Text = "(2)";
            // 
            // xrTableCell83
            // 
            this.xrTableCell83.Location = new System.Drawing.Point(47, 0);
            this.xrTableCell83.Name = "xrTableCell83";
            this.xrTableCell83.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell83.Size = new System.Drawing.Size(173, 25);
            this.xrTableCell83.StylePriority.UseTextAlignment = false;
            this.xrTableCell83.Text = "辅助材料费";
            this.xrTableCell83.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrtc08
            // 
            this.xrtc08.Location = new System.Drawing.Point(220, 0);
            this.xrtc08.Name = "xrtc08";
            this.xrtc08.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtc08.Size = new System.Drawing.Size(205, 25);
            this.xrtc08.StylePriority.UseTextAlignment = false;
            this.xrtc08.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrtc0808
            // 
            this.xrtc0808.Location = new System.Drawing.Point(425, 0);
            this.xrtc0808.Name = "xrtc0808";
            this.xrtc0808.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtc0808.Size = new System.Drawing.Size(98, 25);
            this.xrtc0808.StylePriority.UseTextAlignment = false;
            this.xrtc0808.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableCell86
            // 
            this.xrTableCell86.Location = new System.Drawing.Point(523, 0);
            this.xrTableCell86.Name = "xrTableCell86";
            this.xrTableCell86.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell86.Size = new System.Drawing.Size(47, 25);
            this.xrTableCell86.Text = "2";
            // 
            // xrTableCell87
            // 
            this.xrTableCell87.Location = new System.Drawing.Point(570, 0);
            this.xrTableCell87.Name = "xrTableCell87";
            this.xrTableCell87.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell87.Size = new System.Drawing.Size(173, 25);
            this.xrTableCell87.StylePriority.UseTextAlignment = false;
            this.xrTableCell87.Text = "社会保障费";
            this.xrTableCell87.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrtc31
            // 
            this.xrtc31.Location = new System.Drawing.Point(743, 0);
            this.xrtc31.Name = "xrtc31";
            this.xrtc31.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtc31.Size = new System.Drawing.Size(206, 25);
            this.xrtc31.StylePriority.UseTextAlignment = false;
            this.xrtc31.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrtc3131
            // 
            this.xrtc3131.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrtc3131.Location = new System.Drawing.Point(949, 0);
            this.xrtc3131.Name = "xrtc3131";
            this.xrtc3131.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtc3131.Size = new System.Drawing.Size(97, 25);
            this.xrtc3131.StylePriority.UseBorders = false;
            this.xrtc3131.StylePriority.UseTextAlignment = false;
            this.xrtc3131.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableRow14
            // 
            this.xrTableRow14.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell90,
            this.xrTableCell91,
            this.xrtc09,
            this.xrtc0909,
            this.xrTableCell94,
            this.xrTableCell95,
            this.xrtc32,
            this.xrtc3232});
            this.xrTableRow14.Name = "xrTableRow14";
            this.xrTableRow14.Size = new System.Drawing.Size(1046, 25);
            // 
            // xrTableCell90
            // 
            this.xrTableCell90.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell90.Location = new System.Drawing.Point(0, 0);
            this.xrTableCell90.Name = "xrTableCell90";
            this.xrTableCell90.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell90.Size = new System.Drawing.Size(47, 25);
            this.xrTableCell90.StylePriority.UseBorders = false;
            this.xrTableCell90.Text = "3";
            // 
            // xrTableCell91
            // 
            this.xrTableCell91.Location = new System.Drawing.Point(47, 0);
            this.xrTableCell91.Name = "xrTableCell91";
            this.xrTableCell91.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell91.Size = new System.Drawing.Size(173, 25);
            this.xrTableCell91.StylePriority.UseTextAlignment = false;
            this.xrTableCell91.Text = "机械使用费";
            this.xrTableCell91.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrtc09
            // 
            this.xrtc09.Location = new System.Drawing.Point(220, 0);
            this.xrtc09.Name = "xrtc09";
            this.xrtc09.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtc09.Size = new System.Drawing.Size(205, 25);
            this.xrtc09.StylePriority.UseTextAlignment = false;
            this.xrtc09.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrtc0909
            // 
            this.xrtc0909.Location = new System.Drawing.Point(425, 0);
            this.xrtc0909.Name = "xrtc0909";
            this.xrtc0909.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtc0909.Size = new System.Drawing.Size(98, 25);
            this.xrtc0909.StylePriority.UseTextAlignment = false;
            this.xrtc0909.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableCell94
            // 
            this.xrTableCell94.Location = new System.Drawing.Point(523, 0);
            this.xrTableCell94.Name = "xrTableCell94";
            this.xrTableCell94.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell94.Size = new System.Drawing.Size(47, 25);
            this.xrTableCell94.Text = "3";
            // 
            // xrTableCell95
            // 
            this.xrTableCell95.Location = new System.Drawing.Point(570, 0);
            this.xrTableCell95.Name = "xrTableCell95";
            this.xrTableCell95.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell95.Size = new System.Drawing.Size(173, 25);
            this.xrTableCell95.StylePriority.UseTextAlignment = false;
            this.xrTableCell95.Text = "住房公积金";
            this.xrTableCell95.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrtc32
            // 
            this.xrtc32.Location = new System.Drawing.Point(743, 0);
            this.xrtc32.Name = "xrtc32";
            this.xrtc32.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtc32.Size = new System.Drawing.Size(206, 25);
            this.xrtc32.StylePriority.UseTextAlignment = false;
            this.xrtc32.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrtc3232
            // 
            this.xrtc3232.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrtc3232.Location = new System.Drawing.Point(949, 0);
            this.xrtc3232.Name = "xrtc3232";
            this.xrtc3232.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtc3232.Size = new System.Drawing.Size(97, 25);
            this.xrtc3232.StylePriority.UseBorders = false;
            this.xrtc3232.StylePriority.UseTextAlignment = false;
            this.xrtc3232.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableRow15
            // 
            this.xrTableRow15.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell98,
            this.xrTableCell99,
            this.xrtc10,
            this.xrtc1010,
            this.xrTableCell102,
            this.xrTableCell103,
            this.xrtc33,
            this.xrtc3333});
            this.xrTableRow15.Name = "xrTableRow15";
            this.xrTableRow15.Size = new System.Drawing.Size(1046, 25);
            // 
            // xrTableCell98
            // 
            this.xrTableCell98.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell98.Location = new System.Drawing.Point(0, 0);
            this.xrTableCell98.Name = "xrTableCell98";
            this.xrTableCell98.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell98.Size = new System.Drawing.Size(47, 25);
            this.xrTableCell98.StylePriority.UseBorders = false;
            this.xrTableCell98.Text = "4";
            // 
            // xrTableCell99
            // 
            this.xrTableCell99.Location = new System.Drawing.Point(47, 0);
            this.xrTableCell99.Name = "xrTableCell99";
            this.xrTableCell99.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell99.Size = new System.Drawing.Size(173, 25);
            this.xrTableCell99.StylePriority.UseTextAlignment = false;
            this.xrTableCell99.Text = "仪表使用费";
            this.xrTableCell99.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrtc10
            // 
            this.xrtc10.Location = new System.Drawing.Point(220, 0);
            this.xrtc10.Name = "xrtc10";
            this.xrtc10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtc10.Size = new System.Drawing.Size(205, 25);
            this.xrtc10.StylePriority.UseTextAlignment = false;
            this.xrtc10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrtc1010
            // 
            this.xrtc1010.Location = new System.Drawing.Point(425, 0);
            this.xrtc1010.Name = "xrtc1010";
            this.xrtc1010.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtc1010.Size = new System.Drawing.Size(98, 25);
            this.xrtc1010.StylePriority.UseTextAlignment = false;
            this.xrtc1010.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableCell102
            // 
            this.xrTableCell102.Location = new System.Drawing.Point(523, 0);
            this.xrTableCell102.Name = "xrTableCell102";
            this.xrTableCell102.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell102.Size = new System.Drawing.Size(47, 25);
            this.xrTableCell102.Text = "4";
            // 
            // xrTableCell103
            // 
            this.xrTableCell103.Location = new System.Drawing.Point(570, 0);
            this.xrTableCell103.Name = "xrTableCell103";
            this.xrTableCell103.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell103.Size = new System.Drawing.Size(173, 25);
            this.xrTableCell103.StylePriority.UseTextAlignment = false;
            this.xrTableCell103.Text = "危险作业意外伤害保险费";
            this.xrTableCell103.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrtc33
            // 
            this.xrtc33.Location = new System.Drawing.Point(743, 0);
            this.xrtc33.Name = "xrtc33";
            this.xrtc33.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtc33.Size = new System.Drawing.Size(206, 25);
            this.xrtc33.StylePriority.UseTextAlignment = false;
            this.xrtc33.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrtc3333
            // 
            this.xrtc3333.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrtc3333.Location = new System.Drawing.Point(949, 0);
            this.xrtc3333.Name = "xrtc3333";
            this.xrtc3333.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtc3333.Size = new System.Drawing.Size(97, 25);
            this.xrtc3333.StylePriority.UseBorders = false;
            this.xrtc3333.StylePriority.UseTextAlignment = false;
            this.xrtc3333.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableRow16
            // 
            this.xrTableRow16.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell106,
            this.xrTableCell107,
            this.xrtc11,
            this.xrtc1111,
            this.xrTableCell110,
            this.xrTableCell111,
            this.xrtc34,
            this.xrtc3434});
            this.xrTableRow16.Name = "xrTableRow16";
            this.xrTableRow16.Size = new System.Drawing.Size(1046, 25);
            // 
            // xrTableCell106
            // 
            this.xrTableCell106.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell106.Location = new System.Drawing.Point(0, 0);
            this.xrTableCell106.Name = "xrTableCell106";
            this.xrTableCell106.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell106.Size = new System.Drawing.Size(47, 25);
            this.xrTableCell106.StylePriority.UseBorders = false;
            this.xrTableCell106.Text = "(二)";
            // 
            // xrTableCell107
            // 
            this.xrTableCell107.Location = new System.Drawing.Point(47, 0);
            this.xrTableCell107.Name = "xrTableCell107";
            this.xrTableCell107.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell107.Size = new System.Drawing.Size(173, 25);
            this.xrTableCell107.StylePriority.UseTextAlignment = false;
            this.xrTableCell107.Text = "措施费";
            this.xrTableCell107.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrtc11
            // 
            this.xrtc11.Location = new System.Drawing.Point(220, 0);
            this.xrtc11.Name = "xrtc11";
            this.xrtc11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtc11.Size = new System.Drawing.Size(205, 25);
            this.xrtc11.StylePriority.UseTextAlignment = false;
            this.xrtc11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrtc1111
            // 
            this.xrtc1111.Location = new System.Drawing.Point(425, 0);
            this.xrtc1111.Name = "xrtc1111";
            this.xrtc1111.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtc1111.Size = new System.Drawing.Size(98, 25);
            this.xrtc1111.StylePriority.UseTextAlignment = false;
            this.xrtc1111.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableCell110
            // 
            this.xrTableCell110.Location = new System.Drawing.Point(523, 0);
            this.xrTableCell110.Name = "xrTableCell110";
            this.xrTableCell110.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell110.Size = new System.Drawing.Size(47, 25);
            this.xrTableCell110.Text = "(二)";
            // 
            // xrTableCell111
            // 
            this.xrTableCell111.Location = new System.Drawing.Point(570, 0);
            this.xrTableCell111.Name = "xrTableCell111";
            this.xrTableCell111.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell111.Size = new System.Drawing.Size(173, 25);
            this.xrTableCell111.StylePriority.UseTextAlignment = false;
            this.xrTableCell111.Text = "企业管理费";
            this.xrTableCell111.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrtc34
            // 
            this.xrtc34.Location = new System.Drawing.Point(743, 0);
            this.xrtc34.Name = "xrtc34";
            this.xrtc34.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtc34.Size = new System.Drawing.Size(206, 25);
            this.xrtc34.StylePriority.UseTextAlignment = false;
            this.xrtc34.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrtc3434
            // 
            this.xrtc3434.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrtc3434.Location = new System.Drawing.Point(949, 0);
            this.xrtc3434.Name = "xrtc3434";
            this.xrtc3434.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtc3434.Size = new System.Drawing.Size(97, 25);
            this.xrtc3434.StylePriority.UseBorders = false;
            this.xrtc3434.StylePriority.UseTextAlignment = false;
            this.xrtc3434.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableRow17
            // 
            this.xrTableRow17.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell114,
            this.xrTableCell115,
            this.xrtc12,
            this.xrtc1212,
            this.xrTableCell118,
            this.xrTableCell119,
            this.xrtc35,
            this.xrtc3535});
            this.xrTableRow17.Name = "xrTableRow17";
            this.xrTableRow17.Size = new System.Drawing.Size(1046, 25);
            // 
            // xrTableCell114
            // 
            this.xrTableCell114.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell114.Location = new System.Drawing.Point(0, 0);
            this.xrTableCell114.Name = "xrTableCell114";
            this.xrTableCell114.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell114.Size = new System.Drawing.Size(47, 25);
            this.xrTableCell114.StylePriority.UseBorders = false;
            this.xrTableCell114.Text = "1";
            // 
            // xrTableCell115
            // 
            this.xrTableCell115.Location = new System.Drawing.Point(47, 0);
            this.xrTableCell115.Name = "xrTableCell115";
            this.xrTableCell115.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell115.Size = new System.Drawing.Size(173, 25);
            this.xrTableCell115.StylePriority.UseTextAlignment = false;
            this.xrTableCell115.Text = "环境保护费";
            this.xrTableCell115.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrtc12
            // 
            this.xrtc12.Location = new System.Drawing.Point(220, 0);
            this.xrtc12.Name = "xrtc12";
            this.xrtc12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtc12.Size = new System.Drawing.Size(205, 25);
            this.xrtc12.StylePriority.UseTextAlignment = false;
            this.xrtc12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrtc1212
            // 
            this.xrtc1212.Location = new System.Drawing.Point(425, 0);
            this.xrtc1212.Name = "xrtc1212";
            this.xrtc1212.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtc1212.Size = new System.Drawing.Size(98, 25);
            this.xrtc1212.StylePriority.UseTextAlignment = false;
            this.xrtc1212.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableCell118
            // 
            this.xrTableCell118.Location = new System.Drawing.Point(523, 0);
            this.xrTableCell118.Name = "xrTableCell118";
            this.xrTableCell118.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell118.Size = new System.Drawing.Size(47, 25);
            this.xrTableCell118.Text = "三";
            // 
            // xrTableCell119
            // 
            this.xrTableCell119.Location = new System.Drawing.Point(570, 0);
            this.xrTableCell119.Name = "xrTableCell119";
            this.xrTableCell119.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell119.Size = new System.Drawing.Size(173, 25);
            this.xrTableCell119.StylePriority.UseTextAlignment = false;
            this.xrTableCell119.Text = "利润";
            this.xrTableCell119.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrtc35
            // 
            this.xrtc35.Location = new System.Drawing.Point(743, 0);
            this.xrtc35.Name = "xrtc35";
            this.xrtc35.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtc35.Size = new System.Drawing.Size(206, 25);
            this.xrtc35.StylePriority.UseTextAlignment = false;
            this.xrtc35.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrtc3535
            // 
            this.xrtc3535.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrtc3535.Location = new System.Drawing.Point(949, 0);
            this.xrtc3535.Name = "xrtc3535";
            this.xrtc3535.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtc3535.Size = new System.Drawing.Size(97, 25);
            this.xrtc3535.StylePriority.UseBorders = false;
            this.xrtc3535.StylePriority.UseTextAlignment = false;
            this.xrtc3535.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableRow19
            // 
            this.xrTableRow19.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell130,
            this.xrTableCell131,
            this.xrtc13,
            this.xrtc1313,
            this.xrTableCell134,
            this.xrTableCell135,
            this.xrtc36,
            this.xrtc3636});
            this.xrTableRow19.Name = "xrTableRow19";
            this.xrTableRow19.Size = new System.Drawing.Size(1046, 25);
            // 
            // xrTableCell130
            // 
            this.xrTableCell130.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell130.Location = new System.Drawing.Point(0, 0);
            this.xrTableCell130.Name = "xrTableCell130";
            this.xrTableCell130.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell130.Size = new System.Drawing.Size(47, 25);
            this.xrTableCell130.StylePriority.UseBorders = false;
            this.xrTableCell130.Text = "2";
            // 
            // xrTableCell131
            // 
            this.xrTableCell131.Location = new System.Drawing.Point(47, 0);
            this.xrTableCell131.Name = "xrTableCell131";
            this.xrTableCell131.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell131.Size = new System.Drawing.Size(173, 25);
            this.xrTableCell131.StylePriority.UseTextAlignment = false;
            this.xrTableCell131.Text = "文明施工费";
            this.xrTableCell131.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrtc13
            // 
            this.xrtc13.Location = new System.Drawing.Point(220, 0);
            this.xrtc13.Name = "xrtc13";
            this.xrtc13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtc13.Size = new System.Drawing.Size(205, 25);
            this.xrtc13.StylePriority.UseTextAlignment = false;
            this.xrtc13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrtc1313
            // 
            this.xrtc1313.Location = new System.Drawing.Point(425, 0);
            this.xrtc1313.Name = "xrtc1313";
            this.xrtc1313.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtc1313.Size = new System.Drawing.Size(98, 25);
            this.xrtc1313.StylePriority.UseTextAlignment = false;
            this.xrtc1313.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableCell134
            // 
            this.xrTableCell134.Location = new System.Drawing.Point(523, 0);
            this.xrTableCell134.Name = "xrTableCell134";
            this.xrTableCell134.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell134.Size = new System.Drawing.Size(47, 25);
            this.xrTableCell134.Text = "四";
            // 
            // xrTableCell135
            // 
            this.xrTableCell135.Location = new System.Drawing.Point(570, 0);
            this.xrTableCell135.Name = "xrTableCell135";
            this.xrTableCell135.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell135.Size = new System.Drawing.Size(173, 25);
            this.xrTableCell135.StylePriority.UseTextAlignment = false;
            this.xrTableCell135.Text = "税金";
            this.xrTableCell135.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrtc36
            // 
            this.xrtc36.CanGrow = false;
            this.xrtc36.Location = new System.Drawing.Point(743, 0);
            this.xrtc36.Name = "xrtc36";
            this.xrtc36.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtc36.Size = new System.Drawing.Size(206, 25);
            this.xrtc36.StylePriority.UseTextAlignment = false;
            this.xrtc36.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrtc3636
            // 
            this.xrtc3636.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrtc3636.Location = new System.Drawing.Point(949, 0);
            this.xrtc3636.Name = "xrtc3636";
            this.xrtc3636.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtc3636.Size = new System.Drawing.Size(97, 25);
            this.xrtc3636.StylePriority.UseBorders = false;
            this.xrtc3636.StylePriority.UseTextAlignment = false;
            this.xrtc3636.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableRow18
            // 
            this.xrTableRow18.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell122,
            this.xrTableCell123,
            this.xrtc14,
            this.xrtc1414,
            this.xrTableCell126,
            this.xrTableCell127,
            this.xrtc339,
            this.xrtc33339});
            this.xrTableRow18.Name = "xrTableRow18";
            this.xrTableRow18.Size = new System.Drawing.Size(1046, 25);
            // 
            // xrTableCell122
            // 
            this.xrTableCell122.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell122.Location = new System.Drawing.Point(0, 0);
            this.xrTableCell122.Name = "xrTableCell122";
            this.xrTableCell122.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell122.Size = new System.Drawing.Size(47, 25);
            this.xrTableCell122.StylePriority.UseBorders = false;
            this.xrTableCell122.Text = "3";
            // 
            // xrTableCell123
            // 
            this.xrTableCell123.Location = new System.Drawing.Point(47, 0);
            this.xrTableCell123.Name = "xrTableCell123";
            this.xrTableCell123.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell123.Size = new System.Drawing.Size(173, 25);
            this.xrTableCell123.StylePriority.UseTextAlignment = false;
            this.xrTableCell123.Text = "工地器材搬运费";
            this.xrTableCell123.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrtc14
            // 
            this.xrtc14.Location = new System.Drawing.Point(220, 0);
            this.xrtc14.Name = "xrtc14";
            this.xrtc14.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtc14.Size = new System.Drawing.Size(205, 25);
            this.xrtc14.StylePriority.UseTextAlignment = false;
            this.xrtc14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrtc1414
            // 
            this.xrtc1414.Location = new System.Drawing.Point(425, 0);
            this.xrtc1414.Name = "xrtc1414";
            this.xrtc1414.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtc1414.Size = new System.Drawing.Size(98, 25);
            this.xrtc1414.StylePriority.UseTextAlignment = false;
            this.xrtc1414.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableCell126
            // 
            this.xrTableCell126.Location = new System.Drawing.Point(523, 0);
            this.xrTableCell126.Name = "xrTableCell126";
            this.xrTableCell126.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell126.Size = new System.Drawing.Size(47, 25);
            // 
            // xrTableCell127
            // 
            this.xrTableCell127.Location = new System.Drawing.Point(570, 0);
            this.xrTableCell127.Name = "xrTableCell127";
            this.xrTableCell127.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell127.Size = new System.Drawing.Size(173, 25);
            this.xrTableCell127.StylePriority.UseTextAlignment = false;
            this.xrTableCell127.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrtc339
            // 
            this.xrtc339.Location = new System.Drawing.Point(743, 0);
            this.xrtc339.Name = "xrtc339";
            this.xrtc339.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtc339.Size = new System.Drawing.Size(206, 25);
            this.xrtc339.StylePriority.UseTextAlignment = false;
            this.xrtc339.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrtc33339
            // 
            this.xrtc33339.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrtc33339.Location = new System.Drawing.Point(949, 0);
            this.xrtc33339.Name = "xrtc33339";
            this.xrtc33339.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtc33339.Size = new System.Drawing.Size(97, 25);
            this.xrtc33339.StylePriority.UseBorders = false;
            this.xrtc33339.StylePriority.UseTextAlignment = false;
            this.xrtc33339.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableRow20
            // 
            this.xrTableRow20.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell138,
            this.xrTableCell139,
            this.xrtc15,
            this.xrtc1515,
            this.xrTableCell142,
            this.xrTableCell143,
            this.xrtc349,
            this.xrtc34349});
            this.xrTableRow20.Name = "xrTableRow20";
            this.xrTableRow20.Size = new System.Drawing.Size(1046, 25);
            // 
            // xrTableCell138
            // 
            this.xrTableCell138.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell138.Location = new System.Drawing.Point(0, 0);
            this.xrTableCell138.Name = "xrTableCell138";
            this.xrTableCell138.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell138.Size = new System.Drawing.Size(47, 25);
            this.xrTableCell138.StylePriority.UseBorders = false;
            this.xrTableCell138.Text = "4";
            // 
            // xrTableCell139
            // 
            this.xrTableCell139.Location = new System.Drawing.Point(47, 0);
            this.xrTableCell139.Name = "xrTableCell139";
            this.xrTableCell139.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell139.Size = new System.Drawing.Size(173, 25);
            this.xrTableCell139.StylePriority.UseTextAlignment = false;
            this.xrTableCell139.Text = "工程干扰费";
            this.xrTableCell139.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrtc15
            // 
            this.xrtc15.Location = new System.Drawing.Point(220, 0);
            this.xrtc15.Name = "xrtc15";
            this.xrtc15.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtc15.Size = new System.Drawing.Size(205, 25);
            this.xrtc15.StylePriority.UseTextAlignment = false;
            this.xrtc15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrtc1515
            // 
            this.xrtc1515.Location = new System.Drawing.Point(425, 0);
            this.xrtc1515.Name = "xrtc1515";
            this.xrtc1515.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtc1515.Size = new System.Drawing.Size(98, 25);
            this.xrtc1515.StylePriority.UseTextAlignment = false;
            this.xrtc1515.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableCell142
            // 
            this.xrTableCell142.Location = new System.Drawing.Point(523, 0);
            this.xrTableCell142.Name = "xrTableCell142";
            this.xrTableCell142.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell142.Size = new System.Drawing.Size(47, 25);
            // 
            // xrTableCell143
            // 
            this.xrTableCell143.Location = new System.Drawing.Point(570, 0);
            this.xrTableCell143.Name = "xrTableCell143";
            this.xrTableCell143.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell143.Size = new System.Drawing.Size(173, 25);
            this.xrTableCell143.StylePriority.UseTextAlignment = false;
            this.xrTableCell143.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrtc349
            // 
            this.xrtc349.Location = new System.Drawing.Point(743, 0);
            this.xrtc349.Name = "xrtc349";
            this.xrtc349.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtc349.Size = new System.Drawing.Size(206, 25);
            this.xrtc349.StylePriority.UseTextAlignment = false;
            this.xrtc349.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrtc34349
            // 
            this.xrtc34349.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrtc34349.Location = new System.Drawing.Point(949, 0);
            this.xrtc34349.Name = "xrtc34349";
            this.xrtc34349.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtc34349.Size = new System.Drawing.Size(97, 25);
            this.xrtc34349.StylePriority.UseBorders = false;
            this.xrtc34349.StylePriority.UseTextAlignment = false;
            this.xrtc34349.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableRow21
            // 
            this.xrTableRow21.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell146,
            this.xrTableCell147,
            this.xrtc16,
            this.xrtc1616,
            this.xrTableCell150,
            this.xrTableCell151,
            this.xrtc359,
            this.xrtc35359});
            this.xrTableRow21.Name = "xrTableRow21";
            this.xrTableRow21.Size = new System.Drawing.Size(1046, 25);
            // 
            // xrTableCell146
            // 
            this.xrTableCell146.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell146.Location = new System.Drawing.Point(0, 0);
            this.xrTableCell146.Name = "xrTableCell146";
            this.xrTableCell146.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell146.Size = new System.Drawing.Size(47, 25);
            this.xrTableCell146.StylePriority.UseBorders = false;
            this.xrTableCell146.Text = "5";
            // 
            // xrTableCell147
            // 
            this.xrTableCell147.Location = new System.Drawing.Point(47, 0);
            this.xrTableCell147.Name = "xrTableCell147";
            this.xrTableCell147.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell147.Size = new System.Drawing.Size(173, 25);
            this.xrTableCell147.StylePriority.UseTextAlignment = false;
            this.xrTableCell147.Text = "工程点交、场地清理费";
            this.xrTableCell147.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrtc16
            // 
            this.xrtc16.Location = new System.Drawing.Point(220, 0);
            this.xrtc16.Name = "xrtc16";
            this.xrtc16.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtc16.Size = new System.Drawing.Size(205, 25);
            this.xrtc16.StylePriority.UseTextAlignment = false;
            this.xrtc16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrtc1616
            // 
            this.xrtc1616.Location = new System.Drawing.Point(425, 0);
            this.xrtc1616.Name = "xrtc1616";
            this.xrtc1616.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtc1616.Size = new System.Drawing.Size(98, 25);
            this.xrtc1616.StylePriority.UseTextAlignment = false;
            this.xrtc1616.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableCell150
            // 
            this.xrTableCell150.Location = new System.Drawing.Point(523, 0);
            this.xrTableCell150.Name = "xrTableCell150";
            this.xrTableCell150.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell150.Size = new System.Drawing.Size(47, 25);
            // 
            // xrTableCell151
            // 
            this.xrTableCell151.Location = new System.Drawing.Point(570, 0);
            this.xrTableCell151.Name = "xrTableCell151";
            this.xrTableCell151.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell151.Size = new System.Drawing.Size(173, 25);
            this.xrTableCell151.StylePriority.UseTextAlignment = false;
            this.xrTableCell151.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrtc359
            // 
            this.xrtc359.Location = new System.Drawing.Point(743, 0);
            this.xrtc359.Name = "xrtc359";
            this.xrtc359.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtc359.Size = new System.Drawing.Size(206, 25);
            this.xrtc359.StylePriority.UseTextAlignment = false;
            this.xrtc359.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrtc35359
            // 
            this.xrtc35359.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrtc35359.Location = new System.Drawing.Point(949, 0);
            this.xrtc35359.Name = "xrtc35359";
            this.xrtc35359.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtc35359.Size = new System.Drawing.Size(97, 25);
            this.xrtc35359.StylePriority.UseBorders = false;
            this.xrtc35359.StylePriority.UseTextAlignment = false;
            this.xrtc35359.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableRow22
            // 
            this.xrTableRow22.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell154,
            this.xrTableCell155,
            this.xrtc17,
            this.xrtc1717,
            this.xrTableCell158,
            this.xrTableCell159,
            this.xrtc369,
            this.xrtc36369});
            this.xrTableRow22.Name = "xrTableRow22";
            this.xrTableRow22.Size = new System.Drawing.Size(1046, 25);
            // 
            // xrTableCell154
            // 
            this.xrTableCell154.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell154.Location = new System.Drawing.Point(0, 0);
            this.xrTableCell154.Name = "xrTableCell154";
            this.xrTableCell154.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell154.Size = new System.Drawing.Size(47, 25);
            this.xrTableCell154.StylePriority.UseBorders = false;
            this.xrTableCell154.Text = "6";
            // 
            // xrTableCell155
            // 
            this.xrTableCell155.Location = new System.Drawing.Point(47, 0);
            this.xrTableCell155.Name = "xrTableCell155";
            this.xrTableCell155.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell155.Size = new System.Drawing.Size(173, 25);
            this.xrTableCell155.StylePriority.UseTextAlignment = false;
            this.xrTableCell155.Text = "临时设施费";
            this.xrTableCell155.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrtc17
            // 
            this.xrtc17.Location = new System.Drawing.Point(220, 0);
            this.xrtc17.Name = "xrtc17";
            this.xrtc17.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtc17.Size = new System.Drawing.Size(205, 25);
            this.xrtc17.StylePriority.UseTextAlignment = false;
            this.xrtc17.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrtc1717
            // 
            this.xrtc1717.Location = new System.Drawing.Point(425, 0);
            this.xrtc1717.Name = "xrtc1717";
            this.xrtc1717.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtc1717.Size = new System.Drawing.Size(98, 25);
            this.xrtc1717.StylePriority.UseTextAlignment = false;
            this.xrtc1717.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableCell158
            // 
            this.xrTableCell158.Location = new System.Drawing.Point(523, 0);
            this.xrTableCell158.Name = "xrTableCell158";
            this.xrTableCell158.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell158.Size = new System.Drawing.Size(47, 25);
            // 
            // xrTableCell159
            // 
            this.xrTableCell159.Location = new System.Drawing.Point(570, 0);
            this.xrTableCell159.Name = "xrTableCell159";
            this.xrTableCell159.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell159.Size = new System.Drawing.Size(173, 25);
            this.xrTableCell159.StylePriority.UseTextAlignment = false;
            this.xrTableCell159.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrtc369
            // 
            this.xrtc369.Location = new System.Drawing.Point(743, 0);
            this.xrtc369.Name = "xrtc369";
            this.xrtc369.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtc369.Size = new System.Drawing.Size(206, 25);
            this.xrtc369.StylePriority.UseTextAlignment = false;
            this.xrtc369.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrtc36369
            // 
            this.xrtc36369.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrtc36369.Location = new System.Drawing.Point(949, 0);
            this.xrtc36369.Name = "xrtc36369";
            this.xrtc36369.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtc36369.Size = new System.Drawing.Size(97, 25);
            this.xrtc36369.StylePriority.UseBorders = false;
            this.xrtc36369.StylePriority.UseTextAlignment = false;
            this.xrtc36369.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableRow23
            // 
            this.xrTableRow23.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell162,
            this.xrTableCell163,
            this.xrtc18,
            this.xrtc1818,
            this.xrTableCell166,
            this.xrTableCell167,
            this.xrTableCell168,
            this.xrTableCell169});
            this.xrTableRow23.Name = "xrTableRow23";
            this.xrTableRow23.Size = new System.Drawing.Size(1046, 25);
            // 
            // xrTableCell162
            // 
            this.xrTableCell162.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell162.Location = new System.Drawing.Point(0, 0);
            this.xrTableCell162.Name = "xrTableCell162";
            this.xrTableCell162.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell162.Size = new System.Drawing.Size(47, 25);
            this.xrTableCell162.StylePriority.UseBorders = false;
            this.xrTableCell162.Text = "7";
            // 
            // xrTableCell163
            // 
            this.xrTableCell163.Location = new System.Drawing.Point(47, 0);
            this.xrTableCell163.Name = "xrTableCell163";
            this.xrTableCell163.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell163.Size = new System.Drawing.Size(173, 25);
            this.xrTableCell163.StylePriority.UseTextAlignment = false;
            this.xrTableCell163.Text = "工程车辆使用费";
            this.xrTableCell163.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrtc18
            // 
            this.xrtc18.Location = new System.Drawing.Point(220, 0);
            this.xrtc18.Name = "xrtc18";
            this.xrtc18.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtc18.Size = new System.Drawing.Size(205, 25);
            this.xrtc18.StylePriority.UseTextAlignment = false;
            this.xrtc18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrtc1818
            // 
            this.xrtc1818.Location = new System.Drawing.Point(425, 0);
            this.xrtc1818.Name = "xrtc1818";
            this.xrtc1818.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtc1818.Size = new System.Drawing.Size(98, 25);
            this.xrtc1818.StylePriority.UseTextAlignment = false;
            this.xrtc1818.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableCell166
            // 
            this.xrTableCell166.Location = new System.Drawing.Point(523, 0);
            this.xrTableCell166.Name = "xrTableCell166";
            this.xrTableCell166.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell166.Size = new System.Drawing.Size(47, 25);
            // 
            // xrTableCell167
            // 
            this.xrTableCell167.Location = new System.Drawing.Point(570, 0);
            this.xrTableCell167.Name = "xrTableCell167";
            this.xrTableCell167.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell167.Size = new System.Drawing.Size(173, 25);
            this.xrTableCell167.StylePriority.UseTextAlignment = false;
            this.xrTableCell167.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell168
            // 
            this.xrTableCell168.Location = new System.Drawing.Point(743, 0);
            this.xrTableCell168.Name = "xrTableCell168";
            this.xrTableCell168.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell168.Size = new System.Drawing.Size(206, 25);
            this.xrTableCell168.StylePriority.UseTextAlignment = false;
            this.xrTableCell168.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell169
            // 
            this.xrTableCell169.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell169.Location = new System.Drawing.Point(949, 0);
            this.xrTableCell169.Name = "xrTableCell169";
            this.xrTableCell169.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell169.Size = new System.Drawing.Size(97, 25);
            this.xrTableCell169.StylePriority.UseBorders = false;
            this.xrTableCell169.StylePriority.UseTextAlignment = false;
            this.xrTableCell169.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableRow25
            // 
            this.xrTableRow25.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell18,
            this.xrTableCell19,
            this.xrtc19,
            this.xrtc1919,
            this.xrTableCell25,
            this.xrTableCell28,
            this.xrTableCell29,
            this.xrTableCell32});
            this.xrTableRow25.Name = "xrTableRow25";
            this.xrTableRow25.Size = new System.Drawing.Size(1046, 25);
            // 
            // xrTableCell18
            // 
            this.xrTableCell18.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell18.Location = new System.Drawing.Point(0, 0);
            this.xrTableCell18.Name = "xrTableCell18";
            this.xrTableCell18.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell18.Size = new System.Drawing.Size(47, 25);
            this.xrTableCell18.StylePriority.UseBorders = false;
            this.xrTableCell18.Text = "8";
            // 
            // xrTableCell19
            // 
            this.xrTableCell19.Location = new System.Drawing.Point(47, 0);
            this.xrTableCell19.Name = "xrTableCell19";
            this.xrTableCell19.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell19.Size = new System.Drawing.Size(173, 25);
            this.xrTableCell19.StylePriority.UseTextAlignment = false;
            this.xrTableCell19.Text = "夜间施工增加费";
            this.xrTableCell19.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrtc19
            // 
            this.xrtc19.Location = new System.Drawing.Point(220, 0);
            this.xrtc19.Name = "xrtc19";
            this.xrtc19.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtc19.Size = new System.Drawing.Size(205, 25);
            this.xrtc19.StylePriority.UseTextAlignment = false;
            this.xrtc19.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrtc1919
            // 
            this.xrtc1919.Location = new System.Drawing.Point(425, 0);
            this.xrtc1919.Name = "xrtc1919";
            this.xrtc1919.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtc1919.Size = new System.Drawing.Size(98, 25);
            this.xrtc1919.StylePriority.UseTextAlignment = false;
            this.xrtc1919.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableCell25
            // 
            this.xrTableCell25.Location = new System.Drawing.Point(523, 0);
            this.xrTableCell25.Name = "xrTableCell25";
            this.xrTableCell25.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell25.Size = new System.Drawing.Size(47, 25);
            // 
            // xrTableCell28
            // 
            this.xrTableCell28.Location = new System.Drawing.Point(570, 0);
            this.xrTableCell28.Name = "xrTableCell28";
            this.xrTableCell28.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell28.Size = new System.Drawing.Size(173, 25);
            // 
            // xrTableCell29
            // 
            this.xrTableCell29.Location = new System.Drawing.Point(743, 0);
            this.xrTableCell29.Name = "xrTableCell29";
            this.xrTableCell29.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell29.Size = new System.Drawing.Size(206, 25);
            this.xrTableCell29.StylePriority.UseTextAlignment = false;
            this.xrTableCell29.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell32
            // 
            this.xrTableCell32.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell32.Location = new System.Drawing.Point(949, 0);
            this.xrTableCell32.Name = "xrTableCell32";
            this.xrTableCell32.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell32.Size = new System.Drawing.Size(97, 25);
            this.xrTableCell32.StylePriority.UseBorders = false;
            this.xrTableCell32.StylePriority.UseTextAlignment = false;
            this.xrTableCell32.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableRow26
            // 
            this.xrTableRow26.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell33,
            this.xrTableCell35,
            this.xrtc20,
            this.xrtc2020,
            this.xrTableCell41,
            this.xrTableCell44,
            this.xrTableCell45,
            this.xrTableCell48});
            this.xrTableRow26.Name = "xrTableRow26";
            this.xrTableRow26.Size = new System.Drawing.Size(1046, 25);
            // 
            // xrTableCell33
            // 
            this.xrTableCell33.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell33.Location = new System.Drawing.Point(0, 0);
            this.xrTableCell33.Name = "xrTableCell33";
            this.xrTableCell33.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell33.Size = new System.Drawing.Size(47, 25);
            this.xrTableCell33.StylePriority.UseBorders = false;
            this.xrTableCell33.Text = "9";
            // 
            // xrTableCell35
            // 
            this.xrTableCell35.Location = new System.Drawing.Point(47, 0);
            this.xrTableCell35.Name = "xrTableCell35";
            this.xrTableCell35.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell35.Size = new System.Drawing.Size(173, 25);
            this.xrTableCell35.StylePriority.UseTextAlignment = false;
            this.xrTableCell35.Text = "冬雨季施工增加费";
            this.xrTableCell35.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrtc20
            // 
            this.xrtc20.Location = new System.Drawing.Point(220, 0);
            this.xrtc20.Name = "xrtc20";
            this.xrtc20.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtc20.Size = new System.Drawing.Size(205, 25);
            this.xrtc20.StylePriority.UseTextAlignment = false;
            this.xrtc20.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrtc2020
            // 
            this.xrtc2020.Location = new System.Drawing.Point(425, 0);
            this.xrtc2020.Name = "xrtc2020";
            this.xrtc2020.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtc2020.Size = new System.Drawing.Size(98, 25);
            this.xrtc2020.StylePriority.UseTextAlignment = false;
            this.xrtc2020.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableCell41
            // 
            this.xrTableCell41.Location = new System.Drawing.Point(523, 0);
            this.xrTableCell41.Name = "xrTableCell41";
            this.xrTableCell41.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell41.Size = new System.Drawing.Size(47, 25);
            // 
            // xrTableCell44
            // 
            this.xrTableCell44.Location = new System.Drawing.Point(570, 0);
            this.xrTableCell44.Name = "xrTableCell44";
            this.xrTableCell44.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell44.Size = new System.Drawing.Size(173, 25);
            // 
            // xrTableCell45
            // 
            this.xrTableCell45.Location = new System.Drawing.Point(743, 0);
            this.xrTableCell45.Name = "xrTableCell45";
            this.xrTableCell45.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell45.Size = new System.Drawing.Size(206, 25);
            this.xrTableCell45.StylePriority.UseTextAlignment = false;
            this.xrTableCell45.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell48
            // 
            this.xrTableCell48.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell48.Location = new System.Drawing.Point(949, 0);
            this.xrTableCell48.Name = "xrTableCell48";
            this.xrTableCell48.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell48.Size = new System.Drawing.Size(97, 25);
            this.xrTableCell48.StylePriority.UseBorders = false;
            this.xrTableCell48.StylePriority.UseTextAlignment = false;
            this.xrTableCell48.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableRow33
            // 
            this.xrTableRow33.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell132,
            this.xrTableCell133,
            this.xrtc21,
            this.xrtc2121,
            this.xrTableCell140,
            this.xrTableCell141,
            this.xrTableCell144,
            this.xrTableCell145});
            this.xrTableRow33.Name = "xrTableRow33";
            this.xrTableRow33.Size = new System.Drawing.Size(1046, 25);
            // 
            // xrTableCell132
            // 
            this.xrTableCell132.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell132.Location = new System.Drawing.Point(0, 0);
            this.xrTableCell132.Name = "xrTableCell132";
            this.xrTableCell132.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell132.Size = new System.Drawing.Size(47, 25);
            this.xrTableCell132.StylePriority.UseBorders = false;
            this.xrTableCell132.Text = "10";
            // 
            // xrTableCell133
            // 
            this.xrTableCell133.Location = new System.Drawing.Point(47, 0);
            this.xrTableCell133.Name = "xrTableCell133";
            this.xrTableCell133.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell133.Size = new System.Drawing.Size(173, 25);
            this.xrTableCell133.StylePriority.UseTextAlignment = false;
            this.xrTableCell133.Text = "生产工具用具使用费";
            this.xrTableCell133.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrtc21
            // 
            this.xrtc21.Location = new System.Drawing.Point(220, 0);
            this.xrtc21.Name = "xrtc21";
            this.xrtc21.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtc21.Size = new System.Drawing.Size(205, 25);
            this.xrtc21.StylePriority.UseTextAlignment = false;
            this.xrtc21.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrtc2121
            // 
            this.xrtc2121.Location = new System.Drawing.Point(425, 0);
            this.xrtc2121.Name = "xrtc2121";
            this.xrtc2121.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtc2121.Size = new System.Drawing.Size(98, 25);
            this.xrtc2121.StylePriority.UseTextAlignment = false;
            this.xrtc2121.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableCell140
            // 
            this.xrTableCell140.Location = new System.Drawing.Point(523, 0);
            this.xrTableCell140.Name = "xrTableCell140";
            this.xrTableCell140.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell140.Size = new System.Drawing.Size(47, 25);
            // 
            // xrTableCell141
            // 
            this.xrTableCell141.Location = new System.Drawing.Point(570, 0);
            this.xrTableCell141.Name = "xrTableCell141";
            this.xrTableCell141.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell141.Size = new System.Drawing.Size(173, 25);
            // 
            // xrTableCell144
            // 
            this.xrTableCell144.Location = new System.Drawing.Point(743, 0);
            this.xrTableCell144.Name = "xrTableCell144";
            this.xrTableCell144.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell144.Size = new System.Drawing.Size(206, 25);
            this.xrTableCell144.StylePriority.UseTextAlignment = false;
            this.xrTableCell144.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell145
            // 
            this.xrTableCell145.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell145.Location = new System.Drawing.Point(949, 0);
            this.xrTableCell145.Name = "xrTableCell145";
            this.xrTableCell145.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell145.Size = new System.Drawing.Size(97, 25);
            this.xrTableCell145.StylePriority.UseBorders = false;
            this.xrTableCell145.StylePriority.UseTextAlignment = false;
            this.xrTableCell145.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableRow32
            // 
            this.xrTableRow32.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell116,
            this.xrTableCell117,
            this.xrtc22,
            this.xrtc2222,
            this.xrTableCell124,
            this.xrTableCell125,
            this.xrTableCell128,
            this.xrTableCell129});
            this.xrTableRow32.Name = "xrTableRow32";
            this.xrTableRow32.Size = new System.Drawing.Size(1046, 25);
            // 
            // xrTableCell116
            // 
            this.xrTableCell116.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell116.Location = new System.Drawing.Point(0, 0);
            this.xrTableCell116.Name = "xrTableCell116";
            this.xrTableCell116.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell116.Size = new System.Drawing.Size(47, 25);
            this.xrTableCell116.StylePriority.UseBorders = false;
            this.xrTableCell116.Text = "11";
            // 
            // xrTableCell117
            // 
            this.xrTableCell117.Location = new System.Drawing.Point(47, 0);
            this.xrTableCell117.Name = "xrTableCell117";
            this.xrTableCell117.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell117.Size = new System.Drawing.Size(173, 25);
            this.xrTableCell117.StylePriority.UseTextAlignment = false;
            this.xrTableCell117.Text = "施工用水电蒸汽费";
            this.xrTableCell117.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrtc22
            // 
            this.xrtc22.Location = new System.Drawing.Point(220, 0);
            this.xrtc22.Name = "xrtc22";
            this.xrtc22.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtc22.Size = new System.Drawing.Size(205, 25);
            this.xrtc22.StylePriority.UseTextAlignment = false;
            this.xrtc22.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrtc2222
            // 
            this.xrtc2222.Location = new System.Drawing.Point(425, 0);
            this.xrtc2222.Name = "xrtc2222";
            this.xrtc2222.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtc2222.Size = new System.Drawing.Size(98, 25);
            this.xrtc2222.StylePriority.UseTextAlignment = false;
            this.xrtc2222.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableCell124
            // 
            this.xrTableCell124.Location = new System.Drawing.Point(523, 0);
            this.xrTableCell124.Name = "xrTableCell124";
            this.xrTableCell124.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell124.Size = new System.Drawing.Size(47, 25);
            // 
            // xrTableCell125
            // 
            this.xrTableCell125.Location = new System.Drawing.Point(570, 0);
            this.xrTableCell125.Name = "xrTableCell125";
            this.xrTableCell125.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell125.Size = new System.Drawing.Size(173, 25);
            // 
            // xrTableCell128
            // 
            this.xrTableCell128.Location = new System.Drawing.Point(743, 0);
            this.xrTableCell128.Name = "xrTableCell128";
            this.xrTableCell128.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell128.Size = new System.Drawing.Size(206, 25);
            this.xrTableCell128.StylePriority.UseTextAlignment = false;
            this.xrTableCell128.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell129
            // 
            this.xrTableCell129.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell129.Location = new System.Drawing.Point(949, 0);
            this.xrTableCell129.Name = "xrTableCell129";
            this.xrTableCell129.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell129.Size = new System.Drawing.Size(97, 25);
            this.xrTableCell129.StylePriority.UseBorders = false;
            this.xrTableCell129.StylePriority.UseTextAlignment = false;
            this.xrTableCell129.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable2,
            this.xrTable1});
            this.PageHeader.Height = 162;
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.PageHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTable2
            // 
            this.xrTable2.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable2.Location = new System.Drawing.Point(2, 102);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow4,
            this.xrTableRow5});
            this.xrTable2.Size = new System.Drawing.Size(1046, 60);
            this.xrTable2.StylePriority.UseBorders = false;
            this.xrTable2.StylePriority.UseTextAlignment = false;
            this.xrTable2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1,
            this.xrTableCell2,
            this.xrTableCell3,
            this.xrTableCell8,
            this.xrTableCell10,
            this.xrTableCell12,
            this.xrTableCell14,
            this.xrTableCell16});
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Size = new System.Drawing.Size(1046, 35);
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell1.Location = new System.Drawing.Point(0, 0);
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell1.Size = new System.Drawing.Size(47, 35);
            this.xrTableCell1.StylePriority.UseBorders = false;
            this.xrTableCell1.Text = "序号";
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.Location = new System.Drawing.Point(47, 0);
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell2.Size = new System.Drawing.Size(173, 35);
            this.xrTableCell2.Text = "费用名称";
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.Location = new System.Drawing.Point(220, 0);
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell3.Size = new System.Drawing.Size(205, 35);
            this.xrTableCell3.Text = "依据和计算方法";
            // 
            // xrTableCell8
            // 
            this.xrTableCell8.Location = new System.Drawing.Point(425, 0);
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell8.Size = new System.Drawing.Size(98, 35);
            this.xrTableCell8.Text = "合价(元)";
            // 
            // xrTableCell10
            // 
            this.xrTableCell10.Location = new System.Drawing.Point(523, 0);
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell10.Size = new System.Drawing.Size(47, 35);
            this.xrTableCell10.Text = "序号";
            // 
            // xrTableCell12
            // 
            this.xrTableCell12.Location = new System.Drawing.Point(570, 0);
            this.xrTableCell12.Name = "xrTableCell12";
            this.xrTableCell12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell12.Size = new System.Drawing.Size(173, 35);
            this.xrTableCell12.Text = "费用名称";
            // 
            // xrTableCell14
            // 
            this.xrTableCell14.Location = new System.Drawing.Point(743, 0);
            this.xrTableCell14.Name = "xrTableCell14";
            this.xrTableCell14.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell14.Size = new System.Drawing.Size(206, 35);
            this.xrTableCell14.Text = "依据和计算方法";
            // 
            // xrTableCell16
            // 
            this.xrTableCell16.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell16.Location = new System.Drawing.Point(949, 0);
            this.xrTableCell16.Name = "xrTableCell16";
            this.xrTableCell16.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell16.Size = new System.Drawing.Size(97, 35);
            this.xrTableCell16.StylePriority.UseBorders = false;
            this.xrTableCell16.Text = "合价(元)";
            // 
            // xrTableRow5
            // 
            this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell4,
            this.xrTableCell6,
            this.xrTableCell7,
            this.xrTableCell9,
            this.xrTableCell11,
            this.xrTableCell13,
            this.xrTableCell15,
            this.xrTableCell17});
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.Size = new System.Drawing.Size(1046, 25);
            // 
            // xrTableCell4
            // 
            this.xrTableCell4.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell4.Location = new System.Drawing.Point(0, 0);
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell4.Size = new System.Drawing.Size(47, 25);
            this.xrTableCell4.StylePriority.UseBorders = false;
            this.xrTableCell4.Text = "Ⅰ";
            // 
            // xrTableCell6
            // 
            this.xrTableCell6.Location = new System.Drawing.Point(47, 0);
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell6.Size = new System.Drawing.Size(173, 25);
            this.xrTableCell6.Text = "Ⅱ";
            // 
            // xrTableCell7
            // 
            this.xrTableCell7.Location = new System.Drawing.Point(220, 0);
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell7.Size = new System.Drawing.Size(205, 25);
            this.xrTableCell7.Text = "Ⅲ";
            // 
            // xrTableCell9
            // 
            this.xrTableCell9.Location = new System.Drawing.Point(425, 0);
            this.xrTableCell9.Name = "xrTableCell9";
            this.xrTableCell9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell9.Size = new System.Drawing.Size(98, 25);
            this.xrTableCell9.Text = "Ⅳ";
            // 
            // xrTableCell11
            // 
            this.xrTableCell11.Location = new System.Drawing.Point(523, 0);
            this.xrTableCell11.Name = "xrTableCell11";
            this.xrTableCell11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell11.Size = new System.Drawing.Size(47, 25);
            this.xrTableCell11.Text = "Ⅰ";
            // 
            // xrTableCell13
            // 
            this.xrTableCell13.Location = new System.Drawing.Point(570, 0);
            this.xrTableCell13.Name = "xrTableCell13";
            this.xrTableCell13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell13.Size = new System.Drawing.Size(173, 25);
            this.xrTableCell13.Text = "Ⅱ";
            // 
            // xrTableCell15
            // 
            this.xrTableCell15.Location = new System.Drawing.Point(743, 0);
            this.xrTableCell15.Name = "xrTableCell15";
            this.xrTableCell15.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell15.Size = new System.Drawing.Size(206, 25);
            this.xrTableCell15.Text = "Ⅲ";
            // 
            // xrTableCell17
            // 
            this.xrTableCell17.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell17.Location = new System.Drawing.Point(949, 0);
            this.xrTableCell17.Name = "xrTableCell17";
            this.xrTableCell17.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell17.Size = new System.Drawing.Size(97, 25);
            this.xrTableCell17.StylePriority.UseBorders = false;
            this.xrTableCell17.Text = "Ⅳ";
            // 
            // xrTable1
            // 
            this.xrTable1.Location = new System.Drawing.Point(8, 0);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow2,
            this.xrTableRow27,
            this.xrTableRow30,
            this.xrTableRow1});
            this.xrTable1.Size = new System.Drawing.Size(1042, 98);
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcTitle});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Size = new System.Drawing.Size(1042, 40);
            // 
            // xrtcTitle
            // 
            this.xrtcTitle.Font = new System.Drawing.Font("SimSun", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrtcTitle.Location = new System.Drawing.Point(0, 0);
            this.xrtcTitle.Name = "xrtcTitle";
            this.xrtcTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtcTitle.Size = new System.Drawing.Size(1042, 40);
            this.xrtcTitle.StylePriority.UseFont = false;
            this.xrtcTitle.StylePriority.UseTextAlignment = false;
            this.xrtcTitle.Text = "xrtcTitle";
            this.xrtcTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow27
            // 
            this.xrTableRow27.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell22});
            this.xrTableRow27.Name = "xrTableRow27";
            this.xrTableRow27.Size = new System.Drawing.Size(1042, 20);
            // 
            // xrTableCell22
            // 
            this.xrTableCell22.Location = new System.Drawing.Point(0, 0);
            this.xrTableCell22.Name = "xrTableCell22";
            this.xrTableCell22.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell22.Size = new System.Drawing.Size(1042, 20);
            // 
            // xrTableRow30
            // 
            this.xrTableRow30.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcProjName});
            this.xrTableRow30.Name = "xrTableRow30";
            this.xrTableRow30.Size = new System.Drawing.Size(1042, 20);
            // 
            // xrtcProjName
            // 
            this.xrtcProjName.Location = new System.Drawing.Point(0, 0);
            this.xrtcProjName.Name = "xrtcProjName";
            this.xrtcProjName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtcProjName.Size = new System.Drawing.Size(1042, 20);
            this.xrtcProjName.StylePriority.UseTextAlignment = false;
            this.xrtcProjName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcProjectName,
            this.xrtcBuilderName,
            this.xrtcReportNo,
            this.xrTableCell5});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Size = new System.Drawing.Size(1042, 18);
            this.xrTableRow1.StylePriority.UseTextAlignment = false;
            this.xrTableRow1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrtcProjectName
            // 
            this.xrtcProjectName.Location = new System.Drawing.Point(0, 0);
            this.xrtcProjectName.Name = "xrtcProjectName";
            this.xrtcProjectName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtcProjectName.Size = new System.Drawing.Size(420, 18);
            this.xrtcProjectName.StylePriority.UseTextAlignment = false;
            this.xrtcProjectName.Text = "工程名称:";
            this.xrtcProjectName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrtcBuilderName
            // 
            this.xrtcBuilderName.Location = new System.Drawing.Point(420, 0);
            this.xrtcBuilderName.Name = "xrtcBuilderName";
            this.xrtcBuilderName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtcBuilderName.Size = new System.Drawing.Size(360, 18);
            this.xrtcBuilderName.StylePriority.UseTextAlignment = false;
            this.xrtcBuilderName.Text = "建设单位名称:";
            this.xrtcBuilderName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrtcReportNo
            // 
            this.xrtcReportNo.Location = new System.Drawing.Point(780, 0);
            this.xrtcReportNo.Name = "xrtcReportNo";
            this.xrtcReportNo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtcReportNo.Size = new System.Drawing.Size(180, 18);
            this.xrtcReportNo.StylePriority.UseTextAlignment = false;
            this.xrtcReportNo.Text = "表格编号:";
            this.xrtcReportNo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrpiPage});
            this.xrTableCell5.Location = new System.Drawing.Point(960, 0);
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell5.Size = new System.Drawing.Size(82, 18);
            this.xrTableCell5.StylePriority.UseTextAlignment = false;
            this.xrTableCell5.Text = "xrTableCell5";
            this.xrTableCell5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrpiPage
            // 
            this.xrpiPage.Format = "{0}";
            this.xrpiPage.Location = new System.Drawing.Point(7, 0);
            this.xrpiPage.Name = "xrpiPage";
            this.xrpiPage.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrpiPage.PageInfo = DevExpress.XtraPrinting.PageInfo.None;
            this.xrpiPage.Size = new System.Drawing.Size(57, 18);
            this.xrpiPage.StylePriority.UseTextAlignment = false;
            this.xrpiPage.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrpiPage.PrintOnPage += new DevExpress.XtraReports.UI.PrintOnPageEventHandler(this.xrpiPage_PrintOnPage);
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable5});
            this.PageFooter.Height = 31;
            this.PageFooter.Name = "PageFooter";
            this.PageFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.PageFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTable5
            // 
            this.xrTable5.Location = new System.Drawing.Point(8, 8);
            this.xrTable5.Name = "xrTable5";
            this.xrTable5.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow24});
            this.xrTable5.Size = new System.Drawing.Size(1042, 22);
            this.xrTable5.StylePriority.UseTextAlignment = false;
            this.xrTable5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow24
            // 
            this.xrTableRow24.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcDirectorN,
            this.xrtcAuditingN,
            this.xrtcPWriterName,
            this.xrtcEndDate});
            this.xrTableRow24.Name = "xrTableRow24";
            this.xrTableRow24.Size = new System.Drawing.Size(1042, 22);
            // 
            // xrtcDirectorN
            // 
            this.xrtcDirectorN.Location = new System.Drawing.Point(0, 0);
            this.xrtcDirectorN.Name = "xrtcDirectorN";
            this.xrtcDirectorN.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtcDirectorN.Size = new System.Drawing.Size(330, 22);
            this.xrtcDirectorN.Text = "设计负责人:";
            // 
            // xrtcAuditingN
            // 
            this.xrtcAuditingN.Location = new System.Drawing.Point(330, 0);
            this.xrtcAuditingN.Name = "xrtcAuditingN";
            this.xrtcAuditingN.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtcAuditingN.Size = new System.Drawing.Size(280, 22);
            this.xrtcAuditingN.Text = "审核:";
            // 
            // xrtcPWriterName
            // 
            this.xrtcPWriterName.Location = new System.Drawing.Point(610, 0);
            this.xrtcPWriterName.Name = "xrtcPWriterName";
            this.xrtcPWriterName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtcPWriterName.Size = new System.Drawing.Size(275, 22);
            this.xrtcPWriterName.Text = "编制:";
            // 
            // xrtcEndDate
            // 
            this.xrtcEndDate.Location = new System.Drawing.Point(885, 0);
            this.xrtcEndDate.Name = "xrtcEndDate";
            this.xrtcEndDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtcEndDate.Size = new System.Drawing.Size(157, 22);
            this.xrtcEndDate.Text = "编制日期:";
            // 
            // xrCrossBandBox1
            // 
            this.xrCrossBandBox1.AnchorVertical = ((DevExpress.XtraReports.UI.VerticalAnchorStyles)((DevExpress.XtraReports.UI.VerticalAnchorStyles.Top | DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom)));
            this.xrCrossBandBox1.EndBand = this.PageFooter;
            this.xrCrossBandBox1.EndPoint = new System.Drawing.Point(0, 2);
            this.xrCrossBandBox1.Name = "xrCrossBandBox1";
            this.xrCrossBandBox1.StartBand = this.PageHeader;
            this.xrCrossBandBox1.StartPoint = new System.Drawing.Point(0, 100);
            this.xrCrossBandBox1.StylePriority.UseBorders = false;
            this.xrCrossBandBox1.Width = 1050;
            // 
            // XRepTable2A
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.PageHeader,
            this.PageFooter});
            this.CrossBandControls.AddRange(new DevExpress.XtraReports.UI.XRCrossBandControl[] {
            this.xrCrossBandBox1});
            this.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Landscape = true;
            this.Margins = new System.Drawing.Printing.Margins(59, 59, 43, 16);
            this.PageHeight = 827;
            this.PageWidth = 1169;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.Version = "8.1";
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
    }
}
