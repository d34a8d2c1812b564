/*
 * Builds landscape A4 DevExpress reports of instrument-usage fee rows (表三丙) for a budget entity.
 * NewReport renders one XRepTable3C for each EntityProjManDayNo and merges all their pages into
 * one XtraReport. Each entry is first flattened into a DataTable in which long names wrap onto
 * extra rows. NewReportXls renders a single entry bound directly to its entities. Settings for
 * each entry reach the event handlers through static fields, so they must be set before
 * CreateDocument runs: FillEmptySpace draws filler rows and totals, PrintOnPage numbers pages
 * across merged reports, and BeforePrint formats numeric cells. That state is shared by every
 * instance of the class.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;

using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

using ElnoTro.TBBase;
using ElnoTro.PublicFunctions;


namespace ElnoTro.TBCommonControl
{
	public class XRepTable3C    : XtraReport
	{
        /// <summary>
        /// Running total of pages rendered so far by the reports merged in NewReport. Each report
        /// adds its own page count once in xrpiPage_PrintOnPage, and both builders reset it to 0.
        /// </summary>
        private static int iPageCount = 0;
        /// <summary>
        /// Gate that lets xrpiPage_PrintOnPage add a report's page count to iPageCount only on its
        /// first call. It is set back to true after each CreateDocument in NewReport and at the
        /// start of NewReportXls.
        /// </summary>
        private static bool bIsFirst = true;
        /// <summary>
        /// Count of non-deleted data rows, set by NewReportXls. XRepTable3C_DataSourceRowChanged
        /// numbers rows below this count and blanks the rest.
        /// </summary>
        private  static int iRealCount = 0;
        /// <summary>
        /// Filler row count, computed in XRepTable3C_FillEmptySpace as the band height divided by
        /// the 25-unit row height.
        /// </summary>
        private  static int iCount = 0;
        /// <summary>
        /// True when NewReport has more than one entry. It switches xrpiPage_PrintOnPage to
        /// numbering that runs on across the merged reports.
        /// </summary>
        private static Boolean m_bIsMultPage = false;
        /// <summary>
        /// True only while NewReport renders its last entry. It tells FillEmptySpace to put a
        /// grand-total row under the page subtotal.
        /// </summary>
        private static Boolean m_bIsDraw = false;

        /// <summary>
        /// EqPriceT2 of the entry being rendered, printed on its subtotal row.
        /// </summary>
        private static double _dEq2 = 0;
        /// <summary>
        /// Sum of EqPriceT2 over the entries NewReport has reached so far. It is printed on the
        /// grand-total row of the last entry.
        /// </summary>
        private static double _dEq2T = 0;

        /// <summary>
        /// Rep3Name of the current entry, or empty for the default page name. It is prefixed to the
        /// subtotal label in FillEmptySpace.
        /// </summary>
        private static string strPageName = "";

		private IContainer components;
		private DevExpress.XtraReports.UI.DetailBand Detail;
		private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
		private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
		private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrtcTitle;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrtcProjectName;
        private DevExpress.XtraReports.UI.XRTableCell xrtcBuilderName;
        private DevExpress.XtraReports.UI.XRTableCell xrtcReportNo;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRPageInfo xrpiPage;
        private DevExpress.XtraReports.UI.XRCrossBandBox xrCrossBandBox1;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell19;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell20;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell21;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell22;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell23;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTable xrTable3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell13;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell15;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell16;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell17;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell18;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell24;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell25;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell26;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell27;
        /// <summary>
        /// Bound detail table. The filler table built in FillEmptySpace repeats its ten column
        /// widths so the blank rows line up with it.
        /// </summary>
        private XRTable xrtMain;
        private XRTableRow xrtrDetail;
        private XRTableCell xrtcIndex;
        private XRTableCell xrtcRationID;
        private XRTableCell xrtcProjName;
        private XRTableCell xrtcMetricUnit;
        private XRTableCell xrtcAmount;
        private XRTableCell xrtcEmName;
        private XRTableCell xrtcEqNo;
        private XRTableCell xrtcEqPrice;
        private XRTableCell xrtcEqNoT;
        private XRTableCell xrtcEqPriceT;
        private XRTable xrTable5;
        private XRTableRow xrTableRow9;
        private XRTableCell xrtcDirectorN;
        private XRTableCell xrtcAuditingN;
        private XRTableCell xrtcPWriterName;
        private XRTableCell xrtcEndDate;
        private XRTableRow xrTableRow10;
        private XRTableCell xrtcNoName;
        private XRTableRow xrTableRow11;
        private XRTableCell xrtcBPojName;


		public XRepTable3C()
		{
			// Builds the bands and wires the FillEmptySpace, DataSourceRowChanged, PrintOnPage and
			// BeforePrint handlers that the static fields feed.
			InitializeComponent();
		}


        /// <summary>
        /// Renders one sub-report per EntityProjManDayNo and appends its pages, in list order, to a
        /// new XtraReport. Returns false and leaves p_xrNew null when the budget or its
        /// ProjManDayNos list is null. An empty list returns true with a report holding no pages.
        /// </summary>
        public static bool NewReport(EntityBudget p_entBudget, out XtraReport p_xrNew)
        {
            p_xrNew = null;

            // Page numbering restarts at 1 for each combined report.
            iPageCount = 0;

            if (p_entBudget == null)
            {
                return false;
            }
            if (p_entBudget.ProjManDayNos == null)
            {
                return false;
            }

            // The grand total restarts here. Each entry's value is added before that entry is
            // rendered, so by the last entry it holds the sum of all entries.
            _dEq2T = 0;

            p_xrNew = new XtraReport();

            // Position of the current entry, used by the padding rule to recognise the last one.
            int iIndex = 0;

            m_bIsMultPage = false;
            // More than one entry switches page numbering to run on across entries; a single entry
            // keeps plain numbering.
            if (p_entBudget.ProjManDayNos.Count > 1)
            {
                m_bIsMultPage = true;
            }

            foreach (EntityProjManDayNo entProjDayNo in p_entBudget.ProjManDayNos)
            {
                XRepTable3C xrNew = new XRepTable3C();
                // The literal default page name gives an empty sub-title and no prefix on the
                // subtotal label.
                if (entProjDayNo.Rep3Name == "默认页")
                {
                    xrNew.xrtcNoName.Text = "";
                    strPageName = "";
                }
                else
                {
                    xrNew.xrtcNoName.Text = entProjDayNo.Rep3Name;
                    strPageName = entProjDayNo.Rep3Name;
                }



                //表头
                xrNew.xrtcTitle.Text = "建筑安装工程仪器仪表使用费" + GlobalConstant.GlobalBuildPhases[p_entBudget.Phase] + "表(表三)丙";
                xrNew.xrtcBPojName.Text = "建设项目名称:" + p_entBudget.ProjectName;
                xrNew.xrtcProjectName.Text = "单项工程名称:" + p_entBudget.BudgetName;
                xrNew.xrtcBuilderName.Text = "建设单位名称:" + p_entBudget.BuilderName;
                // The table number is the budget number with a -B3C suffix.
                xrNew.xrtcReportNo.Text = "表格编号:" + p_entBudget.BudgetNo+"-B3C";

                //表尾
                xrNew.xrtcDirectorN.Text = "设计负责人:" + p_entBudget.DirectorN;
                xrNew.xrtcAuditingN.Text = "审核:" + p_entBudget.AuditingN;
                xrNew.xrtcPWriterName.Text = "编制:" + p_entBudget.PWriterName;
                // Only the year and month of EndDate are printed, as plain integers without zero
                // padding.
                xrNew.xrtcEndDate.Text = "编制日期:" + p_entBudget.EndDate.Year + "年" + p_entBudget.EndDate.Month + "月";




                ArrayList lsEqFeeSums = new ArrayList();
                // Items are read back by index below and cast to EntityEqFeeSum2.
                lsEqFeeSums.AddRange(entProjDayNo.ProjEq2FeeSums);

                Boolean bIsMoreLine = false;
                DataTable dt = null;

                DataRow ndRow;
                // Rows are filled by the column names "1" to "10" and later bound by indices 0 to
                // 9. The table returned by CreateDataTable must therefore hold those ten columns
                // in that order.
                PublicFunctions.PublicFunctions.CreateDataTable(10, out dt);

                // Entry number, advanced only on the first row of each non-deleted entry.
                // Continuation rows and deleted entries get no number.
                int iNo = 0;
                for (int i = 0; i < lsEqFeeSums.Count; i++)
                {
                    EntityEqFeeSum2 entSum = lsEqFeeSums[i] as EntityEqFeeSum2;
                    // Deleted entries produce no rows and take no number.
                    if (entSum.State != ENUM_ENTITY_STATE.DELETED)
                    {
                        string[] strNameTemp1 = null;
                        string[] strNameTemp2 = null;

                        // Project names are cut into pieces of at most 44 bytes and instrument
                        // names into 28-byte pieces, as measured by CutStringByByte. Each piece
                        // becomes one printed row.
                        PublicFunctions.PublicFunctions.CutStringByByte(entSum.ProjName, 44, out strNameTemp1);
                        PublicFunctions.PublicFunctions.CutStringByByte(entSum.EmName, 28, out strNameTemp2);


                        string[] strLongName;
                        // The name that yields more pieces sets the entry's row count; on a tie
                        // the instrument pieces are used. E.g. 3 project pieces and 2 instrument
                        // pieces give 3 rows with bIsMoreLine true, and the third row has no
                        // instrument text.
                        if (strNameTemp1.Length > strNameTemp2.Length)
                        {
                            strLongName = new string[strNameTemp1.Length];
                            strNameTemp1.CopyTo(strLongName, 0);
                            bIsMoreLine = true;
                        }
                        else
                        {
                            strLongName = new string[strNameTemp2.Length];
                            strNameTemp2.CopyTo(strLongName, 0);
                            bIsMoreLine = false;
                        }


                        for (int j = 0; j < strLongName.Length; j++)
                        {
                            ndRow = dt.NewRow();

                            // Only the first row carries the number, ration number, unit, amount
                            // and fee values. Continuation rows hold only name pieces and leave
                            // the other columns null.
                            if (j == 0)
                            {
                                ndRow["1"] = (++iNo);
                                ndRow["2"] = entSum.RationNo;
                                if (bIsMoreLine)
                                {
                                    ndRow["3"] = strLongName[j];
                                    // The shorter name array is checked against j, so it runs out
                                    // without reading past its end.
                                    if (strNameTemp2.Length > j)
                                    {
                                        ndRow["6"] = strNameTemp2[j];
                                    }
                                }
                                else
                                {

                                    // Here the instrument name is the longer one, so the project
                                    // pieces are the ones that may run out.
                                    if (strNameTemp1.Length > j)
                                    {
                                        ndRow["3"] = strNameTemp1[j];
                                    }
                                    ndRow["6"] = strLongName[j];
                                }

                                ndRow["4"] = entSum.MetricUnit;
                                ndRow["5"] = entSum.Amout;
                                ndRow["7"] = entSum.EqNo;
                                ndRow["8"] = entSum.EqPrice;
                                ndRow["9"] = entSum.EqNoT;
                                ndRow["10"] = entSum.EqPriceT;

                                dt.Rows.Add(ndRow);
                            }
                            else
                            {
                                // Continuation rows place the name pieces with the same rule as
                                // the first row.
                                if (bIsMoreLine)
                                {
                                    ndRow["3"] = strLongName[j];
                                    if (strNameTemp2.Length > j)
                                    {
                                        ndRow["6"] = strNameTemp2[j];
                                    }
                                }
                                else
                                {

                                    if (strNameTemp1.Length > j)
                                    {
                                        ndRow["3"] = strNameTemp1[j];
                                    }
                                    ndRow["6"] = strLongName[j];
                                }
                                dt.Rows.Add(ndRow);
                            }
                        }
                    }
                }


                // Appends empty rows while the count is a multiple of 21, or, for the last entry
                // only, one short of a multiple. E.g. 0 rows become 1 and 21 become 22. On the
                // last entry 20 rows become 21 and then 22. On any other entry 20 rows stay 20.
                while (dt.Rows.Count % 21 == 0 || (dt.Rows.Count % 21 == 20 && iIndex == p_entBudget.ProjManDayNos.Count - 1))
                {
                    ndRow = dt.NewRow();
                    dt.Rows.Add(ndRow);
                }

                //绑定数据
                xrNew.DataSource = dt;
                // Each detail cell is bound to the column at the same position, so xrtcIndex shows
                // the entry number written into column "1".
                xrNew.xrtcIndex.DataBindings.Add("Text", dt, dt.Columns[0].ColumnName);
                xrNew.xrtcRationID.DataBindings.Add("Text", dt, dt.Columns[1].ColumnName);
                xrNew.xrtcProjName.DataBindings.Add("Text", dt, dt.Columns[2].ColumnName);
                xrNew.xrtcMetricUnit.DataBindings.Add("Text", dt, dt.Columns[3].ColumnName);
                xrNew.xrtcAmount.DataBindings.Add("Text", dt, dt.Columns[4].ColumnName);
                xrNew.xrtcEmName.DataBindings.Add("Text", dt, dt.Columns[5].ColumnName);
                xrNew.xrtcEqNo.DataBindings.Add("Text", dt, dt.Columns[6].ColumnName);
                xrNew.xrtcEqPrice.DataBindings.Add("Text", dt, dt.Columns[7].ColumnName);
                xrNew.xrtcEqNoT.DataBindings.Add("Text", dt, dt.Columns[8].ColumnName);
                xrNew.xrtcEqPriceT.DataBindings.Add("Text", dt, dt.Columns[9].ColumnName);

               
                // These statics must be set before CreateDocument, because FillEmptySpace reads
                // them while this entry renders.
                _dEq2 = entProjDayNo.EqPriceT2;

                _dEq2T = _dEq2T + _dEq2;

                // Only the entry found in the last list position turns on the grand-total row.
                if (p_entBudget.ProjManDayNos.IndexOf(entProjDayNo) == (p_entBudget.ProjManDayNos.Count - 1))
                {
                    m_bIsDraw = true;
                }
                else
                {
                    m_bIsDraw = false;
                }



                // Rendering fires the page-number, filler and formatting handlers. The resulting
                // pages are then appended to the combined report.
                xrNew.CreateDocument();
                p_xrNew.Pages.AddRange(xrNew.Pages);

                // Re-arms the page-count gate so the next entry's report adds its own page count
                // to iPageCount on its first page number.
                bIsFirst = true;

                iIndex++;
            }

            return true;
        }


        /// <summary>
        /// Builds and renders a report for the single entry p_ProjDayNo. Its non-deleted
        /// EntityEqFeeSum2 objects are bound by property name rather than flattened, so names are
        /// not split across rows and no padding rows are added. Returns false and leaves p_xrNew
        /// null if either argument is null.
        /// </summary>
        public static bool NewReportXls(EntityBudget p_entBudget, EntityProjManDayNo p_ProjDayNo, out XRepTable3C p_xrNew)
        {
            p_xrNew = null;

            // Resetting the shared state gives plain per-report page numbering, whatever an
            // earlier NewReport call left behind.
            iPageCount = 0;
            bIsFirst = true;
            m_bIsMultPage = false;

            if (p_entBudget == null)
            {
                return false;
            }

            if (p_ProjDayNo == null)
            {
                return false;
            }

            XRepTable3C xrNew = new XRepTable3C();
            if (p_ProjDayNo.Rep3Name == "默认页")
            {
                xrNew.xrtcNoName.Text = "";
                strPageName = "";
            }
            else
            {
                xrNew.xrtcNoName.Text = p_ProjDayNo.Rep3Name;
                strPageName = p_ProjDayNo.Rep3Name;
            }
            // Only the subtotal row is drawn, carrying this entry's EqPriceT2.
            m_bIsDraw = false;
            _dEq2 = p_ProjDayNo.EqPriceT2;



            //表头
            xrNew.xrtcTitle.Text = "建筑安装工程仪器仪表使用费" + GlobalConstant.GlobalBuildPhases[p_entBudget.Phase] + "表(表三)丙";
            xrNew.xrtcBPojName.Text = "建设项目名称:" + p_entBudget.ProjectName;
            xrNew.xrtcProjectName.Text = "工程名称:" + p_entBudget.BudgetName;
            xrNew.xrtcBuilderName.Text = "建设单位名称:" + p_entBudget.BuilderName;
            xrNew.xrtcReportNo.Text = "表格编号:" + p_entBudget.BudgetNo + "-B3C";

            //表尾
            xrNew.xrtcDirectorN.Text = "设计负责人:" + p_entBudget.DirectorN;
            xrNew.xrtcAuditingN.Text = "审核:" + p_entBudget.AuditingN;
            xrNew.xrtcPWriterName.Text = "编制:" + p_entBudget.PWriterName;
            xrNew.xrtcEndDate.Text = "编制日期:" + p_entBudget.EndDate.Year + "年" + p_entBudget.EndDate.Month + "月";

            ArrayList lsEqFeeSums = new ArrayList();
            // Keeps only entries that are not DELETED. The foreach casts every item to
            // EntityEqFeeSum2.
            foreach (EntityEqFeeSum2 entSum in p_ProjDayNo.ProjEq2FeeSums)
            {
                if (entSum.State != ENUM_ENTITY_STATE.DELETED)
                {
                    lsEqFeeSums.Add(entSum);
                }
            }

            // xrtcIndex is not bound in this path. DataSourceRowChanged numbers rows from this
            // count instead.
            iRealCount = 0;
            iRealCount = lsEqFeeSums.Count;
            iCount = 0;

            
            xrNew.DataSource = lsEqFeeSums;

            // Binding uses property names, so renaming a property on EntityEqFeeSum2 would leave
            // its column empty.
            xrNew.xrtcRationID.DataBindings.Add("Text", lsEqFeeSums, "RationNo");
            xrNew.xrtcProjName.DataBindings.Add("Text", lsEqFeeSums, "ProjName");
            xrNew.xrtcMetricUnit.DataBindings.Add("Text", lsEqFeeSums, "MetricUnit");
            xrNew.xrtcAmount.DataBindings.Add("Text", lsEqFeeSums, "Amout");
            xrNew.xrtcEmName.DataBindings.Add("Text", lsEqFeeSums, "EmName");
            xrNew.xrtcEqNo.DataBindings.Add("Text", lsEqFeeSums, "EqNo");
            xrNew.xrtcEqPrice.DataBindings.Add("Text", lsEqFeeSums, "EqPrice");
            xrNew.xrtcEqNoT.DataBindings.Add("Text", lsEqFeeSums, "EqNoT");
            xrNew.xrtcEqPriceT.DataBindings.Add("Text", lsEqFeeSums, "EqPriceT");

            // The report is returned already rendered rather than merged into another report.
            xrNew.CreateDocument();
            p_xrNew = xrNew;
      
            return true;

        }




        /// <summary>
        /// 补充空白行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void XRepTable3C_FillEmptySpace(object sender, BandEventArgs e)
        {
            //创建新表格
            iCount = e.Band.Height / 25;
            // Fills the space left on a page with blank 25-unit rows that use the detail column
            // widths 40, 75, 290, 70, 70, 195, 58, 59, 90 and 100, totalling 1047. Integer
            // division drops any partial row: a 130-unit gap gives 5 rows, and so does 140.
            XRTable newTable = new XRTable();
            newTable.Size = new Size(1047, e.Band.Height);
            newTable.Location = new Point(2, 0);
            newTable.BorderWidth = 1;
            // Only the outer bottom edge is drawn on the table; each cell draws its own right and
            // bottom borders.
            newTable.Borders = BorderSide.Bottom;

            for (int i = 0; i < iCount; i++)
            {
                //行格式
                XRTableRow ntable2Row;


                // The total lines live in the last one or two filler rows. With iCount 0 nothing
                // is drawn, and with iCount 1 only the bottom row can carry a label.
                if (i == iCount - 1 || i == iCount - 2)
                {
                    //列格式
                    XRTableCell ntable2Cell1 = new XRTableCell();
                    ntable2Cell1.Size = new Size(40, 25);
                    ntable2Cell1.Borders = BorderSide.Right | BorderSide.Bottom;


                    XRTableCell ntable2Cell2 = new XRTableCell();
                    ntable2Cell2.Size = new Size(75, 25);
                    ntable2Cell2.Borders = BorderSide.Right | BorderSide.Bottom;
                    ntable2Cell2.TextAlignment = TextAlignment.MiddleCenter;

                    XRTableCell ntable2Cell3 = new XRTableCell();
                    ntable2Cell3.Size = new Size(290, 25);
                    ntable2Cell3.Borders = BorderSide.Right | BorderSide.Bottom;
                    // With m_bIsDraw the page subtotal goes on the second-to-last row and 总计 on
                    // the last. Otherwise the subtotal label is on the last row and the row above
                    // stays blank.
                    if (m_bIsDraw)
                    {
                        if (i == iCount - 1)
                        {
                            ntable2Cell3.Text = "总计";
                        }
                        if (i == iCount - 2)
                        {
                            ntable2Cell3.Text = strPageName + "合计";
                        }
                    }
                    else
                    {
                        if (i == iCount - 1)
                        {
                            ntable2Cell3.Text = strPageName + "合计";
                        }
                    }
                    ntable2Cell3.TextAlignment = TextAlignment.BottomCenter;

                    XRTableCell ntable2Cell4 = new XRTableCell();
                    ntable2Cell4.Size = new Size(70, 25);
                    ntable2Cell4.Borders = BorderSide.Right | BorderSide.Bottom;

                    XRTableCell ntable2Cell5 = new XRTableCell();
                    ntable2Cell5.Size = new Size(70, 25);
                    ntable2Cell5.Borders = BorderSide.Right | BorderSide.Bottom;

                    XRTableCell ntable2Cell6 = new XRTableCell();
                    ntable2Cell6.Size = new Size(195, 25);
                    ntable2Cell6.Borders = BorderSide.Right | BorderSide.Bottom;

                    XRTableCell ntable2Cell7 = new XRTableCell();
                    ntable2Cell7.Size = new Size(58, 25);
                    ntable2Cell7.Borders = BorderSide.Right | BorderSide.Bottom;


                    XRTableCell ntable2Cell8 = new XRTableCell();
                    ntable2Cell8.Size = new Size(59, 25);
                    ntable2Cell8.Borders = BorderSide.Right | BorderSide.Bottom;

                    XRTableCell ntable2Cell9 = new XRTableCell();
                    ntable2Cell9.Size = new Size(90, 25);
                    ntable2Cell9.Borders = BorderSide.Right | BorderSide.Bottom;

                    XRTableCell ntable2Cell10 = new XRTableCell();
                    ntable2Cell10.Size = new Size(100, 25);
                    ntable2Cell10.Borders = BorderSide.Bottom;
                    ntable2Cell10.TextAlignment = TextAlignment.BottomCenter;

                    // The value column follows the same choice of rows as the label. A zero total
                    // prints blank, and other values use "{0:N}", e.g. 1234.5 becomes 1,234.50
                    // under a culture with comma grouping and two decimals.
                    if (m_bIsDraw)
                    {
                        if (i == iCount - 1)
                        {
                            if (_dEq2T == 0)
                            {
                                ntable2Cell10.Text = "";
                            }
                            else
                            {
                                ntable2Cell10.Text = string.Format("{0:N}", _dEq2T);
                            }

                        }
                        if (i == iCount - 2)
                        {
                            if (_dEq2 == 0)
                            {
                                ntable2Cell10.Text = "";
                            }
                            else
                            {
                                ntable2Cell10.Text = string.Format("{0:N}", _dEq2);
                            }

                        }
                    }
                    else
                    {
                        if (i == iCount - 1)
                        {
                            if (_dEq2 == 0)
                            {
                                ntable2Cell10.Text = "";
                            }
                            else
                            {
                                ntable2Cell10.Text = string.Format("{0:N}", _dEq2);
                            }
                        }
                    }

                    // Each row is sized to the full table width, and its cells are added in column
                    // order so they stack left to right.
                    ntable2Row = new XRTableRow();
                    ntable2Row.Size = new Size(1047, 25);
                    ntable2Row.Cells.Add(ntable2Cell1);
                    ntable2Row.Cells.Add(ntable2Cell2);
                    ntable2Row.Cells.Add(ntable2Cell3);
                    ntable2Row.Cells.Add(ntable2Cell4);
                    ntable2Row.Cells.Add(ntable2Cell5);
                    ntable2Row.Cells.Add(ntable2Cell6);
                    ntable2Row.Cells.Add(ntable2Cell7);
                    ntable2Row.Cells.Add(ntable2Cell8);
                    ntable2Row.Cells.Add(ntable2Cell9);
                    ntable2Row.Cells.Add(ntable2Cell10);
                    newTable.Rows.Add(ntable2Row);
                }
                else
                {
                    //列格式
                    XRTableCell ntable2Cell1 = new XRTableCell();
                    // Plain filler rows have the same widths and borders but carry no text.
                    ntable2Cell1.Size = new Size(40, 25);
                    ntable2Cell1.Borders = BorderSide.Right | BorderSide.Bottom;


                    XRTableCell ntable2Cell2 = new XRTableCell();
                    ntable2Cell2.Size = new Size(75, 25);
                    ntable2Cell2.Borders = BorderSide.Right | BorderSide.Bottom;

                    XRTableCell ntable2Cell3 = new XRTableCell();
                    ntable2Cell3.Size = new Size(290, 25);
                    ntable2Cell3.Borders = BorderSide.Right | BorderSide.Bottom;


                    XRTableCell ntable2Cell4 = new XRTableCell();
                    ntable2Cell4.Size = new Size(70, 25);
                    ntable2Cell4.Borders = BorderSide.Right | BorderSide.Bottom;

                    XRTableCell ntable2Cell5 = new XRTableCell();
                    ntable2Cell5.Size = new Size(70, 25);
                    ntable2Cell5.Borders = BorderSide.Right | BorderSide.Bottom;

                    XRTableCell ntable2Cell6 = new XRTableCell();
                    ntable2Cell6.Size = new Size(195, 25);
                    ntable2Cell6.Borders = BorderSide.Right | BorderSide.Bottom;

                    XRTableCell ntable2Cell7 = new XRTableCell();
                    ntable2Cell7.Size = new Size(58, 25);
                    ntable2Cell7.Borders = BorderSide.Right | BorderSide.Bottom;


                    XRTableCell ntable2Cell8 = new XRTableCell();
                    ntable2Cell8.Size = new Size(59, 25);
                    ntable2Cell8.Borders = BorderSide.Right | BorderSide.Bottom;

                    XRTableCell ntable2Cell9 = new XRTableCell();
                    ntable2Cell9.Size = new Size(90, 25);
                    ntable2Cell9.Borders = BorderSide.Right | BorderSide.Bottom;

                    XRTableCell ntable2Cell10 = new XRTableCell();
                    ntable2Cell10.Size = new Size(100, 25);
                    ntable2Cell10.Borders = BorderSide.Bottom;

                    ntable2Row = new XRTableRow();
                    ntable2Row.Size = new Size(1047, 25);
                    ntable2Row.Cells.Add(ntable2Cell1);
                    ntable2Row.Cells.Add(ntable2Cell2);
                    ntable2Row.Cells.Add(ntable2Cell3);
                    ntable2Row.Cells.Add(ntable2Cell4);
                    ntable2Row.Cells.Add(ntable2Cell5);
                    ntable2Row.Cells.Add(ntable2Cell6);
                    ntable2Row.Cells.Add(ntable2Cell7);
                    ntable2Row.Cells.Add(ntable2Cell8);
                    ntable2Row.Cells.Add(ntable2Cell9);
                    ntable2Row.Cells.Add(ntable2Cell10);
                    newTable.Rows.Add(ntable2Row);

                }

            }
            //添加新表格到报表中
            e.Band.Controls.Add(newTable);
        }


        /// <summary>
        /// Sets the page-number format anew for each printed page. For merged reports, the first
        /// call of each report adds its PageCount to iPageCount, so numbering runs on: a 3-page
        /// report followed by a 2-page report gives 1 to 3, then 0+1+5-2 = 4 and 5.
        /// </summary>
        private void xrpiPage_PrintOnPage(object sender, PrintOnPageEventArgs e)
        {

            if (bIsFirst)
            {
                iPageCount = iPageCount + e.PageCount;
                bIsFirst = false;
            }

            if (m_bIsMultPage)
            {
                // PageIndex is zero-based within the current report. Subtracting its PageCount
                // from the running total gives the pages of the earlier reports.
                this.xrpiPage.Format = "第" + (e.PageIndex + 1 + iPageCount - e.PageCount) + "页";
            }
            else
            {
                // A single report prints its own page index, or 全 when it has only one page.
                this.xrpiPage.Format = "第" + (e.PageCount == 1 ? "全" : (e.PageIndex + 1).ToString()) + "页";
            }
      
        }




        #region 此处是在做数据出来后的

        /// <summary>
        /// 数值为零则不显示，否则按数字格式显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xrtMain_BeforePrint(object sender, PrintEventArgs e)
        {
            if (xrtcAmount.Text == "0")
            {
                xrtcAmount.Text = "";
            }
            else
            {
                if (xrtcAmount.Text == "")
                {
                    //首行为空
                }
                else
                {
                    xrtcAmount.Text = string.Format("{0:N}", Convert.ToDouble(xrtcAmount.Text));
                }
            }

            // Quantity column, handled with the same zero, empty and format rule.
            if (xrtcEqNo.Text == "0")
            {
                xrtcEqNo.Text = "";
            }
            else
            {
                if (xrtcEqNo.Text == "")
                {
                    //首行为空
                }
                else
                {
                    xrtcEqNo.Text = string.Format("{0:N}", Convert.ToDouble(xrtcEqNo.Text));
                }
            }

            // Unit price column, handled with the same rule.
            if (xrtcEqPrice.Text == "0")
            {
                xrtcEqPrice.Text = "";
            }
            else
            {
                if (xrtcEqPrice.Text == "")
                {
                    //首行为空
                }
                else
                {
                    xrtcEqPrice.Text = string.Format("{0:N}", Convert.ToDouble(xrtcEqPrice.Text));
                }
            }

            // Total quantity column, handled with the same rule.
            if (xrtcEqNoT.Text == "0")
            {
                xrtcEqNoT.Text = "";
            }
            else
            {
                if (xrtcEqNoT.Text == "")
                {
                    //首行为空
                }
                else
                {
                    xrtcEqNoT.Text = string.Format("{0:N}", Convert.ToDouble(xrtcEqNoT.Text));
                }
            }

            // Total price column, handled with the same rule.
            if (xrtcEqPriceT.Text == "0")
            {
                xrtcEqPriceT.Text = "";
            }
            else
            {
                if (xrtcEqPriceT.Text == "")
                {
                    //首行为空
                }
                else
                {
                    xrtcEqPriceT.Text = string.Format("{0:N}", Convert.ToDouble(xrtcEqPriceT.Text));
                }
            }
            
        }
        #endregion

        /// <summary>
        /// 免数据行号从0开始
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void XRepTable3C_DataSourceRowChanged(object sender, DataSourceRowEventArgs e)
        {
            // CurrentRow is zero-based, so row 0 shows 1. Rows at or after iRealCount show blank.
            if (e.CurrentRow < iRealCount)
            {
                this.xrtcIndex.Text = (e.CurrentRow + 1).ToString();
            }
            else
            {
                this.xrtcIndex.Text = "";
            }


        }


        /// <summary>
        /// 清理使用资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The shown InitializeComponent never assigns components, so this check keeps Dispose
            // from touching a null container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base XtraReport disposal runs whether or not disposing is true.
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
            this.xrtcRationID = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcProjName = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcMetricUnit = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcAmount = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcEmName = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcEqNo = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcEqPrice = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcEqNoT = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtcEqPriceT = new DevExpress.XtraReports.UI.XRTableCell();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcTitle = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow10 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcNoName = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow11 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrtcBPojName = new DevExpress.XtraReports.UI.XRTableCell();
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
            this.xrTable3 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell13 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell15 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell16 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell17 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell18 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow7 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell24 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell25 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell26 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell27 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell19 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell20 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell21 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell22 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell23 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCrossBandBox1 = new DevExpress.XtraReports.UI.XRCrossBandBox();
            ((System.ComponentModel.ISupportInitialize)(this.xrtMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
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
            this.xrtcIndex,
            this.xrtcRationID,
            this.xrtcProjName,
            this.xrtcMetricUnit,
            this.xrtcAmount,
            this.xrtcEmName,
            this.xrtcEqNo,
            this.xrtcEqPrice,
            this.xrtcEqNoT,
            this.xrtcEqPriceT});
            this.xrtrDetail.Name = "xrtrDetail";
            this.xrtrDetail.Size = new System.Drawing.Size(1047, 25);
            // 
            // xrtcIndex
            // 
            this.xrtcIndex.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom ;
            this.xrtcIndex.Location = new System.Drawing.Point(0, 0);
            this.xrtcIndex.Name = "xrtcIndex";
            this.xrtcIndex.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtcIndex.Size = new System.Drawing.Size(40, 25);
            this.xrtcIndex.StylePriority.UseBorders = false;
            this.xrtcIndex.StylePriority.UseTextAlignment = false;
            this.xrtcIndex.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrtcRationID
            // 
            this.xrtcRationID.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrtcRationID.Location = new System.Drawing.Point(40, 0);
            this.xrtcRationID.Name = "xrtcRationID";
            this.xrtcRationID.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtcRationID.Size = new System.Drawing.Size(75, 25);
            this.xrtcRationID.StylePriority.UseBorders = false;
            this.xrtcRationID.StylePriority.UseTextAlignment = false;
            this.xrtcRationID.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrtcProjName
            // 
            this.xrtcProjName.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrtcProjName.Location = new System.Drawing.Point(115, 0);
            this.xrtcProjName.Name = "xrtcProjName";
            this.xrtcProjName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtcProjName.Size = new System.Drawing.Size(290, 25);
            this.xrtcProjName.StylePriority.UseBorders = false;
            // 
            // xrtcMetricUnit
            // 
            this.xrtcMetricUnit.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrtcMetricUnit.Location = new System.Drawing.Point(405, 0);
            this.xrtcMetricUnit.Name = "xrtcMetricUnit";
            this.xrtcMetricUnit.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtcMetricUnit.Size = new System.Drawing.Size(70, 25);
            this.xrtcMetricUnit.StylePriority.UseBorders = false;
            this.xrtcMetricUnit.StylePriority.UseTextAlignment = false;
            this.xrtcMetricUnit.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrtcAmount
            // 
            this.xrtcAmount.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrtcAmount.Location = new System.Drawing.Point(475, 0);
            this.xrtcAmount.Name = "xrtcAmount";
            this.xrtcAmount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtcAmount.Size = new System.Drawing.Size(70, 25);
            this.xrtcAmount.StylePriority.UseBorders = false;
            this.xrtcAmount.StylePriority.UseTextAlignment = false;
            this.xrtcAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrtcEmName
            // 
            this.xrtcEmName.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrtcEmName.Location = new System.Drawing.Point(545, 0);
            this.xrtcEmName.Name = "xrtcEmName";
            this.xrtcEmName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtcEmName.Size = new System.Drawing.Size(195, 25);
            this.xrtcEmName.StylePriority.UseBorders = false;
            // 
            // xrtcEqNo
            // 
            this.xrtcEqNo.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrtcEqNo.Location = new System.Drawing.Point(740, 0);
            this.xrtcEqNo.Name = "xrtcEqNo";
            this.xrtcEqNo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtcEqNo.Size = new System.Drawing.Size(58, 25);
            this.xrtcEqNo.StylePriority.UseBorders = false;
            this.xrtcEqNo.StylePriority.UseTextAlignment = false;
            this.xrtcEqNo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrtcEqPrice
            // 
            this.xrtcEqPrice.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrtcEqPrice.Location = new System.Drawing.Point(798, 0);
            this.xrtcEqPrice.Name = "xrtcEqPrice";
            this.xrtcEqPrice.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtcEqPrice.Size = new System.Drawing.Size(59, 25);
            this.xrtcEqPrice.StylePriority.UseBorders = false;
            this.xrtcEqPrice.StylePriority.UseTextAlignment = false;
            this.xrtcEqPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrtcEqNoT
            // 
            this.xrtcEqNoT.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrtcEqNoT.Location = new System.Drawing.Point(857, 0);
            this.xrtcEqNoT.Name = "xrtcEqNoT";
            this.xrtcEqNoT.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtcEqNoT.Size = new System.Drawing.Size(90, 25);
            this.xrtcEqNoT.StylePriority.UseBorders = false;
            this.xrtcEqNoT.StylePriority.UseTextAlignment = false;
            this.xrtcEqNoT.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrtcEqPriceT
            // 
            this.xrtcEqPriceT.Location = new System.Drawing.Point(947, 0);
            this.xrtcEqPriceT.Name = "xrtcEqPriceT";
            this.xrtcEqPriceT.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtcEqPriceT.Size = new System.Drawing.Size(100, 25);
            this.xrtcEqPriceT.StylePriority.UseTextAlignment = false;
            this.xrtcEqPriceT.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable1});
            this.PageHeader.Height = 108;
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.PageHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTable1
            // 
            this.xrTable1.Location = new System.Drawing.Point(0, 8);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow2,
            this.xrTableRow10,
            this.xrTableRow11,
            this.xrTableRow1});
            this.xrTable1.Size = new System.Drawing.Size(1050, 100);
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
            this.xrtcTitle.StylePriority.UseFont = false;
            this.xrtcTitle.StylePriority.UseTextAlignment = false;
            this.xrtcTitle.Text = "建筑安装工程仪器仪表使用费概算表(表三)丙";
            this.xrtcTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow10
            // 
            this.xrTableRow10.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrtcNoName});
            this.xrTableRow10.Name = "xrTableRow10";
            this.xrTableRow10.Size = new System.Drawing.Size(1050, 20);
            // 
            // xrtcNoName
            // 
            this.xrtcNoName.Location = new System.Drawing.Point(0, 0);
            this.xrtcNoName.Name = "xrtcNoName";
            this.xrtcNoName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtcNoName.Size = new System.Drawing.Size(1050, 20);
            this.xrtcNoName.StylePriority.UseTextAlignment = false;
            this.xrtcNoName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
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
            this.xrtcBPojName.StylePriority.UseTextAlignment = false;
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
            this.xrTableCell5.Size = new System.Drawing.Size(90, 20);
            this.xrTableCell5.Text = "xrTableCell5";
            // 
            // xrpiPage
            // 
            this.xrpiPage.Format = "第{0}页";
            this.xrpiPage.Location = new System.Drawing.Point(15, 0);
            this.xrpiPage.Name = "xrpiPage";
            this.xrpiPage.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrpiPage.PageInfo = DevExpress.XtraPrinting.PageInfo.Number;
            this.xrpiPage.Size = new System.Drawing.Size(67, 20);
            this.xrpiPage.StylePriority.UseTextAlignment = false;
            this.xrpiPage.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrpiPage.PrintOnPage += new DevExpress.XtraReports.UI.PrintOnPageEventHandler(this.xrpiPage_PrintOnPage);
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable5});
            this.PageFooter.Height = 28;
            this.PageFooter.Name = "PageFooter";
            this.PageFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.PageFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTable5
            // 
            this.xrTable5.Location = new System.Drawing.Point(6, 6);
            this.xrTable5.Name = "xrTable5";
            this.xrTable5.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow9});
            this.xrTable5.Size = new System.Drawing.Size(1045, 21);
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
            this.xrTableRow9.Size = new System.Drawing.Size(1045, 21);
            // 
            // xrtcDirectorN
            // 
            this.xrtcDirectorN.Location = new System.Drawing.Point(0, 0);
            this.xrtcDirectorN.Name = "xrtcDirectorN";
            this.xrtcDirectorN.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtcDirectorN.Size = new System.Drawing.Size(328, 21);
            this.xrtcDirectorN.Text = "设计负责人:";
            // 
            // xrtcAuditingN
            // 
            this.xrtcAuditingN.Location = new System.Drawing.Point(328, 0);
            this.xrtcAuditingN.Name = "xrtcAuditingN";
            this.xrtcAuditingN.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtcAuditingN.Size = new System.Drawing.Size(279, 21);
            this.xrtcAuditingN.Text = "审核:";
            // 
            // xrtcPWriterName
            // 
            this.xrtcPWriterName.Location = new System.Drawing.Point(607, 0);
            this.xrtcPWriterName.Name = "xrtcPWriterName";
            this.xrtcPWriterName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtcPWriterName.Size = new System.Drawing.Size(274, 21);
            this.xrtcPWriterName.Text = "编制:";
            // 
            // xrtcEndDate
            // 
            this.xrtcEndDate.Location = new System.Drawing.Point(881, 0);
            this.xrtcEndDate.Name = "xrtcEndDate";
            this.xrtcEndDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrtcEndDate.Size = new System.Drawing.Size(164, 21);
            this.xrtcEndDate.Text = "编制日期:";
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable3,
            this.xrTable2});
            this.GroupHeader1.Height = 86;
            this.GroupHeader1.Name = "GroupHeader1";
            // 
            // xrTable3
            // 
            this.xrTable3.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTable3.Location = new System.Drawing.Point(742, 2);
            this.xrTable3.Name = "xrTable3";
            this.xrTable3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow4,
            this.xrTableRow5,
            this.xrTableRow7});
            this.xrTable3.Size = new System.Drawing.Size(307, 84);
            this.xrTable3.StylePriority.UseBorders = false;
            this.xrTable3.StylePriority.UseTextAlignment = false;
            this.xrTable3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell11,
            this.xrTableCell13});
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Size = new System.Drawing.Size(307, 28);
            // 
            // xrTableCell11
            // 
            this.xrTableCell11.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell11.Location = new System.Drawing.Point(0, 0);
            this.xrTableCell11.Name = "xrTableCell11";
            this.xrTableCell11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell11.Size = new System.Drawing.Size(117, 28);
            this.xrTableCell11.StylePriority.UseBorders = false;
            this.xrTableCell11.Text = "单位定额值";
            // 
            // xrTableCell13
            // 
            this.xrTableCell13.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell13.Location = new System.Drawing.Point(117, 0);
            this.xrTableCell13.Name = "xrTableCell13";
            this.xrTableCell13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell13.Size = new System.Drawing.Size(190, 28);
            this.xrTableCell13.StylePriority.UseBorders = false;
            this.xrTableCell13.Text = "合计值";
            // 
            // xrTableRow5
            // 
            this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell15,
            this.xrTableCell16,
            this.xrTableCell17,
            this.xrTableCell18});
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.Size = new System.Drawing.Size(307, 32);
            // 
            // xrTableCell15
            // 
            this.xrTableCell15.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell15.Location = new System.Drawing.Point(0, 0);
            this.xrTableCell15.Multiline = true;
            this.xrTableCell15.Name = "xrTableCell15";
            this.xrTableCell15.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell15.Size = new System.Drawing.Size(58, 32);
            this.xrTableCell15.StylePriority.UseBorders = false;
            this.xrTableCell15.Text = "数 量\r\n(台班)";
            // 
            // xrTableCell16
            // 
            this.xrTableCell16.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell16.Location = new System.Drawing.Point(58, 0);
            this.xrTableCell16.Multiline = true;
            this.xrTableCell16.Name = "xrTableCell16";
            this.xrTableCell16.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell16.Size = new System.Drawing.Size(59, 32);
            this.xrTableCell16.StylePriority.UseBorders = false;
            this.xrTableCell16.Text = "单 价\r\n(元)";
            // 
            // xrTableCell17
            // 
            this.xrTableCell17.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell17.Location = new System.Drawing.Point(117, 0);
            this.xrTableCell17.Multiline = true;
            this.xrTableCell17.Name = "xrTableCell17";
            this.xrTableCell17.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell17.Size = new System.Drawing.Size(90, 32);
            this.xrTableCell17.StylePriority.UseBorders = false;
            this.xrTableCell17.Text = "数 量\r\n(台班)";
            // 
            // xrTableCell18
            // 
            this.xrTableCell18.Location = new System.Drawing.Point(207, 0);
            this.xrTableCell18.Multiline = true;
            this.xrTableCell18.Name = "xrTableCell18";
            this.xrTableCell18.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell18.Size = new System.Drawing.Size(100, 32);
            this.xrTableCell18.Text = "合 价\r\n(元)";
            // 
            // xrTableRow7
            // 
            this.xrTableRow7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell24,
            this.xrTableCell25,
            this.xrTableCell26,
            this.xrTableCell27});
            this.xrTableRow7.Name = "xrTableRow7";
            this.xrTableRow7.Size = new System.Drawing.Size(307, 24);
            // 
            // xrTableCell24
            // 
            this.xrTableCell24.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell24.Location = new System.Drawing.Point(0, 0);
            this.xrTableCell24.Name = "xrTableCell24";
            this.xrTableCell24.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell24.Size = new System.Drawing.Size(58, 24);
            this.xrTableCell24.StylePriority.UseBorders = false;
            this.xrTableCell24.Text = "Ⅶ";
            // 
            // xrTableCell25
            // 
            this.xrTableCell25.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell25.Location = new System.Drawing.Point(58, 0);
            this.xrTableCell25.Name = "xrTableCell25";
            this.xrTableCell25.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell25.Size = new System.Drawing.Size(59, 24);
            this.xrTableCell25.StylePriority.UseBorders = false;
            this.xrTableCell25.Text = "Ⅷ";
            // 
            // xrTableCell26
            // 
            this.xrTableCell26.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell26.Location = new System.Drawing.Point(117, 0);
            this.xrTableCell26.Name = "xrTableCell26";
            this.xrTableCell26.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell26.Size = new System.Drawing.Size(90, 24);
            this.xrTableCell26.StylePriority.UseBorders = false;
            this.xrTableCell26.Text = "Ⅸ";
            // 
            // xrTableCell27
            // 
            this.xrTableCell27.Location = new System.Drawing.Point(207, 0);
            this.xrTableCell27.Name = "xrTableCell27";
            this.xrTableCell27.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell27.Size = new System.Drawing.Size(100, 24);
            this.xrTableCell27.Text = "Ⅹ";
            // 
            // xrTable2
            // 
            this.xrTable2.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTable2.Location = new System.Drawing.Point(2, 2);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow3,
            this.xrTableRow6});
            this.xrTable2.Size = new System.Drawing.Size(740, 84);
            this.xrTable2.StylePriority.UseBorders = false;
            this.xrTable2.StylePriority.UseTextAlignment = false;
            this.xrTable2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell6,
            this.xrTableCell7,
            this.xrTableCell9,
            this.xrTableCell8,
            this.xrTableCell10,
            this.xrTableCell1});
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Size = new System.Drawing.Size(740, 60);
            // 
            // xrTableCell6
            // 
            this.xrTableCell6.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell6.Location = new System.Drawing.Point(0, 0);
            this.xrTableCell6.Multiline = true;
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell6.Size = new System.Drawing.Size(40, 60);
            this.xrTableCell6.StylePriority.UseBorders = false;
            this.xrTableCell6.Text = "序\r\n号";
            // 
            // xrTableCell7
            // 
            this.xrTableCell7.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell7.Location = new System.Drawing.Point(40, 0);
            this.xrTableCell7.Multiline = true;
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell7.Size = new System.Drawing.Size(75, 60);
            this.xrTableCell7.StylePriority.UseBorders = false;
            this.xrTableCell7.Text = "定额\r\n编号";
            // 
            // xrTableCell9
            // 
            this.xrTableCell9.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell9.Location = new System.Drawing.Point(115, 0);
            this.xrTableCell9.Name = "xrTableCell9";
            this.xrTableCell9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell9.Size = new System.Drawing.Size(290, 60);
            this.xrTableCell9.StylePriority.UseBorders = false;
            this.xrTableCell9.Text = "项 目 名 称";
            // 
            // xrTableCell8
            // 
            this.xrTableCell8.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell8.Location = new System.Drawing.Point(405, 0);
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell8.Size = new System.Drawing.Size(70, 60);
            this.xrTableCell8.StylePriority.UseBorders = false;
            this.xrTableCell8.Text = "单位";
            // 
            // xrTableCell10
            // 
            this.xrTableCell10.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell10.Location = new System.Drawing.Point(475, 0);
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell10.Size = new System.Drawing.Size(70, 60);
            this.xrTableCell10.StylePriority.UseBorders = false;
            this.xrTableCell10.Text = "数量";
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell1.Location = new System.Drawing.Point(545, 0);
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell1.Size = new System.Drawing.Size(195, 60);
            this.xrTableCell1.StylePriority.UseBorders = false;
            this.xrTableCell1.Text = "仪 表 名 称";
            // 
            // xrTableRow6
            // 
            this.xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell19,
            this.xrTableCell20,
            this.xrTableCell21,
            this.xrTableCell22,
            this.xrTableCell23,
            this.xrTableCell2});
            this.xrTableRow6.Name = "xrTableRow6";
            this.xrTableRow6.Size = new System.Drawing.Size(740, 24);
            // 
            // xrTableCell19
            // 
            this.xrTableCell19.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell19.Location = new System.Drawing.Point(0, 0);
            this.xrTableCell19.Name = "xrTableCell19";
            this.xrTableCell19.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell19.Size = new System.Drawing.Size(40, 24);
            this.xrTableCell19.StylePriority.UseBorders = false;
            this.xrTableCell19.Text = "Ⅰ";
            // 
            // xrTableCell20
            // 
            this.xrTableCell20.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell20.Location = new System.Drawing.Point(40, 0);
            this.xrTableCell20.Name = "xrTableCell20";
            this.xrTableCell20.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell20.Size = new System.Drawing.Size(75, 24);
            this.xrTableCell20.StylePriority.UseBorders = false;
            this.xrTableCell20.Text = "Ⅱ";
            // 
            // xrTableCell21
            // 
            this.xrTableCell21.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell21.Location = new System.Drawing.Point(115, 0);
            this.xrTableCell21.Name = "xrTableCell21";
            this.xrTableCell21.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell21.Size = new System.Drawing.Size(290, 24);
            this.xrTableCell21.StylePriority.UseBorders = false;
            this.xrTableCell21.Text = "Ⅲ";
            // 
            // xrTableCell22
            // 
            this.xrTableCell22.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell22.Location = new System.Drawing.Point(405, 0);
            this.xrTableCell22.Name = "xrTableCell22";
            this.xrTableCell22.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell22.Size = new System.Drawing.Size(70, 24);
            this.xrTableCell22.StylePriority.UseBorders = false;
            this.xrTableCell22.Text = "Ⅳ";
            // 
            // xrTableCell23
            // 
            this.xrTableCell23.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell23.Location = new System.Drawing.Point(475, 0);
            this.xrTableCell23.Name = "xrTableCell23";
            this.xrTableCell23.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell23.Size = new System.Drawing.Size(70, 24);
            this.xrTableCell23.StylePriority.UseBorders = false;
            this.xrTableCell23.Text = "Ⅴ";
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell2.Location = new System.Drawing.Point(545, 0);
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell2.Size = new System.Drawing.Size(195, 24);
            this.xrTableCell2.StylePriority.UseBorders = false;
            this.xrTableCell2.Text = "Ⅵ";
            // 
            // xrCrossBandBox1
            // 
            this.xrCrossBandBox1.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Both;
            this.xrCrossBandBox1.EndBand = this.PageFooter;
            this.xrCrossBandBox1.EndPoint = new System.Drawing.Point(0, 2);
            this.xrCrossBandBox1.Name = "xrCrossBandBox1";
            this.xrCrossBandBox1.StartBand = this.GroupHeader1;
            this.xrCrossBandBox1.StartPoint = new System.Drawing.Point(0, 0);
            this.xrCrossBandBox1.StylePriority.UseBorders = false;
            this.xrCrossBandBox1.Width = 1051;
            // 
            // XRepTable3C
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.PageHeader,
            this.PageFooter,
            this.GroupHeader1});
            this.CrossBandControls.AddRange(new DevExpress.XtraReports.UI.XRCrossBandControl[] {
            this.xrCrossBandBox1});
            this.Font = new System.Drawing.Font("SimSun", 9F);
            this.Landscape = true;
            this.Margins = new System.Drawing.Printing.Margins(59, 59, 53, 27);
            this.PageHeight = 827;
            this.PageWidth = 1169;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.Version = "8.1";
            this.FillEmptySpace += new DevExpress.XtraReports.UI.BandEventHandler(this.XRepTable3C_FillEmptySpace);
            this.DataSourceRowChanged += new DevExpress.XtraReports.UI.DataSourceRowEventHandler(this.XRepTable3C_DataSourceRowChanged);
            ((System.ComponentModel.ISupportInitialize)(this.xrtMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
		#endregion


	}
}
