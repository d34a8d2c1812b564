/*
 * Builds DevExpress print reports for the budget's table three A. NewReportXls fills one
 * XRepTable3A from a single ProjManDayNo: budget header fields go into the title cells, and item,
 * subtotal, adjustment and total rows go into a DataTable bound to the detail cells, which is then
 * rendered. NewReport runs this for each ProjManDayNo in turn and appends the rendered pages to
 * one empty XtraReport. While rendering, the page-number and before-print handlers format each
 * page and row.
 */
using System;
using System.Data;
using System.Drawing.Printing;
using DevExpress.XtraReports.UI;

using ElnoTro.TBBase;

namespace ElnoTro.TBCommonControl
{
    /// <summary>
    /// 报表表三甲：建筑安装工程量表 -> XtraReport（每个 ProjManDayNo 页一份，数据为其 ProjManDays 与工日调整）
    /// </summary>
    public partial class XRepTable3A : DevExpress.XtraReports.UI.XtraReport
    {
        public XRepTable3A()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 为概预算建立表三甲报表，各页依次排列
        /// </summary>
        public static bool NewReport(EntityBudget p_entBudget, out XtraReport p_xrNew)
        {
            // The out parameter is cleared first so a false return always leaves it null.
            p_xrNew = null;
            if (p_entBudget == null || p_entBudget.ProjManDayNos == null)
            {
                return false;
            }

            p_xrNew = new XtraReport();
            foreach (EntityProjManDayNo entPmDay in p_entBudget.ProjManDayNos)
            {
                XRepTable3A xrTable = null;
                NewReportXls(p_entBudget, entPmDay, out xrTable);
                // Only rendered pages are copied, so each section keeps the page labels computed
                // when its own document was created.
                p_xrNew.Pages.AddRange(xrTable.Pages);
            }
            return true;
        }

        /// <summary>
        /// 建立一页（ProjManDayNo）的表三甲报表对象,XRepTable3A型
        /// </summary>
        public static bool NewReportXls(EntityBudget p_entBudget, EntityProjManDayNo p_ProjDayNo, out XRepTable3A p_xrNew)
        {
            p_xrNew = null;
            if (p_entBudget == null || p_ProjDayNo == null)
            {
                return false;
            }

            XRepTable3A xrTable = new XRepTable3A();
            xrTable.xrtcTitle.Text = "建筑安装工程量" + GlobalConstant.GlobalBuildPhases[p_entBudget.Phase] + "表(表三)甲";
            // The default page name "默认页" is printed as a blank name.
            xrTable.xrtcNoName.Text = p_ProjDayNo.Rep3Name != "默认页" ? p_ProjDayNo.Rep3Name : "";
            xrTable.xrtcBPojName.Text = "建设项目名称:" + p_entBudget.ProjectName;
            xrTable.xrtcProjectName.Text = "单项工程名称:" + p_entBudget.BudgetName;
            xrTable.xrtcBuilderName.Text = "建设单位名称:" + p_entBudget.BuilderName;
            xrTable.xrtcReportNo.Text = "表格编号:" + p_entBudget.BudgetNo + "-B3A";
            xrTable.xrtcDirectorN.Text = "设计负责人:" + p_entBudget.DirectorN;
            xrTable.xrtcAuditingN.Text = "审核:" + p_entBudget.AuditingN;
            xrTable.xrtcPWriterName.Text = "编制:" + p_entBudget.PWriterName;
            xrTable.xrtcEndDate.Text = "编制日期:" + p_entBudget.EndDate.Year + "年" + p_entBudget.EndDate.Month + "月";

            // 定额行，然后小计、工日调整、合计
            DataTable dt = null;
            PublicFunctions.PublicFunctions.CreateDataTable(9, out dt);
            // Sequence numbers count only rows actually added, so three items with the second
            // deleted print as 1 and 2.
            int iIndex = 0;
            foreach (EntityManDay entDay in p_ProjDayNo.ProjManDays)
            {
                // Entities marked deleted remain in the collection but are skipped here, and
                // likewise for adjustments below.
                if (entDay.State == ENUM_ENTITY_STATE.ENUM_DELETE_STATE)
                    continue;
                dt.Rows.Add(++iIndex, entDay.RationID, entDay.ProjName, entDay.MetricUnit, entDay.Amount,
                    entDay.Artificer, entDay.CommWorker, entDay.ArtificerT, entDay.CommWorkerT);
            }
            // Summary rows fill only the name and the two total-labour columns, taken from the
            // page's stored totals rather than summed from the rows above.
            dt.Rows.Add(null, null, "小计", null, null, null, null, p_ProjDayNo.ArtificerT, p_ProjDayNo.CommworkerT);
            foreach (EntityManDayAdj entAdj in p_ProjDayNo.ProjManDayAdjs)
            {
                if (entAdj.State == ENUM_ENTITY_STATE.ENUM_DELETE_STATE)
                    continue;
                dt.Rows.Add(null, null, entAdj.FeeName, null, null, null, null, entAdj.ArtificerTAdj, entAdj.CommWorkerTAdj);
            }
            // The grand total also comes from stored sums, so it is not recomputed here.
            dt.Rows.Add(null, null, "合计", null, null, null, null, p_ProjDayNo.SumArtificerT, p_ProjDayNo.SumCommworkerT);

            // Cells are bound by column position, so the value order in the rows above must match
            // this binding order.
            xrTable.DataSource = dt;
            xrTable.xrtcIndex.DataBindings.Add("Text", dt, dt.Columns[0].ColumnName);
            xrTable.xrtcRationID.DataBindings.Add("Text", dt, dt.Columns[1].ColumnName);
            xrTable.xrtcProjName.DataBindings.Add("Text", dt, dt.Columns[2].ColumnName);
            xrTable.xrtcMetricUnit.DataBindings.Add("Text", dt, dt.Columns[3].ColumnName);
            xrTable.xrtcAmount.DataBindings.Add("Text", dt, dt.Columns[4].ColumnName);
            xrTable.xrtcArtificer.DataBindings.Add("Text", dt, dt.Columns[5].ColumnName);
            xrTable.xrtcCommWorker.DataBindings.Add("Text", dt, dt.Columns[6].ColumnName);
            xrTable.xrtcArtificerT.DataBindings.Add("Text", dt, dt.Columns[7].ColumnName);
            xrTable.xrtcCommWorkerT.DataBindings.Add("Text", dt, dt.Columns[8].ColumnName);

            // Rendering here makes Pages ready for NewReport to copy.
            xrTable.CreateDocument();
            p_xrNew = xrTable;
            return true;
        }

        /// <summary>
        /// 在xrpiPage_PrintOnPage中设置页码
        /// </summary>
        private void xrpiPage_PrintOnPage(object sender, PrintOnPageEventArgs e)
        {
            // A one-page section prints "第全页"; otherwise the zero-based index is shifted, so the
            // second page shows "第2页".
            xrpiPage.Format = "第" + (e.PageCount == 1 ? "全" : (e.PageIndex + 1).ToString()) + "页";
        }

        /// <summary>
        /// 将0替换成空，其余数值按"N"格式显示
        /// </summary>
        private void xrtMain_BeforePrint(object sender, PrintEventArgs e)
        {
            foreach (XRTableCell cell in new XRTableCell[] { xrtcAmount, xrtcArtificer, xrtcCommWorker, xrtcArtificerT, xrtcCommWorkerT })
            {
                // A literal "0" is blanked, empty cells stay empty, and other values are parsed as
                // float and shown with "N", e.g. "1234.5" becomes "1,234.50" under an English
                // culture.
                if (cell.Text == "0")
                    cell.Text = "";
                else if (cell.Text != "")
                    cell.Text = string.Format("{0:N}", Convert.ToSingle(cell.Text));
            }
        }
    }
}
