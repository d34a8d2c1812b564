/*
 * Builds the printable "表三乙" machine-fee sheets from a budget entity and formats them while
 * DevExpress renders them. NewReport creates one XRepTable3B per sheet entry, fills header and
 * footer text, flattens the fee rows into a DataTable, renders it with CreateDocument and appends
 * its pages to one combined report. NewReportXls renders a single sheet bound straight to the fee
 * entities. The render-time handlers for page numbers, the blank filler rows with their subtotal
 * and total rows, and number formatting read the static fields below. Each builder must therefore
 * set those fields before calling CreateDocument.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;

using ElnoTro.TBBase;
using ElnoTro.TBCommonIO;
using ElnoTro.PublicFunctions;

namespace ElnoTro.TBCommonControl
{
    public partial class XRepTable3B : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// 添加页码
        /// </summary>
        private static int iPageCount = 0;

        /// <summary>
        /// 是否是每页第一页
        /// </summary>
        private static bool bIsFirst = true;

        /// <summary>
        /// 实际需要显示的行数
        /// </summary>
        private static int iRealCount = 0;

        /// <summary>
        /// 用于填充空行的计数
        /// </summary>
        private static int iCount = 0;

        /// <summary>
        /// True when the budget has more than one sheet entry; xrpiPage_PrintOnPage then numbers
        /// pages across all sheets instead of per sheet.
        /// </summary>
        private static bool m_bIsMultPage = false;

        /// <summary>
        /// 是否添加合计和总计
        /// </summary>
        private static bool m_bisDraw = false;

        /// <summary>
        /// EqPriceT of the sheet being rendered, printed by FillEmptySpace in the sheet's "合计" row.
        /// </summary>
        private static double _dEq = 0.0;
        /// <summary>
        /// Running sum of EqPriceT over the sheets rendered so far in NewReport, so by the last
        /// sheet it holds the figure printed in the "总计" row.
        /// </summary>
        private static double _dEqT = 0.0;

        /// <summary>
        /// Sheet name placed before "合计" in the subtotal row; empty for the "默认页" entry.
        /// </summary>
        private static string strPageName = "";



        /// <summary>
        /// Returns false with p_xrNew null when the budget or its ProjManDayNos list is null;
        /// otherwise returns true with a new report holding the pages of every sheet in list order.
        /// </summary>
        public static bool NewReport(EntityBudget p_entBudget, out DevExpress.XtraReports.UI.XtraReport p_xrNew)
        {
            p_xrNew = null;

            // Restarting the cumulative page counter lets the first sheet start again at page 1.
            iPageCount = 0;

            if (p_entBudget == null)
            {
                return false;
            }

            if ((null == p_entBudget.ProjManDayNos))
                return false;

            // Only a container: it has no bands of its own and receives the rendered pages of each
            // XRepTable3B below.
            p_xrNew = new DevExpress.XtraReports.UI.XtraReport();

            int iIndex = 0;

            //判断是多页还是少页
            m_bIsMultPage = false;

            // Reset before the loop so the grand total sums only this budget's sheets.
            _dEqT = 0.0;

            if (p_entBudget.ProjManDayNos.Count > 1) m_bIsMultPage = true;
            foreach (EntityProjManDayNo entPmDay in p_entBudget.ProjManDayNos)
            {
                XRepTable3B xrTable = new XRepTable3B();

                #region 从数据库中获取数据并显示

                // The "默认页" entry gets no sub-title and an empty prefix for its subtotal label.
                if (entPmDay.Rep3Name != "默认页")
                {                    
                    xrTable.xrtcNoName.Text = entPmDay.Rep3Name;
                    strPageName = entPmDay.Rep3Name;
                }
                else
                {
                    xrTable.xrtcNoName.Text = "";
                    strPageName = "";
                }

                // GlobalBuildPhases is indexed by the budget's Phase, which must be a valid index
                // for that table.
                xrTable.xrtcTitle.Text = "建筑安装工程机械使用费" + GlobalConstant.GlobalBuildPhases[p_entBudget.Phase] + "表(表三)乙";
                xrTable.xrtcBPojName.Text = "建设项目名称:" + p_entBudget.ProjectName;
                xrTable.xrtcProjectName.Text = "单项工程名称:" + p_entBudget.BudgetName;
                xrTable.xrtcBuilderName.Text = "建设单位名称:" + p_entBudget.BuilderName;
                xrTable.xrtcReportNo.Text = "表格编号:" + p_entBudget.BudgetNo + "-B3B";
                xrTable.xrtcDirectorN.Text = "设计负责人:" + p_entBudget.DirectorN;
                xrTable.xrtcAuditingN.Text = "审核:" + p_entBudget.AuditingN;
                xrTable.xrtcPWriterName.Text = "编制:" + p_entBudget.PWriterName;
                xrTable.xrtcEndDate.Text = "编制日期:" + p_entBudget.EndDate.Year + "年" + p_entBudget.EndDate.Month + "月";

                // Copied into an ArrayList so each item can be read by index and cast to
                // EntityEqFeeSum.
                ArrayList sumB3 = new ArrayList();
                sumB3.AddRange(entPmDay.ProjEqFeeSums);

                // Records which of the two split names has more pieces; that one drives how many
                // DataRows the item produces.
                bool bIsProj = false;//工程项目是否比机械的行数多
                DataTable dt = null;
                // The rows below are written by column names "1" to "10" while the bindings use
                // Columns[0] to Columns[9], so the two line up only if the table's columns are
                // named "1" to "10" in that order.
                PublicFunctions.PublicFunctions.CreateDataTable(10, out dt);
                
                // Counts only items that are not deleted, so the printed serial numbers stay
                // consecutive when some items are skipped.
                int iSerial = 0;
                for (int i = 0; i < sumB3.Count; i++)
                {
                    EntityEqFeeSum entP3 = sumB3[i] as EntityEqFeeSum;
                    if (entP3.State == ENUM_ENTITY_STATE.ENUM_DELETE_STATE)
                        continue;
                    iSerial++;

                    string[] strProj = null;
                    string[] strEm = null;

                    // Each name comes back as an array of pieces, split with the byte limits 46
                    // and 30; every piece becomes a separate printed line.
                    PublicFunctions.PublicFunctions.CutStringByByte(entP3.ProjName, 46, out strProj);
                    PublicFunctions.PublicFunctions.CutStringByByte(entP3.EmName, 30, out strEm);

                    string[] strTemp = null;
                    // When both arrays have the same length, the else branch runs and bIsProj is
                    // false; the result is the same, since both arrays cover every line.
                    if (strProj.Length > strEm.Length)
                    {
                        strTemp = new string[strProj.Length];
                        strProj.CopyTo(strTemp, 0);
                        bIsProj = true;
                    }
                    else
                    {
                        strTemp = new string[strEm.Length];
                        strEm.CopyTo(strTemp, 0);
                        bIsProj = false;
                    }
                    for (int j = 0; j < strTemp.Length; j++)
                    {
                        DataRow drEp = null;
                        drEp = dt.NewRow();
                        // Only the first line of an item carries the serial, ration number, unit
                        // and the numeric fields. For example, a project name in 3 pieces with a
                        // machine name in 1 piece gives 3 rows: row 0 is complete, and rows 1 and
                        // 2 hold only project-name text in column "3".
                        if (j == 0)//第一行
                        {
                            drEp["1"] = iSerial;
                            drEp["2"] = entP3.RationNo;
                            if (bIsProj)
                            {
                                drEp["3"] = strTemp[j];

                                if (strEm.Length > j)
                                    drEp["6"] = strEm[j];
                            }
                            else
                            {
                                if (strProj.Length > j)
                                    drEp["3"] = strProj[j];

                                drEp["6"] = strTemp[j];
                            }
                            drEp["4"] = entP3.MetricUnit;
                            drEp["5"] = entP3.Amout;
                            drEp["7"] = entP3.EqNo;
                            drEp["8"] = entP3.EqPrice;
                            drEp["9"] = entP3.EqNoT;
                            drEp["10"] = entP3.EqPriceT;

                            dt.Rows.Add(drEp);
                        }
                        else
                        {
                            // Continuation rows leave all other columns empty, so
                            // xrtMain_BeforePrint skips their numeric cells.
                            if (bIsProj)
                            {
                                drEp["3"] = strTemp[j];

                                if (strEm.Length > j)
                                    drEp["6"] = strEm[j];
                            }
                            else
                            {
                                if (strProj.Length > j)
                                    drEp["3"] = strProj[j];

                                drEp["6"] = strTemp[j];
                            }
                            dt.Rows.Add(drEp);
                        }
                    }
                }

                //添加判断：如果实际行数是21的倍数，或最后一页只差一行满21行，则添加空白行
                while (dt.Rows.Count % 21 == 0 || (dt.Rows.Count % 21 == 20 && iIndex == p_entBudget.ProjManDayNos.Count - 1))
                {
                    // Adds blank rows until the row count is not a multiple of 21, and, on the
                    // last sheet, is also not 20 more than a multiple. Traced: 0 rows become 1; 42
                    // rows become 43; 20 rows on the last sheet become 21, which is a multiple, so
                    // another row is added and the count ends at 22.
                    DataRow drEp = dt.NewRow();
                    dt.Rows.Add(drEp);
                }


                // The report data source and every binding use the same table, so the detail band
                // prints one line per DataRow.
                xrTable.DataSource = dt;

                xrTable.xrtcIndex.DataBindings.Add("Text", dt, dt.Columns[0].ColumnName);
                xrTable.xrtcRationID.DataBindings.Add("Text", dt, dt.Columns[1].ColumnName);
                xrTable.xrtcProjName.DataBindings.Add("Text", dt, dt.Columns[2].ColumnName);
                xrTable.xrtcMetricUnit.DataBindings.Add("Text", dt, dt.Columns[3].ColumnName);
                xrTable.xrtcAmount.DataBindings.Add("Text", dt, dt.Columns[4].ColumnName);

                xrTable.xrtcEmName.DataBindings.Add("Text", dt, dt.Columns[5].ColumnName);

                xrTable.xrtcEqNo.DataBindings.Add("Text", dt, dt.Columns[6].ColumnName);
                xrTable.xrtcEqPrice.DataBindings.Add("Text", dt, dt.Columns[7].ColumnName);
                xrTable.xrtcEqNoT.DataBindings.Add("Text", dt, dt.Columns[8].ColumnName);
                xrTable.xrtcEqPriceT.DataBindings.Add("Text", dt, dt.Columns[9].ColumnName);
                // Must be set before CreateDocument, because FillEmptySpace reads it while this
                // sheet renders.
                _dEq = entPmDay.EqPriceT;
                // After this line _dEqT covers this sheet and every earlier one. It is printed
                // only when m_bisDraw is true, which is the case for the last list entry.
                _dEqT += (double)_dEq;

                //确定是否合计总计
                if (p_entBudget.ProjManDayNos.IndexOf(entPmDay) == p_entBudget.ProjManDayNos.Count - 1)
                    m_bisDraw = true;
                else
                    m_bisDraw = false;
                #endregion

                // All handlers run inside this call, so m_bisDraw, strPageName, _dEq and _dEqT
                // must already hold this sheet's values.
                xrTable.CreateDocument();
                // Moves the rendered pages into the combined report; the XRepTable3B instance is
                // not returned.
                p_xrNew.Pages.AddRange(xrTable.Pages);

                // Re-arms xrpiPage_PrintOnPage so that the next sheet's first page adds that
                // sheet's page count to iPageCount.
                bIsFirst = true;

                // Used only by the padding loop to recognise the last sheet.
                iIndex++;
            }
            return true;
        }


        /// <summary>
        /// Renders a single sheet with the same header and footer text but without splitting names
        /// or adding padding rows; returns false with p_xrNew null when either argument is null.
        /// </summary>
        public static bool NewReportXls(EntityBudget p_entBudget, EntityProjManDayNo p_ProjDayNo, out XRepTable3B p_xrNew)
        {
            p_xrNew = null;

            iPageCount = 0;

            if (p_entBudget == null)
            {
                return false;
            }

            if (p_ProjDayNo == null)
                return false;

            XRepTable3B xrTable = new XRepTable3B();

            #region 从数据库中获取数据并显示

            xrTable.xrtcTitle.Text = "建筑安装工程机械使用费" + GlobalConstant.GlobalBuildPhases[p_entBudget.Phase] + "表(表三)甲";
            if (p_ProjDayNo.Rep3Name != "默认页")
            {
                xrTable.xrtcNoName.Text = p_ProjDayNo.Rep3Name;
                strPageName = p_ProjDayNo.Rep3Name;
            }
            else
            {
                xrTable.xrtcNoName.Text = "";
                strPageName = "";
            }
            // Single-sheet settings: pages are numbered within this sheet, and FillEmptySpace
            // writes only the subtotal row, using _dEq.
            m_bIsMultPage = false;
            m_bisDraw = false;
            _dEq = p_ProjDayNo.EqPriceT;
            _dEqT = _dEq;
            // Set here because an earlier render may have left it false; without it the page
            // counter would not be bumped.
            bIsFirst = true;
            xrTable.xrtcTitle.Text = "建筑安装工程机械使用费" + GlobalConstant.GlobalBuildPhases[p_entBudget.Phase] + "表(表三)乙";
            xrTable.xrtcBPojName.Text = "建设项目名称:" + p_entBudget.ProjectName;
            xrTable.xrtcProjectName.Text = "工程名称:" + p_entBudget.BudgetName;
            xrTable.xrtcBuilderName.Text = "建设单位名称:" + p_entBudget.BuilderName;
            xrTable.xrtcReportNo.Text = "表格编号:" + p_entBudget.BudgetNo + "-B3B";
            xrTable.xrtcDirectorN.Text = "设计负责人:" + p_entBudget.DirectorN;
            xrTable.xrtcAuditingN.Text = "审核:" + p_entBudget.AuditingN;
            xrTable.xrtcPWriterName.Text = "编制:" + p_entBudget.PWriterName;
            xrTable.xrtcEndDate.Text = "编制日期:" + p_entBudget.EndDate.Year + "年" + p_entBudget.EndDate.Month + "月";


            // Deleted items are dropped before binding; unlike NewReport, no serial numbers are
            // generated.
            ArrayList sumB3 = new ArrayList();
            foreach (EntityEqFeeSum entP3 in p_ProjDayNo.ProjEqFeeSums)
            {
                if (entP3.State != ENUM_ENTITY_STATE.ENUM_DELETE_STATE)
                    sumB3.Add(entP3);
            }

            xrTable.DataSource = sumB3;

            // Binds by property name on EntityEqFeeSum, so renaming those properties breaks these
            // bindings only at run time.
            xrTable.xrtcRationID.DataBindings.Add("Text", sumB3, "RationNo");
            xrTable.xrtcProjName.DataBindings.Add("Text", sumB3, "ProjName");
            xrTable.xrtcMetricUnit.DataBindings.Add("Text", sumB3, "MetricUnit");
            xrTable.xrtcAmount.DataBindings.Add("Text", sumB3, "Amout");

            xrTable.xrtcEmName.DataBindings.Add("Text", sumB3, "EmName");

            xrTable.xrtcEqNo.DataBindings.Add("Text", sumB3, "EqNo");
            xrTable.xrtcEqPrice.DataBindings.Add("Text", sumB3, "EqPrice");

            xrTable.xrtcEqNoT.DataBindings.Add("Text", sumB3, "EqNoT");
            xrTable.xrtcEqPriceT.DataBindings.Add("Text", sumB3, "EqPriceT");

            #endregion

            xrTable.CreateDocument();
            p_xrNew = xrTable;
            return true;
        }


        /// <summary>
        /// Fills the blank space left at the bottom of each page with a ruled table in the same
        /// ten-column layout as xrtMain. Column widths 40+75+294+67+70+194+58+59+90+100 add up to
        /// 1047, matching the detail table, so the rules line up.
        /// </summary>
        private void XRepTable3B_FillEmptySpace(object sender, BandEventArgs e)
        {
            //计算需要填充的行数
            iCount = e.Band.Height / 25;

            XRTable xrTableEmpty = new XRTable();//用于添加的XRTable

            // The band height is divided by 25 with integer division, so a 130-high band gives 5
            // rows, and any remainder below 25 stays unruled.
            xrTableEmpty.Size = new Size(1047, e.Band.Height);     //与处理后的容器相同大小
            xrTableEmpty.Location = new Point(2, 0);
            xrTableEmpty.BorderWidth = 1;                   //设置最外层框线的宽度为1
            xrTableEmpty.Borders = BorderSide.Bottom;  //最外层框线与表格的数据部分一致
            for (int i = 0; i < iCount; i++)
            {
                // The bottom two rows are the summary rows. With iCount 5, rows 3 and 4 are used;
                // with iCount 1 only row 0 qualifies, and it takes the last-row role.
                if (i == iCount - 1 || i == iCount - 2)
                {
                    XRTableCell cell = new XRTableCell();
                    cell.Size = new Size(40, 25);
                    cell.Borders = (BorderSide.Right | BorderSide.Bottom);
                    XRTableCell cell1 = new XRTableCell();
                    cell1.Size = new Size(75, 25);
                    cell1.Borders = (BorderSide.Right | BorderSide.Bottom);
                    cell1.TextAlignment = TextAlignment.BottomCenter;
                    XRTableCell cell2 = new XRTableCell();
                    cell2.Size = new Size(294, 25);
                    cell2.Borders = (BorderSide.Right | BorderSide.Bottom);
                    cell2.TextAlignment = TextAlignment.BottomCenter;
                    // On the final sheet the second-to-last row is the sheet subtotal and the last
                    // row is the grand total. On other sheets only the last row is labelled, and
                    // the row above it stays blank but keeps the bottom alignment.
                    if (m_bisDraw)
                    {
                        if (i == iCount - 1)
                        {
                            cell2.Text = "总计";
                        }

                        if (i == iCount - 2)
                        {
                            cell2.Text = strPageName + "合计";
                        }
                    }
                    else
                    {
                        if (i == iCount - 1)
                        {
                            cell2.Text = strPageName + "合计";
                        }
                    }
                    XRTableCell cell3 = new XRTableCell();
                    cell3.Size = new Size(67, 25);
                    cell3.Borders = (BorderSide.Right | BorderSide.Bottom);
                    XRTableCell cell4 = new XRTableCell();
                    cell4.Size = new Size(70, 25);
                    cell4.Borders = (BorderSide.Right | BorderSide.Bottom);
                    XRTableCell cell5 = new XRTableCell();
                    cell5.Size = new Size(194, 25);
                    cell5.Borders = (BorderSide.Right | BorderSide.Bottom);
                    XRTableCell cell6 = new XRTableCell();
                    cell6.Size = new Size(58, 25);
                    cell6.Borders = (BorderSide.Right | BorderSide.Bottom);
                    XRTableCell cell7 = new XRTableCell();
                    cell7.Size = new Size(59, 25);
                    cell7.Borders = (BorderSide.Right | BorderSide.Bottom);
                    XRTableCell cell8 = new XRTableCell();
                    cell8.Size = new Size(90, 25);
                    cell8.Borders = (BorderSide.Right | BorderSide.Bottom);
                    XRTableCell cell9 = new XRTableCell();
                    cell9.Size = new Size(100, 25);
                    cell9.Borders = (BorderSide.Bottom);
                    cell9.TextAlignment = TextAlignment.BottomCenter;
                    // Amounts are printed with the "N" format of the current culture, for example
                    // 1234.5 as "1,234.50" where two decimal digits are used; a value of exactly
                    // 0.0 prints as an empty cell.
                    if (m_bisDraw)
                    {
                        if (i == iCount - 1)
                        {
                            if (_dEqT == 0.0)
                            {
                                cell9.Text = "";
                            }
                            else
                                cell9.Text = string.Format("{0:N}", _dEqT);

                        }
                        if (i == iCount - 2)
                        {
                            if (_dEq == 0.0)
                            {
                                cell9.Text = "";
                            }
                            else
                                cell9.Text = string.Format("{0:N}", _dEq);

                        }
                    }
                    else
                    {
                        // Non-final sheets, and every NewReportXls sheet, show this sheet's
                        // EqPriceT in the last row only.
                        if (i == iCount - 1)
                        {
                            if (_dEq == 0.0)
                            {
                                cell9.Text = "";
                            }
                            else
                                cell9.Text = string.Format("{0:N}", _dEq);
                        }
                    }
                    XRTableRow row = new XRTableRow();
                    row.Size = new Size(1047, 25);
                    row.Cells.Add(cell);
                    row.Cells.Add(cell1);
                    row.Cells.Add(cell2);
                    row.Cells.Add(cell3);
                    row.Cells.Add(cell4);
                    row.Cells.Add(cell5);
                    row.Cells.Add(cell6);
                    row.Cells.Add(cell7);
                    row.Cells.Add(cell8);

                    row.Cells.Add(cell9);
                    xrTableEmpty.Rows.Add(row);
                }
                else
                {
                    // Plain filler row: the same cell widths and borders, with no text.
                    XRTableCell cell = new XRTableCell();
                    cell.Size = new Size(40, 25);
                    cell.Borders = (BorderSide.Right | BorderSide.Bottom);
                    XRTableCell cell1 = new XRTableCell();
                    cell1.Size = new Size(75, 25);
                    cell1.Borders = (BorderSide.Right | BorderSide.Bottom);
                    XRTableCell cell2 = new XRTableCell();
                    cell2.Size = new Size(294, 25);
                    cell2.Borders = (BorderSide.Right | BorderSide.Bottom);
                    XRTableCell cell3 = new XRTableCell();
                    cell3.Size = new Size(67, 25);
                    cell3.Borders = (BorderSide.Right | BorderSide.Bottom);

                    XRTableCell cell4 = new XRTableCell();
                    cell4.Size = new Size(70, 25);
                    cell4.Borders = (BorderSide.Right | BorderSide.Bottom);
                    XRTableCell cell5 = new XRTableCell();
                    cell5.Size = new Size(194, 25);
                    cell5.Borders = (BorderSide.Right | BorderSide.Bottom);
                    XRTableCell cell6 = new XRTableCell();
                    cell6.Size = new Size(58, 25);
                    cell6.Borders = (BorderSide.Right | BorderSide.Bottom);
                    XRTableCell cell7 = new XRTableCell();
                    cell7.Size = new Size(59, 25);
                    cell7.Borders = (BorderSide.Right | BorderSide.Bottom);
                    XRTableCell cell8 = new XRTableCell();
                    cell8.Size = new Size(90, 25);
                    cell8.Borders = (BorderSide.Right | BorderSide.Bottom);
                    XRTableCell cell9 = new XRTableCell();
                    cell9.Size = new Size(100, 25);
                    cell9.Borders = (BorderSide.Bottom);

                    XRTableRow row = new XRTableRow();
                    row.Size = new Size(1047, 25);
                    row.Cells.Add(cell);
                    row.Cells.Add(cell1);
                    row.Cells.Add(cell2);
                    row.Cells.Add(cell3);
                    row.Cells.Add(cell4);
                    row.Cells.Add(cell5);
                    row.Cells.Add(cell6);
                    row.Cells.Add(cell7);
                    row.Cells.Add(cell8);
                    row.Cells.Add(cell9);
                    xrTableEmpty.Rows.Add(row);
                }

            }
            // The table is added to the band being filled, so the filler is drawn only in this
            // gap.
            e.Band.Controls.Add(xrTableEmpty);
        }


        /// <summary>
        /// Rewrites the whole format string with the number already in it, so the string has no
        /// placeholder left.
        /// </summary>
        private void xrpiPage_PrintOnPage(object sender, PrintOnPageEventArgs e)
        {
            // bIsFirst is true only on a sheet's first printed page, so each sheet adds its
            // e.PageCount once. iPageCount then holds the pages of all sheets up to and including
            // the current one.
            if (bIsFirst == true)
            {
                iPageCount += e.PageCount;
                bIsFirst = false;
            }

            // Across sheets, the page number is the index plus 1 plus the pages of the earlier
            // sheets. Example: sheet 1 has 3 pages and sheet 2 has 2; on sheet 2's first page
            // iPageCount is 5, giving 0+1+5-2 = 4. For a single sheet, a one-page report prints
            // "第全页".
            if (m_bIsMultPage)
                xrpiPage.Format = "第" + (e.PageIndex + 1 + iPageCount - e.PageCount).ToString() + "页";
            else
                xrpiPage.Format = "第" + (e.PageCount == 1 ? "全" : (e.PageIndex + 1).ToString()) + "页";
        }


        public XRepTable3B()
        {
            InitializeComponent();
        }

        private void XRepTable3B_DataSourceRowChanged(object sender, DataSourceRowEventArgs e)
        {
            
        }

        /// <summary>
        /// Runs for each detail line: a bound text of "0" is blanked, and other non-empty text is
        /// parsed and reformatted with "N". Empty cells from continuation and padding rows are left
        /// untouched.
        /// </summary>
        private void xrtMain_BeforePrint(object sender, PrintEventArgs e)
        {
            if (xrtcAmount.Text == "0")
            {
                xrtcAmount.Text = "";
            }
            else if (xrtcAmount.Text != "")
            {
                // Quantities are parsed as float and prices as double; both parses use the current
                // culture, so the bound text must be in that culture's number format.
                xrtcAmount.Text = string.Format("{0:N}", Convert.ToSingle(xrtcAmount.Text));
            }
            if (xrtcEqNo.Text == "0")
            {
                xrtcEqNo.Text = "";
            }
            else if (xrtcEqNo.Text != "")
            {
                xrtcEqNo.Text = string.Format("{0:N}", Convert.ToSingle(xrtcEqNo.Text));
            }
            if (xrtcEqPrice.Text == "0")
            {
                xrtcEqPrice.Text = "";
            }
            else if (xrtcEqPrice.Text != "")
            {
                xrtcEqPrice.Text = string.Format("{0:N}", Convert.ToDouble(xrtcEqPrice.Text));
            }
            if (xrtcEqNoT.Text == "0")
            {
                xrtcEqNoT.Text = "";
            }
            else if (xrtcEqNoT.Text != "")
            {
                xrtcEqNoT.Text = string.Format("{0:N}", Convert.ToSingle(xrtcEqNoT.Text));
            }
            if (xrtcEqPriceT.Text == "0")
            {
                xrtcEqPriceT.Text = "";
            }
            else if (xrtcEqPriceT.Text != "")
            {
                xrtcEqPriceT.Text = string.Format("{0:N}", Convert.ToDouble(xrtcEqPriceT.Text));
            }
        }

    }
}
