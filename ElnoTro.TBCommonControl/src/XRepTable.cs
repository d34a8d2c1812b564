/*
 * Builds a printable summary table from a BudgetSummaryOP. NewReportXls fills the page header and
 * footer cells from the summary's Budget. It then copies each SummaryResult row into a 12-column
 * DataTable, with a running number in front, and appends a total row. It binds the detail cells to
 * that table and calls CreateDocument to render the pages. NewReport wraps NewReportXls and moves
 * the rendered pages into a plain XtraReport. Two print events then format the output: one sets
 * the page-number text and one blanks zero fee cells and formats the rest.
 */
using System;
using System.Data;
using System.Drawing.Printing;
using DevExpress.XtraReports.UI;

using ElnoTro.TBBase;
using ElnoTro.TBCommonIO;

namespace ElnoTro.TBCommonControl
{
    /// <summary>
    /// 报表汇总表：建设项目总表 -> XtraReport（数据为 BudgetSummaryOP 的汇总结果，每个被汇总的概预算一行，末行为总计）
    /// </summary>
    public partial class XRepTable : DevExpress.XtraReports.UI.XtraReport
    {
        public XRepTable()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 为汇总建立汇总表报表，返回其页面
        /// </summary>
        public static bool NewReport(BudgetSummaryOP p_summaryOP, out XtraReport p_xrNew)
        {
            p_xrNew = null;
            XRepTable xrTable = null;
            // NewReport relies on NewReportXls having already called CreateDocument; otherwise
            // xrTable.Pages would be empty and the new report would have no pages.
            if (!NewReportXls(p_summaryOP, out xrTable))
            {
                return false;
            }
            p_xrNew = new XtraReport();
            p_xrNew.Pages.AddRange(xrTable.Pages);
            return true;
        }

        /// <summary>
        /// 建立汇总表报表对象,XRepTable型
        /// </summary>
        public static bool NewReportXls(BudgetSummaryOP p_summaryOP, out XRepTable p_xrNew)
        {
            p_xrNew = null;
            // On failure the out parameter stays null and no report object is created.
            if (p_summaryOP == null || p_summaryOP.Budget == null)
            {
                return false;
            }
            EntityBudget entBudget = p_summaryOP.Budget;

            XRepTable xrTable = new XRepTable();
            xrTable.xrtcTitle.Text = "建设项目总" + GlobalConstant.GlobalBuildPhases[entBudget.Phase] + "表(汇总表)";
            xrTable.xrtcBPojName.Text = "建设项目名称:" + entBudget.ProjectName;
            xrTable.xrtcProjectName.Text = "工程名称:" + entBudget.BudgetName;
            xrTable.xrtcBuilderName.Text = "建设单位名称:" + entBudget.BuilderName;
            xrTable.xrtcReportNo.Text = "表格编号:" + entBudget.BudgetNo + "-HZ";
            xrTable.xrtcDirectorN.Text = "设计负责人:" + entBudget.DirectorN;
            xrTable.xrtcAuditingN.Text = "审核:" + entBudget.AuditingN;
            xrTable.xrtcPWriterName.Text = "编制:" + entBudget.PWriterName;
            // Only the year and month are printed, and the month is not zero-padded.
            xrTable.xrtcEndDate.Text = "编制日期:" + entBudget.EndDate.Year + "年" + entBudget.EndDate.Month + "月";

            // 汇总结果的列：表格编号、项目名称、各汇总费用（AddDefaults 的顺序）
            DataTable dt = null;
            PublicFunctions.PublicFunctions.CreateDataTable(12, out dt);
            DataTable dtResult = p_summaryOP.SummaryResult;
            // With a null or empty result, dt gets no rows and no total row, but the report is
            // still built and rendered.
            if (dtResult != null && dtResult.Rows.Count > 0)
            {
                // The array is sized by the source column count. Slots 0 and 1 (table code and
                // name) are never summed.
                double[] dTotal = new double[dtResult.Columns.Count];
                for (int i = 0; i < dtResult.Rows.Count; i++)
                {
                    DataRow dr = dt.NewRow();
                    dr[0] = i + 1;
                    // Source column j lands in dt column j+1 because dt column 0 holds the running
                    // number. The j < 11 cap keeps the last index at 11.
                    for (int j = 0; j < dtResult.Columns.Count && j < 11; j++)
                    {
                        dr[j + 1] = dtResult.Rows[i][j];
                        if (j > 1 && dtResult.Rows[i][j] != DBNull.Value)
                            dTotal[j] += Convert.ToDouble(dtResult.Rows[i][j]);
                    }
                    dt.Rows.Add(dr);
                }
                DataRow drTotal = dt.NewRow();
                // The total label goes in the name column. The total row's number and table-code
                // cells stay unset.
                drTotal[2] = "总计";
                for (int j = 2; j < dtResult.Columns.Count && j < 11; j++)
                {
                    // A fee column whose values are all DBNull still totals 0, which
                    // xrtMain_BeforePrint then prints as blank.
                    drTotal[j + 1] = dTotal[j];
                }
                dt.Rows.Add(drTotal);
            }

            xrTable.DataSource = dt;
            // Each dt column index maps to one detail cell, in the same order as the designer's
            // cells; the source table's column order must match this.
            xrTable.xrtcIndex.DataBindings.Add("Text", dt, dt.Columns[0].ColumnName);
            xrTable.xrtcTableCode.DataBindings.Add("Text", dt, dt.Columns[1].ColumnName);
            xrTable.xrtcBudgetName.DataBindings.Add("Text", dt, dt.Columns[2].ColumnName);
            xrTable.xrtcSmallProjFee.DataBindings.Add("Text", dt, dt.Columns[3].ColumnName);
            xrTable.xrtcSetupEquipFee.DataBindings.Add("Text", dt, dt.Columns[4].ColumnName);
            xrTable.xrtcNoSetupEquipFee.DataBindings.Add("Text", dt, dt.Columns[5].ColumnName);
            xrTable.xrtcBuildFee.DataBindings.Add("Text", dt, dt.Columns[6].ColumnName);
            xrTable.xrtcOtherFee.DataBindings.Add("Text", dt, dt.Columns[7].ColumnName);
            xrTable.xrtcPrepareFee.DataBindings.Add("Text", dt, dt.Columns[8].ColumnName);
            xrTable.xrtcTotalPrice.DataBindings.Add("Text", dt, dt.Columns[9].ColumnName);
            xrTable.xrtcTotalPriceU.DataBindings.Add("Text", dt, dt.Columns[10].ColumnName);
            xrTable.xrtcLaunchFee.DataBindings.Add("Text", dt, dt.Columns[11].ColumnName);

            xrTable.CreateDocument();
            p_xrNew = xrTable;
            return true;
        }

        /// <summary>
        /// 在xrpiPage_PrintOnPage中设置页码
        /// </summary>
        private void xrpiPage_PrintOnPage(object sender, PrintOnPageEventArgs e)
        {
            // A one-page report shows 全; otherwise the page number is 1-based. For example,
            // PageIndex 2 gives 第3页.
            xrpiPage.Format = "第" + (e.PageCount == 1 ? "全" : (e.PageIndex + 1).ToString()) + "页";
        }

        /// <summary>
        /// 将0替换成空，其余金额按"N"格式显示
        /// </summary>
        private void xrtMain_BeforePrint(object sender, PrintEventArgs e)
        {
            // The index, code and name cells are left as they are. Only text exactly "0" is
            // blanked, and any other non-empty text must parse as a number. For example, 1234.5
            // becomes 1,234.50 under a culture that uses a comma separator and two decimals.
            foreach (XRTableCell cell in new XRTableCell[] { xrtcSmallProjFee, xrtcSetupEquipFee, xrtcNoSetupEquipFee,
                xrtcBuildFee, xrtcOtherFee, xrtcPrepareFee, xrtcTotalPrice, xrtcTotalPriceU, xrtcLaunchFee })
            {
                if (cell.Text == "0")
                    cell.Text = "";
                else if (cell.Text != "")
                    cell.Text = string.Format("{0:N}", Convert.ToDouble(cell.Text));
            }
        }
    }
}
