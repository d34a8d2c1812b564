/*
 * Builds the landscape "table one" budget summary report from a budget entity. NewReportXls first
 * runs BudgetOP.BuildTotalFee on the budget. It then fills the header and footer cells and copies
 * each TotalFees entry into a 12-column DataTable that the detail cells bind to. Finally it calls
 * CreateDocument so pages exist before returning. NewReport wraps this and copies the generated
 * pages into a plain XtraReport. While printing, two handlers rewrite the page label and blank or
 * reformat the amount cells.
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
    /// 报表表一：工程概预算总表 -> XtraReport（数据为概预算的 TotalFees，由 BudgetOP.BuildTotalFee 生成）
    /// </summary>
    public partial class XRepTable1 : DevExpress.XtraReports.UI.XtraReport
    {
        public XRepTable1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 为概预算建立表一报表，返回其页面
        /// </summary>
        public static bool NewReport(EntityBudget p_entBudget, out XtraReport p_xrNew)
        {
            // Cleared first, so every false return leaves the caller holding null.
            p_xrNew = null;
            XRepTable1 xrTable = null;
            if (!NewReportXls(p_entBudget, out xrTable))
            {
                return false;
            }
            // Copying Pages depends on NewReportXls having already called CreateDocument,
            // otherwise there would be no pages to copy.
            p_xrNew = new XtraReport();
            p_xrNew.Pages.AddRange(xrTable.Pages);
            return true;
        }

        /// <summary>
        /// 建立表一报表对象,XRepTable1型
        /// </summary>
        public static bool NewReportXls(EntityBudget p_entBudget, out XRepTable1 p_xrNew)
        {
            p_xrNew = null;
            // Either null ends the call with false and p_xrNew still null, before any report
            // object is created.
            if (p_entBudget == null || p_entBudget.TotalFees == null)
            {
                return false;
            }

            // 表一由概预算当前的费用生成，如表一页面所做
            BudgetOP budgetOP = new BudgetOP();
            budgetOP.Budget = p_entBudget;
            budgetOP.BuildTotalFee();

            XRepTable1 xrTable = new XRepTable1();
            // The budget's Phase value is the index into GlobalBuildPhases that picks the phase
            // word placed in the title.
            xrTable.xrtcTitle.Text = "工程" + GlobalConstant.GlobalBuildPhases[p_entBudget.Phase] + "总表(表一)";
            xrTable.xrtcBPojName.Text = "建设项目名称:" + p_entBudget.ProjectName;
            xrTable.xrtcProjectName.Text = "工程名称:" + p_entBudget.BudgetName;
            xrTable.xrtcBuilderName.Text = "建设单位名称:" + p_entBudget.BuilderName;
            xrTable.xrtcReportNo.Text = "表格编号:" + p_entBudget.BudgetNo + "-B1";
            xrTable.xrtcDirectorN.Text = "设计负责人:" + p_entBudget.DirectorN;
            xrTable.xrtcAuditingN.Text = "审核:" + p_entBudget.AuditingN;
            xrTable.xrtcPWriterName.Text = "编制:" + p_entBudget.PWriterName;
            // Only year and month are printed, with no zero padding, so month 3 appears as "3月".
            xrTable.xrtcEndDate.Text = "编制日期:" + p_entBudget.EndDate.Year + "年" + p_entBudget.EndDate.Month + "月";

            // 每个费用一行，空行（BuildTotalFee 插入的）不编序号
            DataTable dt = null;
            // Rows are filled by the column names "1" to "12", and bindings use Columns[0] to
            // Columns[11]. The names and order produced here must therefore match both.
            PublicFunctions.PublicFunctions.CreateDataTable(12, out dt);
            int iIndex = 0;
            foreach (EntityTotalFee entFee in p_entBudget.TotalFees)
            {
                DataRow dr = dt.NewRow();
                // The counter advances only for named fees, so names "A", "", "B" get 1, blank and
                // 2.
                if (entFee.FeeName != "")
                {
                    dr["1"] = ++iIndex;
                }
                dr["2"] = entFee.TableCode;
                dr["3"] = entFee.FeeName;
                dr["4"] = entFee.SmallProjFee;
                dr["5"] = entFee.SetupEquipFee;
                dr["6"] = entFee.NoSetupEquipFee;
                dr["7"] = entFee.BuildFee;
                dr["8"] = entFee.OtherFee;
                dr["9"] = entFee.PrepareFee;
                dr["10"] = entFee.TotalPrice;
                dr["11"] = entFee.TotalPriceU;
                dr["12"] = entFee.Notes;
                dt.Rows.Add(dr);
            }

            // Each table row produces one detail band, and each binding ties a cell to a column by
            // position.
            xrTable.DataSource = dt;
            xrTable.xrtcIndex.DataBindings.Add("Text", dt, dt.Columns[0].ColumnName);
            xrTable.xrtcTableCode.DataBindings.Add("Text", dt, dt.Columns[1].ColumnName);
            xrTable.xrtcFeeName.DataBindings.Add("Text", dt, dt.Columns[2].ColumnName);
            xrTable.xrtcSmallProjFee.DataBindings.Add("Text", dt, dt.Columns[3].ColumnName);
            xrTable.xrtcSetupEquipFee.DataBindings.Add("Text", dt, dt.Columns[4].ColumnName);
            xrTable.xrtcNoSetupEquipFee.DataBindings.Add("Text", dt, dt.Columns[5].ColumnName);
            xrTable.xrtcBuildFee.DataBindings.Add("Text", dt, dt.Columns[6].ColumnName);
            xrTable.xrtcOtherFee.DataBindings.Add("Text", dt, dt.Columns[7].ColumnName);
            xrTable.xrtcPrepareFee.DataBindings.Add("Text", dt, dt.Columns[8].ColumnName);
            xrTable.xrtcTotalPrice.DataBindings.Add("Text", dt, dt.Columns[9].ColumnName);
            xrTable.xrtcTotalPriceU.DataBindings.Add("Text", dt, dt.Columns[10].ColumnName);
            xrTable.xrtcNotes.DataBindings.Add("Text", dt, dt.Columns[11].ColumnName);

            // Renders the pages now, so the returned report already carries them for NewReport.
            xrTable.CreateDocument();
            p_xrNew = xrTable;
            return true;
        }

        /// <summary>
        /// 在xrpiPage_PrintOnPage中设置页码
        /// </summary>
        private void xrpiPage_PrintOnPage(object sender, PrintOnPageEventArgs e)
        {
            // A one-page report reads "第全页". Otherwise the zero-based index is shifted, so
            // PageIndex 2 reads "第3页".
            xrpiPage.Format = "第" + (e.PageCount == 1 ? "全" : (e.PageIndex + 1).ToString()) + "页";
        }

        /// <summary>
        /// 将0替换成空，其余金额按"N"格式显示
        /// </summary>
        private void xrtMain_BeforePrint(object sender, PrintEventArgs e)
        {
            // Runs on the bound text of each detail row, and only the eight amount cells are
            // touched. Text exactly "0" is blanked, while "0.0" still formats as "0.00". Other
            // non-empty text must parse as a number and gets the current culture's N format, e.g.
            // "1234.5" becomes "1,234.50".
            foreach (XRTableCell cell in new XRTableCell[] { xrtcSmallProjFee, xrtcSetupEquipFee, xrtcNoSetupEquipFee,
                xrtcBuildFee, xrtcOtherFee, xrtcPrepareFee, xrtcTotalPrice, xrtcTotalPriceU })
            {
                if (cell.Text == "0")
                    cell.Text = "";
                else if (cell.Text != "")
                    cell.Text = string.Format("{0:N}", Convert.ToDouble(cell.Text));
            }
        }
    }
}
