/*
 * Builds a filled-in DevExpress report for a budget's construction and installation cost sheet,
 * using a static factory method rather than a constructor. NewReportXls checks the budget, writes
 * header text and 37 name/amount pairs into fixed designer table cells, then renders the pages
 * before handing the report back through an out parameter. Fee cells follow a naming pattern:
 * xrtcNN holds the name and xrtcNNNN the amount of ProjFees[NN]. A page-info print handler
 * replaces its format text each time it prints.
 */
using DevExpress.XtraReports.UI;
using ElnoTro.TBBase;

namespace ElnoTro.TBCommonControl
{
	/// <summary>
	/// 报表表二：建筑安装工程造价表 -> XtraReport
	/// </summary>
	/// <remarks>
	/// <description>该报表中包含所有建筑安装工程造价三个工程类报表（表二）数据</description>
	/// </remarks>
	public partial class XRepTable2A : DevExpress.XtraReports.UI.XtraReport
	{
		/// <summary>
		/// 生成报表（表二）
		/// </summary>
		/// <param name="p_entBudget">概算</param>
		/// <param name="p_xrNew">成功后，该值为 New 对象，失败时，无对象</param>
		/// <returns>True成功，False失败</returns>
		public static bool NewReportXls(ElnoTro.TBBase.EntityBudget p_entBudget, out ElnoTro.TBCommonControl.XRepTable2A p_xrNew)
		{
			// Cleared first so that every early return and every exception thrown below leaves the
			// caller with null, matching the documented failure contract.
			p_xrNew = null;
			if (p_entBudget == null)
				return false;
			// A budget without ProjManDayNos is rejected here, before any report object is
			// created, so no half-filled report is ever produced for it.
			if (p_entBudget.ProjManDayNos == null)
				return false;

			// The designer-generated cells are reached as fields of this instance, which is why
			// the report is built here and filled field by field.
			XRepTable2A xrNew = new XRepTable2A();
			// Phase selects the title's phase word from GlobalConstant.GlobalBuildPhases, so it
			// must be a valid position or key there; a bad value is not caught and ends the method
			// with p_xrNew still null.
			xrNew.xrtcTitle.Text = "建筑安装工程费用" + GlobalConstant.GlobalBuildPhases[p_entBudget.Phase] + "表(表二)";
			xrNew.xrtcProjectName.Text = "工程名称:" + p_entBudget.BudgetName;
			xrNew.xrtcBuilderName.Text = "建设单位名称:" + p_entBudget.BuilderName;
			// The fixed "-B2" suffix marks this sheet as table two of the given budget number.
			xrNew.xrtcReportNo.Text = "表格编号:" + p_entBudget.BudgetNo + "-B2";
			xrNew.xrtcDirectorN.Text = "设计负责人:" + p_entBudget.DirectorN;
			xrNew.xrtcAuditingN.Text = "审核:" + p_entBudget.AuditingN;
			xrNew.xrtcPWriterName.Text = "编制:" + p_entBudget.PWriterName;
			// Year and month are concatenated as plain numbers, so a month of 3 prints as "3", not
			// "03", and the day is dropped.
			xrNew.xrtcEndDate.Text = "编制日期:" + p_entBudget.EndDate.Year + "年" + p_entBudget.EndDate.Month + "月";
			// ProjFees must hold at least 37 items, each castable to EntityFee; a shorter list or
			// a foreign item throws partway through with p_xrNew still null. Index NN always goes
			// to cells xrtcNN (display name) and xrtcNNNN (amount), e.g. ProjFees[5] fills xrtc05
			// and xrtc0505, so the list order must match the printed row order.
			xrNew.xrtc00.Text = ((EntityFee)p_entBudget.ProjFees[0]).FeeDepDisplay;
			// No format string is given here: xrTable3_BeforePrint formats the amount cells with "N"
			// before they print.
			xrNew.xrtc0000.Text = ((EntityFee)p_entBudget.ProjFees[0]).FeeValue.ToString();
			xrNew.xrtc01.Text = ((EntityFee)p_entBudget.ProjFees[1]).FeeDepDisplay;
			xrNew.xrtc0101.Text = ((EntityFee)p_entBudget.ProjFees[1]).FeeValue.ToString();
			xrNew.xrtc02.Text = ((EntityFee)p_entBudget.ProjFees[2]).FeeDepDisplay;
			xrNew.xrtc0202.Text = ((EntityFee)p_entBudget.ProjFees[2]).FeeValue.ToString();
			xrNew.xrtc03.Text = ((EntityFee)p_entBudget.ProjFees[3]).FeeDepDisplay;
			xrNew.xrtc0303.Text = ((EntityFee)p_entBudget.ProjFees[3]).FeeValue.ToString();
			xrNew.xrtc04.Text = ((EntityFee)p_entBudget.ProjFees[4]).FeeDepDisplay;
			xrNew.xrtc0404.Text = ((EntityFee)p_entBudget.ProjFees[4]).FeeValue.ToString();
			xrNew.xrtc05.Text = ((EntityFee)p_entBudget.ProjFees[5]).FeeDepDisplay;
			xrNew.xrtc0505.Text = ((EntityFee)p_entBudget.ProjFees[5]).FeeValue.ToString();
			xrNew.xrtc06.Text = ((EntityFee)p_entBudget.ProjFees[6]).FeeDepDisplay;
			xrNew.xrtc0606.Text = ((EntityFee)p_entBudget.ProjFees[6]).FeeValue.ToString();
			xrNew.xrtc07.Text = ((EntityFee)p_entBudget.ProjFees[7]).FeeDepDisplay;
			xrNew.xrtc0707.Text = ((EntityFee)p_entBudget.ProjFees[7]).FeeValue.ToString();
			xrNew.xrtc08.Text = ((EntityFee)p_entBudget.ProjFees[8]).FeeDepDisplay;
			xrNew.xrtc0808.Text = ((EntityFee)p_entBudget.ProjFees[8]).FeeValue.ToString();
			xrNew.xrtc09.Text = ((EntityFee)p_entBudget.ProjFees[9]).FeeDepDisplay;
			xrNew.xrtc0909.Text = ((EntityFee)p_entBudget.ProjFees[9]).FeeValue.ToString();
			xrNew.xrtc10.Text = ((EntityFee)p_entBudget.ProjFees[10]).FeeDepDisplay;
			xrNew.xrtc1010.Text = ((EntityFee)p_entBudget.ProjFees[10]).FeeValue.ToString();
			xrNew.xrtc11.Text = ((EntityFee)p_entBudget.ProjFees[11]).FeeDepDisplay;
			xrNew.xrtc1111.Text = ((EntityFee)p_entBudget.ProjFees[11]).FeeValue.ToString();
			xrNew.xrtc12.Text = ((EntityFee)p_entBudget.ProjFees[12]).FeeDepDisplay;
			xrNew.xrtc1212.Text = ((EntityFee)p_entBudget.ProjFees[12]).FeeValue.ToString();
			xrNew.xrtc13.Text = ((EntityFee)p_entBudget.ProjFees[13]).FeeDepDisplay;
			xrNew.xrtc1313.Text = ((EntityFee)p_entBudget.ProjFees[13]).FeeValue.ToString();
			xrNew.xrtc14.Text = ((EntityFee)p_entBudget.ProjFees[14]).FeeDepDisplay;
			xrNew.xrtc1414.Text = ((EntityFee)p_entBudget.ProjFees[14]).FeeValue.ToString();
			xrNew.xrtc15.Text = ((EntityFee)p_entBudget.ProjFees[15]).FeeDepDisplay;
			xrNew.xrtc1515.Text = ((EntityFee)p_entBudget.ProjFees[15]).FeeValue.ToString();
			xrNew.xrtc16.Text = ((EntityFee)p_entBudget.ProjFees[16]).FeeDepDisplay;
			xrNew.xrtc1616.Text = ((EntityFee)p_entBudget.ProjFees[16]).FeeValue.ToString();
			xrNew.xrtc17.Text = ((EntityFee)p_entBudget.ProjFees[17]).FeeDepDisplay;
			xrNew.xrtc1717.Text = ((EntityFee)p_entBudget.ProjFees[17]).FeeValue.ToString();
			xrNew.xrtc18.Text = ((EntityFee)p_entBudget.ProjFees[18]).FeeDepDisplay;
			xrNew.xrtc1818.Text = ((EntityFee)p_entBudget.ProjFees[18]).FeeValue.ToString();
			xrNew.xrtc19.Text = ((EntityFee)p_entBudget.ProjFees[19]).FeeDepDisplay;
			xrNew.xrtc1919.Text = ((EntityFee)p_entBudget.ProjFees[19]).FeeValue.ToString();
			xrNew.xrtc20.Text = ((EntityFee)p_entBudget.ProjFees[20]).FeeDepDisplay;
			xrNew.xrtc2020.Text = ((EntityFee)p_entBudget.ProjFees[20]).FeeValue.ToString();
			xrNew.xrtc21.Text = ((EntityFee)p_entBudget.ProjFees[21]).FeeDepDisplay;
			xrNew.xrtc2121.Text = ((EntityFee)p_entBudget.ProjFees[21]).FeeValue.ToString();
			xrNew.xrtc22.Text = ((EntityFee)p_entBudget.ProjFees[22]).FeeDepDisplay;
			xrNew.xrtc2222.Text = ((EntityFee)p_entBudget.ProjFees[22]).FeeValue.ToString();
			xrNew.xrtc23.Text = ((EntityFee)p_entBudget.ProjFees[23]).FeeDepDisplay;
			xrNew.xrtc2323.Text = ((EntityFee)p_entBudget.ProjFees[23]).FeeValue.ToString();
			xrNew.xrtc24.Text = ((EntityFee)p_entBudget.ProjFees[24]).FeeDepDisplay;
			xrNew.xrtc2424.Text = ((EntityFee)p_entBudget.ProjFees[24]).FeeValue.ToString();
			xrNew.xrtc25.Text = ((EntityFee)p_entBudget.ProjFees[25]).FeeDepDisplay;
			xrNew.xrtc2525.Text = ((EntityFee)p_entBudget.ProjFees[25]).FeeValue.ToString();
			xrNew.xrtc26.Text = ((EntityFee)p_entBudget.ProjFees[26]).FeeDepDisplay;
			xrNew.xrtc2626.Text = ((EntityFee)p_entBudget.ProjFees[26]).FeeValue.ToString();
			xrNew.xrtc27.Text = ((EntityFee)p_entBudget.ProjFees[27]).FeeDepDisplay;
			xrNew.xrtc2727.Text = ((EntityFee)p_entBudget.ProjFees[27]).FeeValue.ToString();
			xrNew.xrtc28.Text = ((EntityFee)p_entBudget.ProjFees[28]).FeeDepDisplay;
			xrNew.xrtc2828.Text = ((EntityFee)p_entBudget.ProjFees[28]).FeeValue.ToString();
			xrNew.xrtc29.Text = ((EntityFee)p_entBudget.ProjFees[29]).FeeDepDisplay;
			xrNew.xrtc2929.Text = ((EntityFee)p_entBudget.ProjFees[29]).FeeValue.ToString();
			xrNew.xrtc30.Text = ((EntityFee)p_entBudget.ProjFees[30]).FeeDepDisplay;
			xrNew.xrtc3030.Text = ((EntityFee)p_entBudget.ProjFees[30]).FeeValue.ToString();
			xrNew.xrtc31.Text = ((EntityFee)p_entBudget.ProjFees[31]).FeeDepDisplay;
			xrNew.xrtc3131.Text = ((EntityFee)p_entBudget.ProjFees[31]).FeeValue.ToString();
			xrNew.xrtc32.Text = ((EntityFee)p_entBudget.ProjFees[32]).FeeDepDisplay;
			xrNew.xrtc3232.Text = ((EntityFee)p_entBudget.ProjFees[32]).FeeValue.ToString();
			xrNew.xrtc33.Text = ((EntityFee)p_entBudget.ProjFees[33]).FeeDepDisplay;
			xrNew.xrtc3333.Text = ((EntityFee)p_entBudget.ProjFees[33]).FeeValue.ToString();
			xrNew.xrtc34.Text = ((EntityFee)p_entBudget.ProjFees[34]).FeeDepDisplay;
			xrNew.xrtc3434.Text = ((EntityFee)p_entBudget.ProjFees[34]).FeeValue.ToString();
			xrNew.xrtc35.Text = ((EntityFee)p_entBudget.ProjFees[35]).FeeDepDisplay;
			xrNew.xrtc3535.Text = ((EntityFee)p_entBudget.ProjFees[35]).FeeValue.ToString();
			// The last filled row is index 36; further entries in ProjFees are ignored by this
			// sheet.
			xrNew.xrtc36.Text = ((EntityFee)p_entBudget.ProjFees[36]).FeeDepDisplay;
			xrNew.xrtc3636.Text = ((EntityFee)p_entBudget.ProjFees[36]).FeeValue.ToString();
			// Pages are rendered only after every cell text is set; text changed after this call
			// would not show until the document was created again.
			xrNew.CreateDocument();
			// Assigned only at the end, so a caller that sees true always receives a fully filled
			// and rendered report.
			p_xrNew = xrNew;
			return true;
		}

		/// <summary>
		/// 在xrpiPage_PrintOnPage中设置"第全页".</summary>
		private void xrpiPage_PrintOnPage(object sender, DevExpress.XtraReports.UI.PrintOnPageEventArgs e) {
			// Runs on each PrintOnPage event and overwrites whatever format the page-info control
			// had from the designer with this fixed text.
			xrpiPage.Format = "第全页";
		}
	}
}
