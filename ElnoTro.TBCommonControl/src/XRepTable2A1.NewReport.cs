/*
 * Fills a fixed-layout XtraReport template from one EntityBudget and hands back its rendered pages
 * inside a separate, new report. NewReport is the only entry point. It checks the budget, creates
 * the template instance, writes header text, signatories and 37 fee rows into named cells, then
 * renders the template and copies its pages. The page-number control's print handler sets its
 * format string each time it prints on a page, so the footer is produced during CreateDocument.
 */
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using ElnoTro.TBBase;

namespace ElnoTro.TBCommonControl
{
	public partial class XRepTable2A1 : DevExpress.XtraReports.UI.XtraReport
	{
		/// <summary>
		/// Returns false with p_xrNew null when the budget or its ProjManDayNos is null. Otherwise
		/// it returns true with p_xrNew holding the rendered pages. Any exception from the fee
		/// reads below propagates to the caller instead of producing false.
		/// </summary>
		public static bool NewReport(EntityBudget p_entBudget, out XtraReport p_xrNew)
		{
			//建立新表
			//执行前检查
			p_xrNew = null;
			if (p_entBudget == null) return false;
			if (p_entBudget.ProjManDayNos == null) return false;

			//创建新表
			p_xrNew = new XtraReport();
			XRepTable2A1 xs = new XRepTable2A1();

			// Phase is used as an index into GlobalBuildPhases, so it must be a valid position
			// there. The phase text is placed between the fixed title prefix and suffix.
			xs.xrtcTitle.Text = "建筑安装工程费用" + GlobalConstant.GlobalBuildPhases[p_entBudget.Phase] + "表(表二)";
            xs.xrtcProjectName.Text = "工程名称:" + p_entBudget.BudgetName;
			xs.xrtcBuilderName.Text = "建设单位名称:" + p_entBudget.BuilderName;
			// "-B2" is appended to the budget number, so a budget numbered X prints as X-B2.
			xs.xrtcReportNo.Text = "表格编号:" + p_entBudget.BudgetNo + "-B2";

			xs.xrtcDirectorN.Text = "设计负责人:" + p_entBudget.DirectorN;
			xs.xrtcAuditingN.Text = "审核:" + p_entBudget.AuditingN;
			xs.xrtcPWriterName.Text = "编制:" + p_entBudget.PWriterName;
			// Year and month are concatenated as plain integers with no padding, so month 3 prints
			// as 3, not 03.
			xs.xrtcEndDate.Text = "编制日期:" + p_entBudget.EndDate.Year + "年" + p_entBudget.EndDate.Month + "月";

			//继续赋值
			xs.xrtc00.Text = ((EntityFee)p_entBudget.ProjFees[0]).FeeDepDisplay;
			// FeeValue is formatted with its default ToString under the current culture, with no
			// fixed number format.
			xs.xrtc0000.Text = ((EntityFee)p_entBudget.ProjFees[0]).FeeValue.ToString();
			xs.xrtc01.Text = ((EntityFee)p_entBudget.ProjFees[1]).FeeDepDisplay;
			xs.xrtc0101.Text = ((EntityFee)p_entBudget.ProjFees[1]).FeeValue.ToString();
			xs.xrtc02.Text = ((EntityFee)p_entBudget.ProjFees[2]).FeeDepDisplay;
			xs.xrtc0202.Text = ((EntityFee)p_entBudget.ProjFees[2]).FeeValue.ToString();
			xs.xrtc03.Text = ((EntityFee)p_entBudget.ProjFees[3]).FeeDepDisplay;
			xs.xrtc0303.Text = ((EntityFee)p_entBudget.ProjFees[3]).FeeValue.ToString();
			xs.xrtc04.Text = ((EntityFee)p_entBudget.ProjFees[4]).FeeDepDisplay;
			xs.xrtc0404.Text = ((EntityFee)p_entBudget.ProjFees[4]).FeeValue.ToString();
			xs.xrtc05.Text = ((EntityFee)p_entBudget.ProjFees[5]).FeeDepDisplay;
			xs.xrtc0505.Text = ((EntityFee)p_entBudget.ProjFees[5]).FeeValue.ToString();
			xs.xrtc06.Text = ((EntityFee)p_entBudget.ProjFees[6]).FeeDepDisplay;
			xs.xrtc0606.Text = ((EntityFee)p_entBudget.ProjFees[6]).FeeValue.ToString();
			xs.xrtc07.Text = ((EntityFee)p_entBudget.ProjFees[7]).FeeDepDisplay;
			xs.xrtc0707.Text = ((EntityFee)p_entBudget.ProjFees[7]).FeeValue.ToString();
			xs.xrtc08.Text = ((EntityFee)p_entBudget.ProjFees[8]).FeeDepDisplay;
			xs.xrtc0808.Text = ((EntityFee)p_entBudget.ProjFees[8]).FeeValue.ToString();
			xs.xrtc09.Text = ((EntityFee)p_entBudget.ProjFees[9]).FeeDepDisplay;
			xs.xrtc0909.Text = ((EntityFee)p_entBudget.ProjFees[9]).FeeValue.ToString();
			xs.xrtc10.Text = ((EntityFee)p_entBudget.ProjFees[10]).FeeDepDisplay;
			xs.xrtc1010.Text = ((EntityFee)p_entBudget.ProjFees[10]).FeeValue.ToString();
			xs.xrtc11.Text = ((EntityFee)p_entBudget.ProjFees[11]).FeeDepDisplay;
			xs.xrtc1111.Text = ((EntityFee)p_entBudget.ProjFees[11]).FeeValue.ToString();
			xs.xrtc12.Text = ((EntityFee)p_entBudget.ProjFees[12]).FeeDepDisplay;
			xs.xrtc1212.Text = ((EntityFee)p_entBudget.ProjFees[12]).FeeValue.ToString();
			xs.xrtc13.Text = ((EntityFee)p_entBudget.ProjFees[13]).FeeDepDisplay;
			xs.xrtc1313.Text = ((EntityFee)p_entBudget.ProjFees[13]).FeeValue.ToString();
			xs.xrtc14.Text = ((EntityFee)p_entBudget.ProjFees[14]).FeeDepDisplay;
			xs.xrtc1414.Text = ((EntityFee)p_entBudget.ProjFees[14]).FeeValue.ToString();
			xs.xrtc15.Text = ((EntityFee)p_entBudget.ProjFees[15]).FeeDepDisplay;
			xs.xrtc1515.Text = ((EntityFee)p_entBudget.ProjFees[15]).FeeValue.ToString();
			xs.xrtc16.Text = ((EntityFee)p_entBudget.ProjFees[16]).FeeDepDisplay;
			xs.xrtc1616.Text = ((EntityFee)p_entBudget.ProjFees[16]).FeeValue.ToString();
			xs.xrtc17.Text = ((EntityFee)p_entBudget.ProjFees[17]).FeeDepDisplay;
			xs.xrtc1717.Text = ((EntityFee)p_entBudget.ProjFees[17]).FeeValue.ToString();
			xs.xrtc18.Text = ((EntityFee)p_entBudget.ProjFees[18]).FeeDepDisplay;
			xs.xrtc1818.Text = ((EntityFee)p_entBudget.ProjFees[18]).FeeValue.ToString();
			xs.xrtc19.Text = ((EntityFee)p_entBudget.ProjFees[19]).FeeDepDisplay;
			xs.xrtc1919.Text = ((EntityFee)p_entBudget.ProjFees[19]).FeeValue.ToString();
			xs.xrtc20.Text = ((EntityFee)p_entBudget.ProjFees[20]).FeeDepDisplay;
			xs.xrtc2020.Text = ((EntityFee)p_entBudget.ProjFees[20]).FeeValue.ToString();

			// Indexes 21 through 36 continue the same cell pairing as above.
			xs.xrtc21.Text = ((EntityFee)p_entBudget.ProjFees[21]).FeeDepDisplay;
			xs.xrtc2121.Text = ((EntityFee)p_entBudget.ProjFees[21]).FeeValue.ToString();
			xs.xrtc22.Text = ((EntityFee)p_entBudget.ProjFees[22]).FeeDepDisplay;
			xs.xrtc2222.Text = ((EntityFee)p_entBudget.ProjFees[22]).FeeValue.ToString();
			xs.xrtc23.Text = ((EntityFee)p_entBudget.ProjFees[23]).FeeDepDisplay;
			xs.xrtc2323.Text = ((EntityFee)p_entBudget.ProjFees[23]).FeeValue.ToString();
			xs.xrtc24.Text = ((EntityFee)p_entBudget.ProjFees[24]).FeeDepDisplay;
			xs.xrtc2424.Text = ((EntityFee)p_entBudget.ProjFees[24]).FeeValue.ToString();
			xs.xrtc25.Text = ((EntityFee)p_entBudget.ProjFees[25]).FeeDepDisplay;
			xs.xrtc2525.Text = ((EntityFee)p_entBudget.ProjFees[25]).FeeValue.ToString();
			xs.xrtc26.Text = ((EntityFee)p_entBudget.ProjFees[26]).FeeDepDisplay;
			xs.xrtc2626.Text = ((EntityFee)p_entBudget.ProjFees[26]).FeeValue.ToString();
			xs.xrtc27.Text = ((EntityFee)p_entBudget.ProjFees[27]).FeeDepDisplay;
			xs.xrtc2727.Text = ((EntityFee)p_entBudget.ProjFees[27]).FeeValue.ToString();
			xs.xrtc28.Text = ((EntityFee)p_entBudget.ProjFees[28]).FeeDepDisplay;
			xs.xrtc2828.Text = ((EntityFee)p_entBudget.ProjFees[28]).FeeValue.ToString();
			xs.xrtc29.Text = ((EntityFee)p_entBudget.ProjFees[29]).FeeDepDisplay;
			xs.xrtc2929.Text = ((EntityFee)p_entBudget.ProjFees[29]).FeeValue.ToString();
			xs.xrtc30.Text = ((EntityFee)p_entBudget.ProjFees[30]).FeeDepDisplay;
			xs.xrtc3030.Text = ((EntityFee)p_entBudget.ProjFees[30]).FeeValue.ToString();
			xs.xrtc31.Text = ((EntityFee)p_entBudget.ProjFees[31]).FeeDepDisplay;
			xs.xrtc3131.Text = ((EntityFee)p_entBudget.ProjFees[31]).FeeValue.ToString();
			xs.xrtc32.Text = ((EntityFee)p_entBudget.ProjFees[32]).FeeDepDisplay;
			xs.xrtc3232.Text = ((EntityFee)p_entBudget.ProjFees[32]).FeeValue.ToString();
			xs.xrtc33.Text = ((EntityFee)p_entBudget.ProjFees[33]).FeeDepDisplay;
			xs.xrtc3333.Text = ((EntityFee)p_entBudget.ProjFees[33]).FeeValue.ToString();
			xs.xrtc34.Text = ((EntityFee)p_entBudget.ProjFees[34]).FeeDepDisplay;
			xs.xrtc3434.Text = ((EntityFee)p_entBudget.ProjFees[34]).FeeValue.ToString();
			xs.xrtc35.Text = ((EntityFee)p_entBudget.ProjFees[35]).FeeDepDisplay;
			xs.xrtc3535.Text = ((EntityFee)p_entBudget.ProjFees[35]).FeeValue.ToString();
			xs.xrtc36.Text = ((EntityFee)p_entBudget.ProjFees[36]).FeeDepDisplay;
			xs.xrtc3636.Text = ((EntityFee)p_entBudget.ProjFees[36]).FeeValue.ToString();


			// CreateDocument renders the template with all the text set above, so it must run
			// after every cell is filled. AddRange then places those rendered pages into p_xrNew,
			// where the caller can print or combine them.
			xs.CreateDocument();
			p_xrNew.Pages.AddRange(xs.Pages);
			
			return true;
		}

		/// <summary>
		/// Runs while the page-number control prints on each page during CreateDocument, and resets
		/// its Format string before the page text is output.
		/// </summary>
		private void xrpiPage_PrintOnPage(object sender, DevExpress.XtraReports.UI.PrintOnPageEventArgs e)
		{
			xrpiPage.Format = "第全页";
		}
	}
}
