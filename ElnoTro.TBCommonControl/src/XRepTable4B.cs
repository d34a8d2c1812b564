using System;
using System.Collections;
using System.Drawing;
using DevExpress.XtraReports.UI;
namespace ElnoTro.TBCommonControl {
    /// <summary>
    /// The layout has a page header with title and project rows, a group header repeated on every
    /// page with the column captions, a 25-unit detail row of nine bound cells, and a signature
    /// footer. A cross-band box runs from the group header to the page footer to frame the table.
    /// The static builders below create and fill the instances.
    /// </summary>
    public class XRepTable4B : DevExpress.XtraReports.UI.XtraReport {
        /// <summary>
        /// Designer container; Dispose releases it only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// When true, FillEmptySpace draws two summary rows, a subtotal and a grand total; when
        /// false, only the subtotal. NewReport sets it true just for the last entry of its list,
        /// and NewReportXls sets it false.
        /// </summary>
        static bool m_bIsDraw = false;
        /// <summary>
        /// Running count of pages rendered so far in the combined report. Both builders reset it to
        /// zero, and PrintOnPage adds each sub-report's page count once to offset the page numbers.
        /// </summary>
        static int iPageCount = 0;
        /// <summary>
        /// Makes PrintOnPage add a sub-report's page count to iPageCount only once. PrintOnPage
        /// clears it, and NewReport sets it back after each CreateDocument.
        /// </summary>
        static bool bIsFirst = true;
        /// <summary>
        /// Number of leading data rows that get a sequence number in DataSourceRowChanged; rows at
        /// or past this index show a blank index. NewReportXls assigns it from the item count.
        /// </summary>
        static int iRealCount = 0;//只显示的行数
        /// <summary>
        /// Number of 25-unit rows that fit in the space FillEmptySpace fills; it is recomputed on
        /// each call.
        /// </summary>
        static int iCount = 0;//一共计算行
        /// <summary>
        /// True when the category list holds more than one entry. PrintOnPage then numbers pages
        /// continuously across all sub-reports instead of per sub-report.
        /// </summary>
        static bool m_bIsMultPage = false;//是否有多页
        /// <summary>
        /// Prefix placed before the subtotal label in FillEmptySpace. It is empty for the default
        /// page and otherwise holds the entry's Rep4Name.
        /// </summary>
        static string strEmNoName = "";//专门的数据表的名称
        /// <summary>
        /// Total of the current entry, taken from AtotalPrice and printed in the last column of the
        /// subtotal row; zero prints as blank.
        /// </summary>
        static double fTotalValue = 0;//本页合计的数值
        /// <summary>
        /// Sum of AtotalPrice over the entries processed so far. NewReport resets it before its
        /// loop, and the grand-total row of the final entry prints it in the last column.
        /// </summary>
        static double fAllTotalValue = 0;//专门数据表合计的数值
        /// <summary>
        /// Like fTotalValue but taken from AtotalPriceU, and printed in the second-to-last column.
        /// </summary>
        static double fTotalValueU = 0;//本页合计的数值
        /// <summary>
        /// Like fAllTotalValue but summing AtotalPriceU.
        /// </summary>
        static double fAllTotalValueU = 0;//专门数据表合计的数值

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrtcTitle;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrtcProjectName;
        private DevExpress.XtraReports.UI.XRTableCell xrtcBuilderName;
        private DevExpress.XtraReports.UI.XRTableCell xrtcReportNo;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRPageInfo xrpiPage;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell xrtcTypeName;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell19;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell20;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell21;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell22;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell23;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRCrossBandBox xrCrossBandBox1;
        private DevExpress.XtraReports.UI.XRTable xrtMain;
        private DevExpress.XtraReports.UI.XRTableRow xrtrDetail;
        private DevExpress.XtraReports.UI.XRTableCell xrtcFIndex;
        private DevExpress.XtraReports.UI.XRTableCell xrtcFEmName;
        private DevExpress.XtraReports.UI.XRTableCell xrtcFEmNameE;
        private DevExpress.XtraReports.UI.XRTableCell xrtcFMetricUnit;
        private DevExpress.XtraReports.UI.XRTableCell xrtcFAmount;
        private DevExpress.XtraReports.UI.XRTableCell xrtcSPriceU;
        private DevExpress.XtraReports.UI.XRTableCell xrtcFPrice;
        private DevExpress.XtraReports.UI.XRTableCell xrtcFTotalPrice;
        private DevExpress.XtraReports.UI.XRTable xrTable5;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow9;
        private DevExpress.XtraReports.UI.XRTableCell xrtcDirectorN;
        private DevExpress.XtraReports.UI.XRTableCell xrtcAuditingN;
        private DevExpress.XtraReports.UI.XRTableCell xrtcPWriterName;
        private DevExpress.XtraReports.UI.XRTableCell xrtcEndDate;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell24;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell18;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell17;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell16;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell15;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell14;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell13;
        private DevExpress.XtraReports.UI.XRTableCell xrtcFTotalPriceU;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell29;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell32;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTable xrTable3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell27;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow11;
        private DevExpress.XtraReports.UI.XRTableCell xrtcsForeign;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell30;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTable xrTable4;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell25;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow10;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell26;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell28;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow12;
        private DevExpress.XtraReports.UI.XRTableCell xrtcTForeign;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell31;
        private XRTableRow xrTableRow13;
        private XRTableCell xrtcPojName;

        //重载Dispose方法，以清理包含组件所占的任何资源
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on explicit disposal; the base class then
            // finishes its own cleanup.
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrtMain = new DevExpress.XtraReports.UI.XRTable();
            this.xrtrDetail = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcFIndex = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcFEmName = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcFEmNameE = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcFMetricUnit = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcFAmount = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcSPriceU = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcFPrice = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcFTotalPriceU = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcFTotalPrice = new DevExpress.XtraReports.UI.XRTableCell();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcTitle = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcTypeName = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow13 = new XRTableRow();
            this.xrtcPojName = new XRTableCell();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcProjectName = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcBuilderName = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcReportNo = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrpiPage = new DevExpress.XtraReports.UI.XRPageInfo();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.xrTable5 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow9 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcDirectorN = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcAuditingN = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcPWriterName = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcEndDate = new DevExpress.XtraReports.UI.XRTableCell();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable3 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow7 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell27 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow11 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcsForeign = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell30 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable4 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow8 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell25 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow10 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell26 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell28 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow12 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcTForeign = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell31 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell19 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell20 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell21 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell22 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell23 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell29 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell32 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCrossBandBox1 = new DevExpress.XtraReports.UI.XRCrossBandBox();
            this.xrTableCell24 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell18 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell17 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell16 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell15 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell14 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell13 = new DevExpress.XtraReports.UI.XRTableCell();
            ((System.ComponentModel.ISupportInitialize)(this.xrtMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrtMain});
            this.Detail.Height = 25;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrtMain
            // 
            this.xrtMain.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrtMain.Location = new System.Drawing.Point(2, 0);
            this.xrtMain.Name = "xrtMain";
            this.xrtMain.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrtrDetail});
            this.xrtMain.Size = new System.Drawing.Size(1047, 25);
            this.xrtMain.StylePriority.UseBorders = false;
            this.xrtMain.StylePriority.UseTextAlignment = false;
            this.xrtMain.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrtMain.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrtMain_BeforePrint);
            // 
            // xrtrDetail
            // 
            this.xrtrDetail.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcFIndex,
            this.xrtcFEmName,
            this.xrtcFEmNameE,
            this.xrtcFMetricUnit,
            this.xrtcFAmount,
            this.xrtcSPriceU,
            this.xrtcFPrice,
            this.xrtcFTotalPriceU,
            this.xrtcFTotalPrice});
            this.xrtrDetail.Name = "xrtrDetail";
            this.xrtrDetail.Size = new System.Drawing.Size(1047, 25);
            // 
            // xrtcFIndex
            // 
            this.xrtcFIndex.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrtcFIndex.Location = new System.Drawing.Point(0, 0);
            this.xrtcFIndex.Name = "xrtcFIndex";
            this.xrtcFIndex.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtcFIndex.Size = new System.Drawing.Size(40, 25);
            this.xrtcFIndex.StylePriority.UseBorders = false;
            this.xrtcFIndex.StylePriority.UseTextAlignment = false;
            this.xrtcFIndex.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrtcFEmName
            // 
            this.xrtcFEmName.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrtcFEmName.Location = new System.Drawing.Point(40, 0);
            this.xrtcFEmName.Name = "xrtcFEmName";
            this.xrtcFEmName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtcFEmName.Size = new System.Drawing.Size(221, 25);
            this.xrtcFEmName.StylePriority.UseBorders = false;
            this.xrtcFEmName.StylePriority.UseTextAlignment = false;
            this.xrtcFEmName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrtcFEmNameE
            // 
            this.xrtcFEmNameE.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrtcFEmNameE.Location = new System.Drawing.Point(261, 0);
            this.xrtcFEmNameE.Name = "xrtcFEmNameE";
            this.xrtcFEmNameE.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtcFEmNameE.Size = new System.Drawing.Size(181, 25);
            this.xrtcFEmNameE.StylePriority.UseBorders = false;
            this.xrtcFEmNameE.StylePriority.UseTextAlignment = false;
            this.xrtcFEmNameE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrtcFMetricUnit
            // 
            this.xrtcFMetricUnit.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrtcFMetricUnit.Location = new System.Drawing.Point(442, 0);
            this.xrtcFMetricUnit.Name = "xrtcFMetricUnit";
            this.xrtcFMetricUnit.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtcFMetricUnit.Size = new System.Drawing.Size(107, 25);
            this.xrtcFMetricUnit.StylePriority.UseBorders = false;
            this.xrtcFMetricUnit.StylePriority.UseTextAlignment = false;
            this.xrtcFMetricUnit.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrtcFAmount
            // 
            this.xrtcFAmount.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrtcFAmount.Location = new System.Drawing.Point(549, 0);
            this.xrtcFAmount.Name = "xrtcFAmount";
            this.xrtcFAmount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtcFAmount.Size = new System.Drawing.Size(100, 25);
            this.xrtcFAmount.StylePriority.UseBorders = false;
            this.xrtcFAmount.StylePriority.UseTextAlignment = false;
            this.xrtcFAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrtcSPriceU
            // 
            this.xrtcSPriceU.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrtcSPriceU.Location = new System.Drawing.Point(649, 0);
            this.xrtcSPriceU.Name = "xrtcSPriceU";
            this.xrtcSPriceU.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtcSPriceU.Size = new System.Drawing.Size(100, 25);
            this.xrtcSPriceU.StylePriority.UseBorders = false;
            this.xrtcSPriceU.StylePriority.UseTextAlignment = false;
            this.xrtcSPriceU.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrtcFPrice
            // 
            this.xrtcFPrice.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrtcFPrice.Location = new System.Drawing.Point(749, 0);
            this.xrtcFPrice.Name = "xrtcFPrice";
            this.xrtcFPrice.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtcFPrice.Size = new System.Drawing.Size(99, 25);
            this.xrtcFPrice.StylePriority.UseBorders = false;
            this.xrtcFPrice.StylePriority.UseTextAlignment = false;
            this.xrtcFPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrtcFTotalPriceU
            // 
            this.xrtcFTotalPriceU.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrtcFTotalPriceU.Location = new System.Drawing.Point(848, 0);
            this.xrtcFTotalPriceU.Name = "xrtcFTotalPriceU";
            this.xrtcFTotalPriceU.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtcFTotalPriceU.Size = new System.Drawing.Size(98, 25);
            this.xrtcFTotalPriceU.StylePriority.UseBorders = false;
            this.xrtcFTotalPriceU.StylePriority.UseTextAlignment = false;
            this.xrtcFTotalPriceU.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrtcFTotalPrice
            // 
            this.xrtcFTotalPrice.Location = new System.Drawing.Point(946, 0);
            this.xrtcFTotalPrice.Name = "xrtcFTotalPrice";
            this.xrtcFTotalPrice.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtcFTotalPrice.Size = new System.Drawing.Size(101, 25);
            this.xrtcFTotalPrice.StylePriority.UseTextAlignment = false;
            this.xrtcFTotalPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable1});
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.PageHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTable1
            // 
            this.xrTable1.Location = new System.Drawing.Point(8, 0);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow2,
            this.xrTableRow3,
            this.xrTableRow13,
            this.xrTableRow1});
            this.xrTable1.Size = new System.Drawing.Size(1042, 100);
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
            this.xrtcTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrtcTitle.Location = new System.Drawing.Point(0, 0);
            this.xrtcTitle.Name = "xrtcTitle";
            this.xrtcTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtcTitle.Size = new System.Drawing.Size(1042, 40);
            this.xrtcTitle.StylePriority.UseFont = false;
            this.xrtcTitle.StylePriority.UseTextAlignment = false;
            this.xrtcTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcTypeName});
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Size = new System.Drawing.Size(1042, 20);
            // 
            // xrtcTypeName
            // 
            this.xrtcTypeName.Location = new System.Drawing.Point(0, 0);
            this.xrtcTypeName.Name = "xrtcTypeName";
            this.xrtcTypeName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtcTypeName.Size = new System.Drawing.Size(1042, 20);
            this.xrtcTypeName.StylePriority.UseTextAlignment = false;
            this.xrtcTypeName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow13
            // 
            this.xrTableRow13.Cells.AddRange(new XRTableCell[] {
            this.xrtcPojName});
            this.xrTableRow13.Name = "xrTableRow13";
            this.xrTableRow13.Size = new System.Drawing.Size(1042, 20);
            // 
            // xrtcPojName
            // 
            this.xrtcPojName.Location = new System.Drawing.Point(0, 0);
            this.xrtcPojName.Name = "xrtcPojName";
            this.xrtcPojName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtcPojName.Size = new System.Drawing.Size(1042, 20);
            this.xrtcPojName.StylePriority.UseTextAlignment = false;
            this.xrtcPojName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcProjectName,
            this.xrtcBuilderName,
            this.xrtcReportNo,
            this.xrTableCell5});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Size = new System.Drawing.Size(1042, 20);
            this.xrTableRow1.StylePriority.UseTextAlignment = false;
            this.xrTableRow1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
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
            this.xrTableCell5.Size = new System.Drawing.Size(82, 20);
            this.xrTableCell5.Text = "xrTableCell5";
            // 
            // xrpiPage
            // 
            this.xrpiPage.Format = "{0}";
            this.xrpiPage.Location = new System.Drawing.Point(7, 0);
            this.xrpiPage.Name = "xrpiPage";
            this.xrpiPage.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrpiPage.PageInfo = DevExpress.XtraPrinting.PageInfo.None;
            this.xrpiPage.Size = new System.Drawing.Size(67, 20);
            this.xrpiPage.StylePriority.UseTextAlignment = false;
            this.xrpiPage.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrpiPage.PrintOnPage += new DevExpress.XtraReports.UI.PrintOnPageEventHandler(this.xrpiPage_PrintOnPage);
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable5});
            this.PageFooter.Height = 24;
            this.PageFooter.Name = "PageFooter";
            this.PageFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.PageFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTable5
            // 
            this.xrTable5.Location = new System.Drawing.Point(8, 4);
            this.xrTable5.Name = "xrTable5";
            this.xrTable5.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow9});
            this.xrTable5.Size = new System.Drawing.Size(1042, 20);
            this.xrTable5.StylePriority.UseTextAlignment = false;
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
            this.xrTableRow9.Size = new System.Drawing.Size(1042, 20);
            // 
            // xrtcDirectorN
            // 
            this.xrtcDirectorN.Location = new System.Drawing.Point(0, 0);
            this.xrtcDirectorN.Name = "xrtcDirectorN";
            this.xrtcDirectorN.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtcDirectorN.Size = new System.Drawing.Size(330, 20);
            this.xrtcDirectorN.Text = "设计负责人:";
            // 
            // xrtcAuditingN
            // 
            this.xrtcAuditingN.Location = new System.Drawing.Point(330, 0);
            this.xrtcAuditingN.Name = "xrtcAuditingN";
            this.xrtcAuditingN.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtcAuditingN.Size = new System.Drawing.Size(280, 20);
            this.xrtcAuditingN.Text = "审核:";
            // 
            // xrtcPWriterName
            // 
            this.xrtcPWriterName.Location = new System.Drawing.Point(610, 0);
            this.xrtcPWriterName.Name = "xrtcPWriterName";
            this.xrtcPWriterName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtcPWriterName.Size = new System.Drawing.Size(275, 20);
            this.xrtcPWriterName.Text = "编制:";
            // 
            // xrtcEndDate
            // 
            this.xrtcEndDate.Location = new System.Drawing.Point(885, 0);
            this.xrtcEndDate.Name = "xrtcEndDate";
            this.xrtcEndDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtcEndDate.Size = new System.Drawing.Size(157, 20);
            this.xrtcEndDate.Text = "编制日期:";
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable2});
            this.GroupHeader1.Height = 90;
            this.GroupHeader1.Name = "GroupHeader1";
            this.GroupHeader1.RepeatEveryPage = true;
            // 
            // xrTable2
            // 
            this.xrTable2.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTable2.Location = new System.Drawing.Point(2, 2);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow4,
            this.xrTableRow6});
            this.xrTable2.Size = new System.Drawing.Size(1047, 88);
            this.xrTable2.StylePriority.UseBorders = false;
            this.xrTable2.StylePriority.UseTextAlignment = false;
            this.xrTable2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell6,
            this.xrTableCell7,
            this.xrTableCell9,
            this.xrTableCell8,
            this.xrTableCell10,
            this.xrTableCell3,
            this.xrTableCell1});
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Size = new System.Drawing.Size(1047, 64);
            // 
            // xrTableCell6
            // 
            this.xrTableCell6.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell6.Location = new System.Drawing.Point(0, 0);
            this.xrTableCell6.Multiline = true;
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell6.Size = new System.Drawing.Size(40, 64);
            this.xrTableCell6.StylePriority.UseBorders = false;
            this.xrTableCell6.Text = "序\r\n号";
            // 
            // xrTableCell7
            // 
            this.xrTableCell7.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell7.Location = new System.Drawing.Point(40, 0);
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell7.Size = new System.Drawing.Size(221, 64);
            this.xrTableCell7.StylePriority.UseBorders = false;
            this.xrTableCell7.Text = "中文名称";
            // 
            // xrTableCell9
            // 
            this.xrTableCell9.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell9.Location = new System.Drawing.Point(261, 0);
            this.xrTableCell9.Name = "xrTableCell9";
            this.xrTableCell9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell9.Size = new System.Drawing.Size(181, 64);
            this.xrTableCell9.StylePriority.UseBorders = false;
            this.xrTableCell9.Text = "外文名称";
            // 
            // xrTableCell8
            // 
            this.xrTableCell8.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell8.Location = new System.Drawing.Point(442, 0);
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell8.Size = new System.Drawing.Size(107, 64);
            this.xrTableCell8.StylePriority.UseBorders = false;
            this.xrTableCell8.Text = "单位";
            // 
            // xrTableCell10
            // 
            this.xrTableCell10.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell10.Location = new System.Drawing.Point(549, 0);
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell10.Size = new System.Drawing.Size(100, 64);
            this.xrTableCell10.StylePriority.UseBorders = false;
            this.xrTableCell10.Text = "数量";
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable3});
            this.xrTableCell3.Location = new System.Drawing.Point(649, 0);
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell3.Size = new System.Drawing.Size(198, 64);
            this.xrTableCell3.StylePriority.UseBorders = false;
            // 
            // xrTable3
            // 
            this.xrTable3.Location = new System.Drawing.Point(0, 0);
            this.xrTable3.Name = "xrTable3";
            this.xrTable3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow7,
            this.xrTableRow5,
            this.xrTableRow11});
            this.xrTable3.Size = new System.Drawing.Size(199, 66);
            // 
            // xrTableRow7
            // 
            this.xrTableRow7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell27});
            this.xrTableRow7.Name = "xrTableRow7";
            this.xrTableRow7.Size = new System.Drawing.Size(199, 22);
            // 
            // xrTableCell27
            // 
            this.xrTableCell27.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell27.Location = new System.Drawing.Point(0, 0);
            this.xrTableCell27.Name = "xrTableCell27";
            this.xrTableCell27.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell27.Size = new System.Drawing.Size(199, 22);
            this.xrTableCell27.StylePriority.UseBorders = false;
            this.xrTableCell27.Text = "单价(元)";
            // 
            // xrTableRow5
            // 
            this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell11,
            this.xrTableCell12});
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.Size = new System.Drawing.Size(199, 22);
            this.xrTableRow5.StylePriority.UseTextAlignment = false;
            this.xrTableRow5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            // 
            // xrTableCell11
            // 
            this.xrTableCell11.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell11.Location = new System.Drawing.Point(0, 0);
            this.xrTableCell11.Name = "xrTableCell11";
            this.xrTableCell11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell11.Size = new System.Drawing.Size(100, 22);
            this.xrTableCell11.StylePriority.UseBorders = false;
            this.xrTableCell11.Text = "外币";
            // 
            // xrTableCell12
            // 
            this.xrTableCell12.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell12.Location = new System.Drawing.Point(100, 0);
            this.xrTableCell12.Name = "xrTableCell12";
            this.xrTableCell12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell12.Size = new System.Drawing.Size(99, 22);
            this.xrTableCell12.StylePriority.UseBorders = false;
            this.xrTableCell12.Text = "折合人民币";
            // 
            // xrTableRow11
            // 
            this.xrTableRow11.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcsForeign,
            this.xrTableCell30});
            this.xrTableRow11.Name = "xrTableRow11";
            this.xrTableRow11.Size = new System.Drawing.Size(199, 22);
            // 
            // xrtcsForeign
            // 
            this.xrtcsForeign.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrtcsForeign.Location = new System.Drawing.Point(0, 0);
            this.xrtcsForeign.Name = "xrtcsForeign";
            this.xrtcsForeign.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtcsForeign.Size = new System.Drawing.Size(100, 22);
            this.xrtcsForeign.StylePriority.UseBorders = false;
            // 
            // xrTableCell30
            // 
            this.xrTableCell30.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell30.Location = new System.Drawing.Point(100, 0);
            this.xrTableCell30.Name = "xrTableCell30";
            this.xrTableCell30.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell30.Size = new System.Drawing.Size(99, 22);
            this.xrTableCell30.StylePriority.UseBorders = false;
            this.xrTableCell30.Text = "(元)";
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable4});
            this.xrTableCell1.Location = new System.Drawing.Point(847, 0);
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell1.Size = new System.Drawing.Size(200, 64);
            this.xrTableCell1.StylePriority.UseBorders = false;
            // 
            // xrTable4
            // 
            this.xrTable4.Location = new System.Drawing.Point(0, 0);
            this.xrTable4.Name = "xrTable4";
            this.xrTable4.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow8,
            this.xrTableRow10,
            this.xrTableRow12});
            this.xrTable4.Size = new System.Drawing.Size(200, 66);
            // 
            // xrTableRow8
            // 
            this.xrTableRow8.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell25});
            this.xrTableRow8.Name = "xrTableRow8";
            this.xrTableRow8.Size = new System.Drawing.Size(200, 22);
            // 
            // xrTableCell25
            // 
            this.xrTableCell25.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell25.Location = new System.Drawing.Point(0, 0);
            this.xrTableCell25.Name = "xrTableCell25";
            this.xrTableCell25.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell25.Size = new System.Drawing.Size(200, 22);
            this.xrTableCell25.StylePriority.UseBorders = false;
            this.xrTableCell25.Text = "合价(元)";
            // 
            // xrTableRow10
            // 
            this.xrTableRow10.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell26,
            this.xrTableCell28});
            this.xrTableRow10.Name = "xrTableRow10";
            this.xrTableRow10.Size = new System.Drawing.Size(200, 22);
            this.xrTableRow10.StylePriority.UseTextAlignment = false;
            this.xrTableRow10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            // 
            // xrTableCell26
            // 
            this.xrTableCell26.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell26.Location = new System.Drawing.Point(0, 0);
            this.xrTableCell26.Name = "xrTableCell26";
            this.xrTableCell26.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell26.Size = new System.Drawing.Size(99, 22);
            this.xrTableCell26.StylePriority.UseBorders = false;
            this.xrTableCell26.Text = "外币";
            // 
            // xrTableCell28
            // 
            this.xrTableCell28.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell28.Location = new System.Drawing.Point(99, 0);
            this.xrTableCell28.Name = "xrTableCell28";
            this.xrTableCell28.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell28.Size = new System.Drawing.Size(101, 22);
            this.xrTableCell28.StylePriority.UseBorders = false;
            this.xrTableCell28.Text = "折合人民币";
            // 
            // xrTableRow12
            // 
            this.xrTableRow12.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcTForeign,
            this.xrTableCell31});
            this.xrTableRow12.Name = "xrTableRow12";
            this.xrTableRow12.Size = new System.Drawing.Size(200, 22);
            // 
            // xrtcTForeign
            // 
            this.xrtcTForeign.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrtcTForeign.Location = new System.Drawing.Point(0, 0);
            this.xrtcTForeign.Name = "xrtcTForeign";
            this.xrtcTForeign.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtcTForeign.Size = new System.Drawing.Size(99, 22);
            this.xrtcTForeign.StylePriority.UseBorders = false;
            // 
            // xrTableCell31
            // 
            this.xrTableCell31.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell31.Location = new System.Drawing.Point(99, 0);
            this.xrTableCell31.Name = "xrTableCell31";
            this.xrTableCell31.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell31.Size = new System.Drawing.Size(101, 22);
            this.xrTableCell31.StylePriority.UseBorders = false;
            this.xrTableCell31.Text = "(元)";
            // 
            // xrTableRow6
            // 
            this.xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell19,
            this.xrTableCell20,
            this.xrTableCell21,
            this.xrTableCell22,
            this.xrTableCell23,
            this.xrTableCell29,
            this.xrTableCell4,
            this.xrTableCell32,
            this.xrTableCell2});
            this.xrTableRow6.Name = "xrTableRow6";
            this.xrTableRow6.Size = new System.Drawing.Size(1047, 24);
            // 
            // xrTableCell19
            // 
            this.xrTableCell19.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell19.Location = new System.Drawing.Point(0, 0);
            this.xrTableCell19.Name = "xrTableCell19";
            this.xrTableCell19.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell19.Size = new System.Drawing.Size(40, 24);
            this.xrTableCell19.StylePriority.UseBorders = false;
            this.xrTableCell19.Text = "Ⅰ";
            // 
            // xrTableCell20
            // 
            this.xrTableCell20.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell20.Location = new System.Drawing.Point(40, 0);
            this.xrTableCell20.Name = "xrTableCell20";
            this.xrTableCell20.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell20.Size = new System.Drawing.Size(221, 24);
            this.xrTableCell20.StylePriority.UseBorders = false;
            this.xrTableCell20.Text = "Ⅱ";
            // 
            // xrTableCell21
            // 
            this.xrTableCell21.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell21.Location = new System.Drawing.Point(261, 0);
            this.xrTableCell21.Name = "xrTableCell21";
            this.xrTableCell21.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell21.Size = new System.Drawing.Size(181, 24);
            this.xrTableCell21.StylePriority.UseBorders = false;
            this.xrTableCell21.Text = "Ⅲ";
            // 
            // xrTableCell22
            // 
            this.xrTableCell22.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell22.Location = new System.Drawing.Point(442, 0);
            this.xrTableCell22.Name = "xrTableCell22";
            this.xrTableCell22.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell22.Size = new System.Drawing.Size(107, 24);
            this.xrTableCell22.StylePriority.UseBorders = false;
            this.xrTableCell22.Text = "Ⅳ";
            // 
            // xrTableCell23
            // 
            this.xrTableCell23.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell23.Location = new System.Drawing.Point(549, 0);
            this.xrTableCell23.Name = "xrTableCell23";
            this.xrTableCell23.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell23.Size = new System.Drawing.Size(100, 24);
            this.xrTableCell23.StylePriority.UseBorders = false;
            this.xrTableCell23.Text = "Ⅴ";
            // 
            // xrTableCell29
            // 
            this.xrTableCell29.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell29.Location = new System.Drawing.Point(649, 0);
            this.xrTableCell29.Name = "xrTableCell29";
            this.xrTableCell29.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell29.Size = new System.Drawing.Size(100, 24);
            this.xrTableCell29.StylePriority.UseBorders = false;
            this.xrTableCell29.Text = "Ⅵ";
            // 
            // xrTableCell4
            // 
            this.xrTableCell4.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell4.Location = new System.Drawing.Point(749, 0);
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell4.Size = new System.Drawing.Size(99, 24);
            this.xrTableCell4.StylePriority.UseBorders = false;
            this.xrTableCell4.Text = "Ⅶ";
            // 
            // xrTableCell32
            // 
            this.xrTableCell32.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell32.Location = new System.Drawing.Point(848, 0);
            this.xrTableCell32.Name = "xrTableCell32";
            this.xrTableCell32.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell32.Size = new System.Drawing.Size(98, 24);
            this.xrTableCell32.StylePriority.UseBorders = false;
            this.xrTableCell32.Text = "Ⅷ";
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell2.Location = new System.Drawing.Point(946, 0);
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell2.Size = new System.Drawing.Size(101, 24);
            this.xrTableCell2.StylePriority.UseBorders = false;
            this.xrTableCell2.Text = "Ⅸ";
            // 
            // xrCrossBandBox1
            // 
            this.xrCrossBandBox1.AnchorVertical = ((DevExpress.XtraReports.UI.VerticalAnchorStyles)(DevExpress.XtraReports.UI.VerticalAnchorStyles.Top | DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom));
            this.xrCrossBandBox1.EndBand = this.PageFooter;
            this.xrCrossBandBox1.EndPoint = new System.Drawing.Point(0, 2);
            this.xrCrossBandBox1.Name = "xrCrossBandBox1";
            this.xrCrossBandBox1.StartBand = this.GroupHeader1;
            this.xrCrossBandBox1.StartPoint = new System.Drawing.Point(0, 0);
            this.xrCrossBandBox1.StylePriority.UseBorders = false;
            this.xrCrossBandBox1.Width = 1051;
            // 
            // xrTableCell24
            // 
            this.xrTableCell24.Location = new System.Drawing.Point(0, 0);
            this.xrTableCell24.Name = "xrTableCell24";
            this.xrTableCell24.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.xrTableCell24.Size = new System.Drawing.Size(183, 67);
            // 
            // xrTableCell18
            // 
            this.xrTableCell18.Location = new System.Drawing.Point(0, 0);
            this.xrTableCell18.Name = "xrTableCell18";
            this.xrTableCell18.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.xrTableCell18.Size = new System.Drawing.Size(91, 67);
            // 
            // xrTableCell17
            // 
            this.xrTableCell17.Location = new System.Drawing.Point(0, 0);
            this.xrTableCell17.Name = "xrTableCell17";
            this.xrTableCell17.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.xrTableCell17.Size = new System.Drawing.Size(91, 67);
            // 
            // xrTableCell16
            // 
            this.xrTableCell16.Location = new System.Drawing.Point(0, 0);
            this.xrTableCell16.Name = "xrTableCell16";
            this.xrTableCell16.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.xrTableCell16.Size = new System.Drawing.Size(91, 67);
            // 
            // xrTableCell15
            // 
            this.xrTableCell15.Location = new System.Drawing.Point(0, 0);
            this.xrTableCell15.Name = "xrTableCell15";
            this.xrTableCell15.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.xrTableCell15.Size = new System.Drawing.Size(98, 67);
            // 
            // xrTableCell14
            // 
            this.xrTableCell14.Location = new System.Drawing.Point(0, 0);
            this.xrTableCell14.Name = "xrTableCell14";
            this.xrTableCell14.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.xrTableCell14.Size = new System.Drawing.Size(166, 67);
            // 
            // xrTableCell13
            // 
            this.xrTableCell13.Location = new System.Drawing.Point(0, 0);
            this.xrTableCell13.Name = "xrTableCell13";
            this.xrTableCell13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.xrTableCell13.Size = new System.Drawing.Size(183, 67);
            // 
            // XRepTable4B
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
            this.Margins = new System.Drawing.Printing.Margins(59, 59, 53, 33);
            this.PageHeight = 827;
            this.PageWidth = 1169;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.Version = "8.1";
            this.FillEmptySpace += new DevExpress.XtraReports.UI.BandEventHandler(this.XRepTable4B_FillEmptySpace);
            this.DataSourceRowChanged += new DevExpress.XtraReports.UI.DataSourceRowEventHandler(this.XRepTable4B_DataSourceRowChanged);
            ((System.ComponentModel.ISupportInitialize)(this.xrtMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        /// <summary>
        /// Builds the band and control tree. The static builders fill the cell texts and data
        /// bindings afterwards.
        /// </summary>
        public XRepTable4B() {
            components = null;
            InitializeComponent();
        }
        /// <summary>
        /// 引进需要安装的设备报表
        /// </summary>
        public static bool NewEmNosMainForeignReport(ElnoTro.TBBase.EntityBudget p_entBudget,out DevExpress.XtraReports.UI.XtraReport p_xrNew) {
            // Each category entry point passes its ENUM_ENNO_TYPEID value to NewReport and hands
            // back that method's result and combined report unchanged.
            p_xrNew = null;
            return NewReport(ElnoTro.TBBase.ENUM_ENNO_TYPEID.EMNO_MAIN, p_entBudget,out p_xrNew);
        }
        /// <summary>
        /// 配套设备报表
        /// </summary>
        public static bool NewEmNosAttachForeignReport(ElnoTro.TBBase.EntityBudget p_entBudget, out DevExpress.XtraReports.UI.XtraReport p_xrNew) {
            // Attached equipment follows the same pattern, but its report number gets no letter
            // suffix.
            p_xrNew = null;
            return NewReport(ElnoTro.TBBase.ENUM_ENNO_TYPEID.EMNO_ATTACH, p_entBudget, out p_xrNew);
        }
        /// <summary>
        /// 国外工器具报表
        /// </summary>
        public static bool NewEmNosToolForeignReport(ElnoTro.TBBase.EntityBudget p_entBudget, out DevExpress.XtraReports.UI.XtraReport p_xrNew) {
            p_xrNew = null;
            return NewReport(ElnoTro.TBBase.ENUM_ENNO_TYPEID.EMNO_TOOL, p_entBudget, out p_xrNew);
        }
        /// <summary>
        /// 国外主材报表
        /// </summary>
        public static bool NewEmNosMaterialForeignReport(ElnoTro.TBBase.EntityBudget p_entBudget, out DevExpress.XtraReports.UI.XtraReport p_xrNew) {
            p_xrNew = null;
            return NewReport(ElnoTro.TBBase.ENUM_ENNO_TYPEID.EMNO_MATERIAL,p_entBudget,out p_xrNew);
        }
        /// <summary>
        /// 国外光电缆报表
        /// </summary>
        public static bool NewEmNosCableForeignReport(ElnoTro.TBBase.EntityBudget p_entBudget, out DevExpress.XtraReports.UI.XtraReport p_xrNew) {
            p_xrNew = null;
            return NewReport(ElnoTro.TBBase.ENUM_ENNO_TYPEID.EMNO_CABLE, p_entBudget, out p_xrNew);
        }

        /// <summary>
        /// 生成表的方法
        /// </summary>
        /// <param name="p_enType">表的类型</param>
        /// <param name="p_entBudget">相应的对象</param>
        /// <param name="p_xrNew">中间输出报表</param>
        private static bool NewReport(ElnoTro.TBBase.ENUM_ENNO_TYPEID p_enType,ElnoTro.TBBase.EntityBudget p_entBudget,out DevExpress.XtraReports.UI.XtraReport p_xrNew) {
            // p_xrNew stays null on every false return. iPageCount restarts so that page numbers
            // begin at 1 for this combined report.
            p_xrNew = null;
            iPageCount = 0;
            if(p_entBudget == null) {
                return false;
            }
            // A budget without ProjManDayNos yields false and no report.
            if(p_entBudget.ProjManDayNos == null) {
                return false;
            }
            // Empty container report; it receives no bands, only the pages of each per-entry
            // report.
            p_xrNew = new DevExpress.XtraReports.UI.XtraReport();
            //报表头部信息
            string strForeignName = "";//名称
            // Letter appended to the report number after "-B4B": E, T, M or C depending on the
            // category.
            string strPartName = "";//编码的后缀
            // Entries of the chosen category; each entry becomes a separate set of pages. An enum
            // value that the switch does not list leaves this list empty, so the loop is skipped
            // and an empty report is returned with true.
            System.Collections.ArrayList m_arrForeign = new ArrayList();
            //判断表的类型和数据--不同类型的处理方式
            switch(p_enType) {
                case ElnoTro.TBBase.ENUM_ENNO_TYPEID.EMNO_MAIN:{//引进需要安装的设备
                        strForeignName = "引进需要安装的设备";
                        strPartName = "E";
                        m_arrForeign.AddRange(p_entBudget.EmNosMainForeign);
                    }
                    break;
                case ElnoTro.TBBase.ENUM_ENNO_TYPEID.EMNO_ATTACH: {//配套设备
                        strForeignName = "配套设备";
                        m_arrForeign.AddRange(p_entBudget.EmNosAttachForeign);
                    }                    
                    break;
                case ElnoTro.TBBase.ENUM_ENNO_TYPEID.EMNO_TOOL: {//工器具
                        strForeignName = "引进不需要安装的设备、工器具、仪表";
                        strPartName = "T";
                        m_arrForeign.AddRange(p_entBudget.EmNosToolForeign);
                    }
                    break;
                case ElnoTro.TBBase.ENUM_ENNO_TYPEID.EMNO_MATERIAL: {//主材
                        strForeignName = "引进主要材料";
                        strPartName = "M";
                        m_arrForeign.AddRange(p_entBudget.EmNosMaterialForeign);
                    }
                    break;
                case ElnoTro.TBBase.ENUM_ENNO_TYPEID.EMNO_CABLE: {//光电缆
                        strForeignName = "引进光电缆";
                        strPartName = "C";
                        m_arrForeign.AddRange(p_entBudget.EmNosCableForeign);
                    }   
                    break;
            }
            if(m_arrForeign == null) {
                return false;
            }
            //判断是否有分页
            m_bIsMultPage = false;
            // With more than one entry, page numbers must run across sub-reports; with a single
            // entry, each sub-report numbers itself.
            if(m_arrForeign.Count > 1) {
                m_bIsMultPage = true;
            }
            //循环添加报表
            fAllTotalValue = 0;
            fAllTotalValueU = 0;
            // The foreach cast expects every element of the list to be an EntityEmNo.
            foreach(ElnoTro.TBBase.EntityEmNo og_emNo in m_arrForeign) {
                // A fresh report per entry. Its handlers read the static fields set below, which
                // is why those fields are assigned before CreateDocument.
                XRepTable4B xrTable3 = new XRepTable4B();
                //专门统一表名处理
                xrTable3.xrtcTitle.Text="引进器材" + ElnoTro.TBBase.GlobalConstant.GlobalBuildPhases[p_entBudget.Phase] + "表(表四)乙";
                // An entry whose Rep4Name equals the "默认页" literal gets only the category name and
                // no label prefix. Any other entry's Rep4Name becomes both the heading prefix and
                // strEmNoName.
                if(og_emNo.Rep4Name =="默认页") {
                    xrTable3.xrtcTypeName.Text = "(" + strForeignName + ")表";
                    strEmNoName = "";
                } else {
                    xrTable3.xrtcTypeName.Text = og_emNo.Rep4Name + "-(" + strForeignName + ")表";
                    strEmNoName = og_emNo.Rep4Name;
                }
                //工程信息
                xrTable3.xrtcPojName.Text = "建设项目名称:" + p_entBudget.ProjectName;
                xrTable3.xrtcProjectName.Text = "单项工程名称:" + p_entBudget.BudgetName;
                xrTable3.xrtcBuilderName.Text = "建设单位名称:" + p_entBudget.BuilderName;
                // Example: BudgetNo "X01" in the material category gives "表格编号:X01-B4BM".
                xrTable3.xrtcReportNo.Text = "表格编号:" + p_entBudget.BudgetNo + "-B4B" + strPartName;
                xrTable3.xrtcDirectorN.Text = "设计负责人:" + p_entBudget.DirectorN;
                xrTable3.xrtcAuditingN.Text = "审核:" + p_entBudget.AuditingN;
                xrTable3.xrtcPWriterName.Text = "编制:" + p_entBudget.PWriterName;
                // Only the year and month of EndDate are shown, without padding, so month 3 prints
                // as "3" rather than "03".
                xrTable3.xrtcEndDate.Text = "编制日期:" + p_entBudget.EndDate.Year + "年" + p_entBudget.EndDate.Month+"月";
                // The currency name fills the blank foreign-currency caption under both the
                // unit-price and total-price headings.
                xrTable3.xrtcsForeign.Text = p_entBudget.MoneyName;
                xrTable3.xrtcTForeign.Text = p_entBudget.MoneyName;

                // Working copies: removing items here leaves the entry's own collections intact.
                // EntityEmItem is a reference type, so text changes made below still reach the
                // entry's item objects.
                ArrayList m_arrEmItemTemp = new ArrayList();
                ArrayList m_arrFeeTemp = new ArrayList();
                m_arrEmItemTemp.AddRange(og_emNo.EmItems);
                m_arrFeeTemp.AddRange(og_emNo.EmFees);
                // Deleted items are dropped. Walking backward keeps the remaining indices valid
                // while removing.
                for(int i = m_arrEmItemTemp.Count - 1; i >= 0; i--) {
                    ElnoTro.TBBase.EntityEmItem item = m_arrEmItemTemp[i]as ElnoTro.TBBase.EntityEmItem;
                    if(item.State == ElnoTro.TBBase.ENUM_ENTITY_STATE.ENT_DELET) {
                        m_arrEmItemTemp.Remove(item);
                    }
                }
                // Fees flagged by Reserve2 and not deleted are appended as synthetic items that
                // carry only a name and a total. IsUseing copies Reserve2, so it is always true
                // for them.
                for(int i = 0; i < m_arrFeeTemp.Count; i++) {
                    ElnoTro.TBBase.EntityEmFee item = m_arrFeeTemp[i] as ElnoTro.TBBase.EntityEmFee;
                    if(item.Reserve2) {
                        if(item.State!= ElnoTro.TBBase.ENUM_ENTITY_STATE.ENT_DELET) {
                            ElnoTro.TBBase.EntityEmItem itemC = new ElnoTro.TBBase.EntityEmItem();
                            itemC.EmItem = new ElnoTro.TBBase.EmItem();
                            itemC.EmName = item.FeeName;
                            itemC.TotalPrice = item.FeeValue;
                            itemC.IsUseing = item.Reserve2;
                            m_arrEmItemTemp.Add(itemC);
                        }
                    }
                }

                //不计入的金额加括号显示
                for(int i = 0; i < m_arrEmItemTemp.Count; i++) {
                    ElnoTro.TBBase.EntityEmItem item = m_arrEmItemTemp[i] as ElnoTro.TBBase.EntityEmItem;
                    // Items not counted (IsUseing false) show their totals in parentheses, so
                    // "1500" becomes "(1500)". The Contains check stops a second wrap when the
                    // same item objects are reported again, and xrtMain_BeforePrint later keeps
                    // the parentheses around the formatted number.
                    if(!item.IsUseing) {
                        if(!item.StrTotalPrice.Contains("(")) {
                            item.StrTotalPrice = "(" + item.StrTotalPrice + ")";
                        }
                        if(!item.strTotalPriceU.Contains("(")) {
                            item.strTotalPriceU = "(" + item.strTotalPriceU + ")";
                        }
                    }
                }
                // Set for each item: true when the Chinese name needs more pieces than the foreign
                // name, which decides which split array drives the row count.
                bool isNext = false;//是否需要接下几行
                //整个数据表
                #region 处理代建费特别长/短的数据--比较繁琐麻烦
                //处理代建费特别长/短的数据，弄清楚行数和是否需要下一行的数据 --xrtcFEmName  xrtcFEmNameE
                System.Data.DataTable m_dt = null;
                //创建datatble
                ElnoTro.PublicFunctions.PublicFunctions.CreateDataTable(9, out m_dt);
                for(int i = 0; i < m_arrEmItemTemp.Count; i++) {
                    ElnoTro.TBBase.EntityEmItem item = m_arrEmItemTemp[i] as ElnoTro.TBBase.EntityEmItem;

                    string[] strCurrent = null;
                    string[] strCurrentE = null;
                    // Both names are split by CutStringByByte at the widths passed here, 32 for
                    // EmName and 22 for EmNameE, so one item may span several detail rows.
                    ElnoTro.PublicFunctions.PublicFunctions.CutStringByByte(item.EmName, 32, out strCurrent);
                    ElnoTro.PublicFunctions.PublicFunctions.CutStringByByte(item.EmNameE, 22, out strCurrentE);
                    string[] strTemp;
                    // The longer split sets the number of rows, and a tie takes the foreign-name
                    // branch. Example: three Chinese pieces and one foreign piece give three rows,
                    // with the foreign name on the first row only.
                    if(strCurrent.Length > strCurrentE.Length) {
                        strTemp = new string[strCurrent.Length];
                        strCurrent.CopyTo(strTemp, 0);
                        isNext = true;
                    } else {
                        strTemp = new string[strCurrentE.Length];
                        strCurrentE.CopyTo(strTemp, 0);
                        isNext = false;
                    }
                    for(int j = 0; j < strTemp.Length; j++) {
                        System.Data.DataRow m_dr = m_dt.NewRow();
                        // Only an item's first row carries its sequence number (i+1, counted over
                        // items, not rows) together with its unit, amount, prices and totals.
                        // Continuation rows carry name pieces only.
                        if(j == 0) {
                            m_dr["1"] = (i + 1);
                            if(isNext) {
                                m_dr["2"] = strTemp[j];
                                // The shorter array can run out before the longer one; its column
                                // is then left unset for the remaining rows.
                                if(strCurrentE.Length > j) {
                                    m_dr["3"] = strCurrentE[j];
                                }
                            } else {
                                if(strCurrent.Length > j) {
                                    m_dr["2"] = strCurrent[j];
                                }
                                m_dr["3"] = strTemp[j];

                            }
                            m_dr["4"] = item.MetricUnit;
                            m_dr["5"] = item.Amout;
                            m_dr["6"] = item.Price;
                            m_dr["7"] = item.PriceU;
                            m_dr["8"] = item.StrTotalPrice;
                            m_dr["9"] = item.strTotalPriceU;
                            m_dt.Rows.Add(m_dr);
                        } else {
                            if(isNext) {
                                m_dr["2"] = strTemp[j];
                                if(strCurrentE.Length > j) {
                                    m_dr["3"] = strCurrentE[j];
                                }
                            } else {
                                if(strCurrent.Length > j) {
                                    m_dr["2"] = strCurrent[j];
                                }
                                m_dr["3"] = strTemp[j];
                            }
                            m_dt.Rows.Add(m_dr);
                        }
                    }
                }
                //获取的是真的数据，如果不让其显示空白，加空行--给他加上空数据行，让底下的合计、总计两行显示出来
                while(m_dt.Rows.Count % 21 == 0 || m_dt.Rows.Count % 21 == 20) {
                    System.Data.DataRow m_drBlank = m_dt.NewRow();
                    m_dt.Rows.Add(m_drBlank);
                }
                //引用该表
                xrTable3.DataSource = m_dt;
                xrTable3.xrtcFIndex.DataBindings.Add("Text", m_dt, m_dt.Columns[0].ColumnName);
                xrTable3.xrtcFEmName.DataBindings.Add("Text", m_dt, m_dt.Columns[1].ColumnName);
                xrTable3.xrtcFEmNameE.DataBindings.Add("Text", m_dt, m_dt.Columns[2].ColumnName);
                xrTable3.xrtcFMetricUnit.DataBindings.Add("Text", m_dt, m_dt.Columns[3].ColumnName);
                xrTable3.xrtcFAmount.DataBindings.Add("Text", m_dt, m_dt.Columns[4].ColumnName);
                // Column index 5 (Price) binds to xrtcFPrice, and index 6 (PriceU) binds to
                // xrtcSPriceU.
                xrTable3.xrtcFPrice.DataBindings.Add("Text", m_dt, m_dt.Columns[5].ColumnName);
                xrTable3.xrtcSPriceU.DataBindings.Add("Text", m_dt, m_dt.Columns[6].ColumnName);
                xrTable3.xrtcFTotalPrice.DataBindings.Add("Text", m_dt, m_dt.Columns[7].ColumnName);
                xrTable3.xrtcFTotalPriceU.DataBindings.Add("Text", m_dt, m_dt.Columns[8].ColumnName);
                #endregion

                // Per-entry totals come from the entry itself, not from summing the rows shown.
                // They are added to the running grand totals before rendering.
                fTotalValue = og_emNo.AtotalPrice;
                fTotalValueU = og_emNo.AtotalPriceU;
                fAllTotalValue += fTotalValue;
                fAllTotalValueU += fTotalValueU;
                // Only the last entry of the list gets the grand-total row; its position is found
                // by comparing IndexOf with Count-1.
                if(m_arrForeign.IndexOf(og_emNo) == m_arrForeign.Count - 1) {
                    m_bIsDraw = true;
                } else {
                    m_bIsDraw = false;
                }
                // Rendering runs the event handlers against the static fields as they are set for
                // this entry; the resulting pages are then appended to the combined report.
                xrTable3.CreateDocument();
                p_xrNew.Pages.AddRange(xrTable3.Pages);
                // Re-arms PrintOnPage so that the next entry adds its own page count to
                // iPageCount.
                bIsFirst = true;
            }
            return true;
        }
        //直接导出XLS文件
        /// <summary>
        /// 根据当前的类型创建表
        /// </summary>
        /// <param name="p_enType">相应表的类型</param>
        /// <param name="p_entBudget">比较全的对象</param>
        /// <param name="p_xrNew">返回的报表</param>
        public static bool NewReportXls(ElnoTro.TBBase.ENUM_ENNO_TYPEID p_enType, ElnoTro.TBBase.EntityBudget p_entBudget,ElnoTro.TBBase.EntityEmNo p_emNo, out XRepTable4B p_xrNew) {
            // Single-entry variant: renders one p_emNo into an XRepTable4B and returns that report
            // itself. p_emNo is not checked for null.
            p_xrNew = null;
            iPageCount = 0;
            if(p_entBudget == null) {
                return false;
            }
            if(p_entBudget.ProjManDayNos == null) {
                return false;
            }
            // iIndex stays 0. The report number therefore ends in "1", unless ProjManDayNos holds
            // exactly one entry, in which case no suffix is added.
            int iIndex = 0;
            string strForeignName = "";//名称
            //判断表的类型和数据--不同类型的处理方式
            switch(p_enType) {
                case ElnoTro.TBBase.ENUM_ENNO_TYPEID.EMNO_MAIN: {//引进需要安装的设备
                        strForeignName = "引进需要安装的设备";
                    }
                    break;
                case ElnoTro.TBBase.ENUM_ENNO_TYPEID.EMNO_ATTACH: {//配套设备
                        strForeignName = "配套设备";
                    }
                    break;
                case ElnoTro.TBBase.ENUM_ENNO_TYPEID.EMNO_TOOL: {//工器具
                        strForeignName = "引进不需要安装的设备、工器具、仪表";
                    }
                    break;
                case ElnoTro.TBBase.ENUM_ENNO_TYPEID.EMNO_MATERIAL: {//主材
                        strForeignName = "引进主要材料";
                    }
                    break;
                case ElnoTro.TBBase.ENUM_ENNO_TYPEID.EMNO_CABLE: {//光电缆
                        strForeignName = "引进光电缆";
                    }
                    break;
            }
            XRepTable4B xrTable3 = new XRepTable4B();
            //专门统一表名处理
            xrTable3.xrtcTitle.Text = "引进器材" + ElnoTro.TBBase.GlobalConstant.GlobalBuildPhases[p_entBudget.Phase] + "表(表四)乙";
            if(p_emNo.Rep4Name =="默认页") {
                xrTable3.xrtcTypeName.Text = "(" + strForeignName + ")表";
                strEmNoName = "";
            } else {
                xrTable3.xrtcTypeName.Text = p_emNo.Rep4Name + "-(" + strForeignName + ")表";
                strEmNoName = p_emNo.Rep4Name;
            }
            // A single sheet: no grand-total row, and page labels count this report alone.
            m_bIsDraw = false;
            m_bIsMultPage = false;
            //工程信息
            xrTable3.xrtcPojName.Text = "建设项目名称:" + p_entBudget.ProjectName;
            // This header uses the "工程名称:" label, while NewReport writes "单项工程名称:".
            xrTable3.xrtcProjectName.Text = "工程名称:" + p_entBudget.BudgetName;
            xrTable3.xrtcBuilderName.Text = "建设单位名称:" + p_entBudget.BuilderName;
            xrTable3.xrtcReportNo.Text = "表格编号:" + p_entBudget.BudgetNo + "-B4B" + (p_entBudget.ProjManDayNos.Count == 1 ? "" : Convert.ToString(iIndex + 1));
            xrTable3.xrtcDirectorN.Text = "设计负责人:" + p_entBudget.DirectorN;
            xrTable3.xrtcAuditingN.Text = "审核:" + p_entBudget.AuditingN;
            xrTable3.xrtcPWriterName.Text = "编制:" + p_entBudget.PWriterName;
            xrTable3.xrtcEndDate.Text = "编制日期:" + p_entBudget.EndDate.Year + "年" + p_entBudget.EndDate.Month + "月";

            xrTable3.xrtcsForeign.Text = p_entBudget.MoneyName;
            xrTable3.xrtcTForeign.Text = p_entBudget.MoneyName;
            //表
            ArrayList m_arrEmItemTemp = new ArrayList();
            ArrayList m_arrFeeTemp = new ArrayList();
            m_arrEmItemTemp.AddRange(p_emNo.EmItems);
            m_arrFeeTemp.AddRange(p_emNo.EmFees);
            // A backward walk with RemoveAt(i) removes exactly the deleted item at that index.
            for(int i = m_arrEmItemTemp.Count - 1; i >= 0; i--) {
                ElnoTro.TBBase.EntityEmItem item = m_arrEmItemTemp[i] as ElnoTro.TBBase.EntityEmItem;
                if(item.State == ElnoTro.TBBase.ENUM_ENTITY_STATE.ENT_DELET) {
                    m_arrEmItemTemp.RemoveAt(i);
                }
            }
            // Material entries are sorted with MyIComparer, and the entry's EmGroups list is
            // sorted in place with MyGroupIComparer, which changes the entity itself. Both sorts
            // happen before the fees are appended, so fee rows stay at the end.
            if(p_enType == ElnoTro.TBBase.ENUM_ENNO_TYPEID.EMNO_MATERIAL) {
                m_arrEmItemTemp.Sort(new MyIComparer());
                p_emNo.EmGroups.Sort(new MyGroupIComparer());
            }
            for(int i = 0; i < m_arrFeeTemp.Count; i++) {
                ElnoTro.TBBase.EntityEmFee item = m_arrFeeTemp[i] as ElnoTro.TBBase.EntityEmFee;
                // Same fee filter as in NewReport, written with an early continue.
                if(!item.Reserve2 || item.State == ElnoTro.TBBase.ENUM_ENTITY_STATE.ENT_DELET) {
                    continue;
                }
                ElnoTro.TBBase.EntityEmItem itemC = new ElnoTro.TBBase.EntityEmItem();
                itemC.EmItem = new ElnoTro.TBBase.EmItem();
                itemC.EmName = item.FeeName;
                itemC.TotalPrice = item.FeeValue;
                itemC.IsUseing = item.Reserve2;
                m_arrEmItemTemp.Add(itemC);
            }

            //不计入的金额加括号显示
            for(int i = 0; i < m_arrEmItemTemp.Count; i++) {
                ElnoTro.TBBase.EntityEmItem item = m_arrEmItemTemp[i] as ElnoTro.TBBase.EntityEmItem;
                if(!item.IsUseing) {
                    if(!item.StrTotalPrice.Contains("(")) {
                        item.StrTotalPrice = "(" + item.StrTotalPrice + ")";
                    }
                    if(!item.strTotalPriceU.Contains("(")) {
                        item.strTotalPriceU = "(" + item.strTotalPriceU + ")";
                    }
                }
            }
            // Binds the item list directly by property name. Unlike NewReport there is no name
            // splitting or blank padding, and xrtcFIndex gets its text only from
            // DataSourceRowChanged.
            xrTable3.DataSource = m_arrEmItemTemp;
            xrTable3.xrtcFEmName.DataBindings.Add("Text", m_arrEmItemTemp, "EmName");
            xrTable3.xrtcFEmNameE.DataBindings.Add("Text", m_arrEmItemTemp, "EmNameE");
            xrTable3.xrtcFMetricUnit.DataBindings.Add("Text", m_arrEmItemTemp, "MetricUnit");
            xrTable3.xrtcFAmount.DataBindings.Add("Text", m_arrEmItemTemp, "Amout");
            xrTable3.xrtcFPrice.DataBindings.Add("Text", m_arrEmItemTemp, "Price");
            xrTable3.xrtcSPriceU.DataBindings.Add("Text", m_arrEmItemTemp, "PriceU");
            xrTable3.xrtcFTotalPrice.DataBindings.Add("Text", m_arrEmItemTemp, "StrTotalPrice");
            xrTable3.xrtcFTotalPriceU.DataBindings.Add("Text", m_arrEmItemTemp, "StrTotalPriceU");

            // Every bound row is a real item, so all rows get sequence numbers 1 to Count.
            iRealCount = m_arrEmItemTemp.Count;
            fTotalValue = p_emNo.AtotalPrice;
            fTotalValueU = p_emNo.AtotalPriceU;
            // Running totals are added to without being reset here. With m_bIsDraw false,
            // FillEmptySpace prints only the per-entry totals.
            fAllTotalValue += fTotalValue;
            fAllTotalValueU += fTotalValueU;

            // The caller receives an already rendered report.
            xrTable3.CreateDocument();
            p_xrNew = xrTable3;
            return true;
        }
        //处理XRTable的填充底色
        private void XRepTable4B_FillEmptySpace(object sender, DevExpress.XtraReports.UI.BandEventArgs e) {
            // Row slots are 25 units tall, matching the detail row, and integer division drops any
            // partial slot. A 130-unit gap gives 5 rows, while a 24-unit gap gives none, so no
            // summary rows are drawn.
            iCount = ((int)e.Band.Height / 25);
            XRTable tableEmpty = new XRTable();
            // The filler table has the detail table's width and x-offset, so its column rules line
            // up with the rows above.
            tableEmpty.Size = new Size(1047, e.Band.Height);
            tableEmpty.Location = new Point(2, 0);
            for(int i = 0; i < iCount; i++) {
                // The last two slots are the summary rows; every earlier slot is a blank ruled
                // row.
                if(i == iCount - 1 || i == iCount - 2) {
                    XRTableCell xrTableCell20 = new XRTableCell();
                    xrTableCell20.Size = new Size(40, 25);
                    // The bottom slot gets only a right border, while the row above it gets right
                    // and bottom borders.
                    if(i == iCount - 1) {
                        xrTableCell20.Borders = DevExpress.XtraPrinting.BorderSide.Right;
                    } else {
                        xrTableCell20.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
                    }
                    XRTableCell xrTableCell21 = new XRTableCell();
                    xrTableCell21.Size = new Size(221, 25);
                    if(i == iCount - 1) {
                        xrTableCell21.Borders = DevExpress.XtraPrinting.BorderSide.Right;
                    } else {
                        xrTableCell21.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
                    }
                    xrTableCell21.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    // With m_bIsDraw, the second-to-last row is the subtotal (prefixed by
                    // strEmNoName) and the last row is the grand total. Otherwise only the last
                    // row is labelled, as the subtotal, and the row above stays empty.
                    if(m_bIsDraw) {
                        if(i == iCount - 2) {
                            xrTableCell21.Text = strEmNoName + "合计";
                        } else if(i == iCount - 1) {
                            xrTableCell21.Text = "总计";
                        }
                    } else {
                        if(i == iCount - 1) {
                            xrTableCell21.Text = strEmNoName + "合计";
                        }
                    }
                    XRTableCell xrTableCell22 = new XRTableCell();
                    xrTableCell22.Size = new Size(181, 25);
                    if(i == iCount - 1) {
                        xrTableCell22.Borders = DevExpress.XtraPrinting.BorderSide.Right;
                    } else {
                        xrTableCell22.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
                    }
                    XRTableCell xrTableCell23 = new XRTableCell();
                    xrTableCell23.Size = new Size(107, 25);
                    if(i == iCount - 1) {
                        xrTableCell23.Borders = DevExpress.XtraPrinting.BorderSide.Right;
                    } else {
                        xrTableCell23.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
                    }
                    XRTableCell xrTableCell29 = new XRTableCell();
                    xrTableCell29.Size = new Size(100, 25);
                    if(i == iCount - 1) {
                        xrTableCell29.Borders = DevExpress.XtraPrinting.BorderSide.Right;
                    } else {
                        xrTableCell29.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
                    }
                    XRTableCell xrTableCell4 = new XRTableCell();
                    xrTableCell4.Size = new Size(100, 25);
                    if(i == iCount - 1) {
                        xrTableCell4.Borders = DevExpress.XtraPrinting.BorderSide.Right;
                    } else {
                        xrTableCell4.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
                    }
                    XRTableCell xrTableCell32 = new XRTableCell();
                    xrTableCell32.Size = new Size(99, 25);
                    if(i == iCount - 1) {
                        xrTableCell32.Borders = DevExpress.XtraPrinting.BorderSide.Right;
                    } else {
                        xrTableCell32.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
                    }
                    XRTableCell xrTableCell2 = new XRTableCell();
                    xrTableCell2.Size = new Size(98, 25);
                    if(i == iCount - 1) {
                        xrTableCell2.Borders = DevExpress.XtraPrinting.BorderSide.Right;
                    } else {
                        xrTableCell2.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
                    }
                    xrTableCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                    // The second-to-last column shows the foreign-currency totals: fTotalValueU on
                    // the subtotal row and fAllTotalValueU on the grand-total row; a zero total
                    // prints blank. {0:N} groups digits with two decimals in the current culture,
                    // so 12345.6 gives "12,345.60" under en-US.
                    if(m_bIsDraw) {
                        if(i == iCount - 2) {
                            if(fTotalValueU != 0) {
                                xrTableCell2.Text = String.Format("{0:N}", fTotalValueU);
                            } else {
                                xrTableCell2.Text = "";
                            }
                        } else if(i == iCount - 1) {
                            if(fAllTotalValueU != 0) {
                                xrTableCell2.Text = String.Format("{0:N}", fAllTotalValueU);
                            } else {
                                xrTableCell2.Text = "";
                            }
                        }
                    } else {
                        if(i == iCount - 1) {
                            if(fTotalValueU != 0) {
                                xrTableCell2.Text = String.Format("{0:N}", fTotalValueU);
                            } else {
                                xrTableCell2.Text = "";
                            }
                        }
                    }
                    // The last column has no right border, and it gets a bottom border everywhere
                    // except in the bottom slot.
                    XRTableCell xrTableCell43 = new XRTableCell();
                    xrTableCell43.Size = new Size(101, 25);
                    if(i != iCount - 1) {
                        xrTableCell43.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
                    }
                    // Same placement as the foreign column, but using fTotalValue and
                    // fAllTotalValue.
                    if(m_bIsDraw) {
                        if(i == iCount - 2) {
                            if(fTotalValue != 0) {
                                xrTableCell43.Text = String.Format("{0:N}", fTotalValue);
                            } else {
                                xrTableCell43.Text = "";
                            }
                        } else if(i == iCount - 1) {
                            if(fAllTotalValue != 0) {
                                xrTableCell43.Text = String.Format("{0:N}", fAllTotalValue);
                            } else {
                                xrTableCell43.Text = "";
                            }
                        }
                    } else {
                        if(i == iCount - 1) {
                            if(fTotalValue != 0) {
                                xrTableCell43.Text = String.Format("{0:N}", fTotalValue);
                            } else {
                                xrTableCell43.Text = "";
                            }
                        }
                    }
                    // Nine cells whose widths are 40, 221, 181, 107, 100, 100, 99, 98 and 101,
                    // adding up to 1047 like the detail row.
                    XRTableRow tableRow = new XRTableRow();
                    tableRow.Size = new Size(1047, 25);
                    tableRow.Cells.Add(xrTableCell20);
                    tableRow.Cells.Add(xrTableCell21);
                    tableRow.Cells.Add(xrTableCell22);
                    tableRow.Cells.Add(xrTableCell23);
                    tableRow.Cells.Add(xrTableCell29);
                    tableRow.Cells.Add(xrTableCell4);
                    tableRow.Cells.Add(xrTableCell32);
                    tableRow.Cells.Add(xrTableCell2);
                    tableRow.Cells.Add(xrTableCell43);
                    tableEmpty.Rows.Add(tableRow);
                } else {
                    // Blank filler rows use full right and bottom borders, except the last cell,
                    // which has only a bottom border.
                    XRTableCell xrTableCell20 = new XRTableCell();
                    xrTableCell20.Size = new Size(40, 25);
                    xrTableCell20.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
                    XRTableCell xrTableCell21 = new XRTableCell();
                    xrTableCell21.Size = new Size(221, 25);
                    xrTableCell21.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
                    xrTableCell21.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    if(m_bIsDraw) {
                        if(i == iCount - 2) {
                            xrTableCell21.Text = strEmNoName + "小计";
                        } else if(i == iCount - 1) {
                            xrTableCell21.Text = "总计";
                        }
                    } else {
                        if(i == iCount - 1) {
                            xrTableCell21.Text = strEmNoName + "小计";
                        }
                    }
                    XRTableCell xrTableCell22 = new XRTableCell();
                    xrTableCell22.Size = new Size(181, 25);
                    xrTableCell22.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
                    XRTableCell xrTableCell23 = new XRTableCell();
                    xrTableCell23.Size = new Size(107, 25);
                    xrTableCell23.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
                    XRTableCell xrTableCell29 = new XRTableCell();
                    xrTableCell29.Size = new Size(100, 25);
                    xrTableCell29.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
                    XRTableCell xrTableCell4 = new XRTableCell();
                    xrTableCell4.Size = new Size(100, 25);
                    xrTableCell4.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
                    XRTableCell xrTableCell32 = new XRTableCell();
                    xrTableCell32.Size = new Size(99, 25);
                    xrTableCell32.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
                    XRTableCell xrTableCell2 = new XRTableCell();
                    xrTableCell2.Size = new Size(98, 25);
                    xrTableCell2.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
                    xrTableCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                    XRTableCell xrTableCell43 = new XRTableCell();
                    xrTableCell43.Size = new Size(101, 25);
                    xrTableCell43.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
                    XRTableRow tableRow = new XRTableRow();
                    tableRow.Size = new Size(1047, 25);
                    tableRow.Cells.Add(xrTableCell20);
                    tableRow.Cells.Add(xrTableCell21);
                    tableRow.Cells.Add(xrTableCell22);
                    tableRow.Cells.Add(xrTableCell23);
                    tableRow.Cells.Add(xrTableCell29);
                    tableRow.Cells.Add(xrTableCell4);
                    tableRow.Cells.Add(xrTableCell32);
                    tableRow.Cells.Add(xrTableCell2);
                    tableRow.Cells.Add(xrTableCell43);
                    tableEmpty.Rows.Add(tableRow);
                }
            }
            // The filler table is added to the band passed in by the event, so it prints in the
            // space left below the last detail row.
            e.Band.Controls.Add(tableEmpty);
        }

        //报表页数调整
        private void xrpiPage_PrintOnPage(object sender, DevExpress.XtraReports.UI.PrintOnPageEventArgs e) {
            // The first call within a sub-report adds that sub-report's total page count.
            // iPageCount then holds the pages of this sub-report and all earlier ones.
            if(bIsFirst) {
                iPageCount += e.PageCount;
                bIsFirst = false;
            }
            // Continuous numbering is index + 1 + pages before this sub-report. Example: a first
            // sub-report of 3 pages sets iPageCount to 3 and shows 1 to 3; a second one of 2 pages
            // raises it to 5, and its first page shows 0+1+5−2 = 4.
            if(m_bIsMultPage) {
                xrpiPage.Format = "第" + (e.PageIndex + 1 + iPageCount - e.PageCount).ToString() + "页";
            } else {
                // A single-page sheet reads "第全页"; other sheets read "第N页" with N = PageIndex + 1.
                xrpiPage.Format = "第" + (e.PageCount == 1 ? "全" : (e.PageIndex + 1).ToString()) + "页";
            }
        }

        private void XRepTable4B_DataSourceRowChanged(object sender, DevExpress.XtraReports.UI.DataSourceRowEventArgs e) {
            // CurrentRow is zero-based, so row 0 shows "1". Rows at or past iRealCount show no
            // number.
            if(e.CurrentRow < iRealCount) {
                xrtcFIndex.Text = (e.CurrentRow + 1).ToString();
            } else {
                xrtcFIndex.Text = "";
            }
        }
        //金额数值--处理
        private void xrtMain_BeforePrint(object sender,System.Drawing.Printing.PrintEventArgs e)
        {
            if (xrtcFAmount.Text == "0")
            {
                xrtcFAmount.Text = "";
            }
            else if (xrtcFAmount.Text != "")
            {
                xrtcFAmount.Text = String.Format("{0:N}", Convert.ToDouble(xrtcFAmount.Text));
            }

            if (xrtcFPrice.Text == "0")
            {
                xrtcFPrice.Text = "";
            }
            else if (xrtcFPrice.Text != "")
            {
                xrtcFPrice.Text = String.Format("{0:N}", Convert.ToDouble(xrtcFPrice.Text));
            }

            if (xrtcSPriceU.Text == "0")
            {
                xrtcSPriceU.Text = "";
            }
            else if (xrtcSPriceU.Text != "")
            {
                xrtcSPriceU.Text = String.Format("{0:N}", Convert.ToDouble(xrtcSPriceU.Text));
            }

            // Total cells may be parenthesised for uncounted items; in that case the inner number
            // is formatted and the parentheses are put back.
            if (xrtcFTotalPrice.Text == "0")
            {
                xrtcFTotalPrice.Text = "";
            }
            else if (xrtcFTotalPrice.Text != "")
            {
                if (!xrtcFTotalPrice.Text.Contains("("))
                {
                    xrtcFTotalPrice.Text = String.Format("{0:N}", Convert.ToDouble(xrtcFTotalPrice.Text));
                }
                else
                {
                    // Substring drops the first character and takes Trim().Length − 2 characters,
                    // so "(1500)" gives "1500" and then "(1,500.00)".
                    string strTemp = xrtcFTotalPrice.Text.Substring(1, xrtcFTotalPrice.Text.Trim().Length - 2);
                    xrtcFTotalPrice.Text = "(" + String.Format("{0:N}", Convert.ToDouble(strTemp))+")";
                }
            }

            // The foreign-currency total gets the same handling as the converted total above.
            if (xrtcFTotalPriceU.Text == "0")
            {
                xrtcFTotalPriceU.Text = "";
            }
            else if (xrtcFTotalPriceU.Text != "")
            {
                if (!xrtcFTotalPriceU.Text.Contains("("))
                {

                    xrtcFTotalPriceU.Text = String.Format("{0:N}", Convert.ToDouble(xrtcFTotalPriceU.Text));
                }
                else
                {
                    string strTemp = xrtcFTotalPriceU.Text.Substring(1, xrtcFTotalPriceU.Text.Trim().Length - 2);
                    xrtcFTotalPriceU.Text = "(" + String.Format("{0:N}", Convert.ToDouble(strTemp)) + ")";
                }
            }

        }

    }
}
