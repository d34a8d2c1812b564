/*
 * Builds the printed cost sheet for a budget by filling a designer-laid-out report and copying its
 * rendered pages into a fresh report. NewReport first checks the budget and its man-day list. It
 * then fills the title and header cells from the budget's fields, and fills two cells per fee row:
 * the calculation basis and the amount, both taken from ProjFees at the same index. The fee list
 * is read by fixed positions 0 to 36, so it must hold at least 37 entries, each an EntityFee, in
 * the order the layout expects. The document is rendered only after every cell is set, so the
 * pages carry the final text.
 */
using DevExpress.XtraReports.UI;
using System.Windows.Forms;
using ElnoTro.TBBase;

namespace ElnoTro.TBCommonControl
{
	/// <summary>
	/// Summary description for XRepTable2A.
	/// </summary>
	public partial class XRepTable2A: DevExpress.XtraReports.UI.XtraReport
	{
		/// <summary>
		/// Creates the designer-defined layout, including the xrtc cells that NewReport writes
		/// into; those cells exist only after InitializeComponent has run.
		/// </summary>
		public XRepTable2A()
		{
			InitializeComponent();
		}

		/// <summary>
		/// 为新工程预算建立新报表
		/// </summary>
		static public bool NewReport(EntityBudget p_entBudget, out XtraReport p_xrNew)
		{
			// The out parameter is cleared first, so every false return leaves the caller holding
			// null rather than an unassigned or partly built report.
			p_xrNew		= null;

			if(p_entBudget == null)
				return false;

			// A budget without a man-day list is refused before any report object is created, so a
			// false return never allocates anything.
			if(p_entBudget.ProjManDayNos == null)
				return false;

			p_xrNew		= new XtraReport();

			// The filled layout is a separate instance, and only its rendered pages leave this
			// method, not the instance itself.
			XRepTable2A	v_XRepZhu		= new XRepTable2A();

			// 标题行
			v_XRepZhu.xrtcTitle.Text		= ("建筑安装工程费用" + GlobalConstant.GlobalBuildPhases[p_entBudget.Phase] + "表(表二)");

			// 客户信息			
			v_XRepZhu.xrtcProjName.Text		= ("建设项目名称:"  + p_entBudget.ProjectName);
			v_XRepZhu.xrtcProjectName.Text	= ("工程名称:"  + p_entBudget.BudgetName);
			v_XRepZhu.xrtcBuilderName.Text	= ("建设单位名称:" + p_entBudget.BuilderName);
			// The form number is the budget number plus the fixed suffix "-B2", so a budget number
			// "A1" prints as "A1-B2".
			v_XRepZhu.xrtcReportNo.Text		= ("表格编号:" + p_entBudget.BudgetNo + "-B2");
			v_XRepZhu.xrtcDirectorN.Text	= ("设计负责人:" + p_entBudget.DirectorN);
			v_XRepZhu.xrtcAuditingN.Text	= ("审核:" + p_entBudget.AuditingN);
			v_XRepZhu.xrtcPWriterName.Text	= ("编制:" + p_entBudget.PWriterName);
			// Only the year and month are printed, with no zero padding, so a March end date
			// prints its month as 3.
			v_XRepZhu.xrtcEndDate.Text		= ("编制日期:" + p_entBudget.EndDate.Year + "年" + p_entBudget.EndDate.Month + "月");

			// Each xrtcNN cell gets the calculation-basis text of fee NN, so the index in the cell
			// name and the ProjFees index must stay aligned. An index past the end of the list, or
			// an entry that is not an EntityFee, throws instead of returning false.
			v_XRepZhu.xrtc00.Text	= (((EntityFee)p_entBudget.ProjFees[0]).FeeDepDisplay);
			v_XRepZhu.xrtc01.Text	= (((EntityFee)p_entBudget.ProjFees[1]).FeeDepDisplay);
			v_XRepZhu.xrtc02.Text	= (((EntityFee)p_entBudget.ProjFees[2]).FeeDepDisplay);
			v_XRepZhu.xrtc03.Text	= (((EntityFee)p_entBudget.ProjFees[3]).FeeDepDisplay);
			v_XRepZhu.xrtc04.Text	= (((EntityFee)p_entBudget.ProjFees[4]).FeeDepDisplay);
			v_XRepZhu.xrtc05.Text	= (((EntityFee)p_entBudget.ProjFees[5]).FeeDepDisplay);
			v_XRepZhu.xrtc06.Text	= (((EntityFee)p_entBudget.ProjFees[6]).FeeDepDisplay);
			v_XRepZhu.xrtc07.Text	= (((EntityFee)p_entBudget.ProjFees[7]).FeeDepDisplay);
			v_XRepZhu.xrtc08.Text	= (((EntityFee)p_entBudget.ProjFees[8]).FeeDepDisplay);
			v_XRepZhu.xrtc09.Text	= (((EntityFee)p_entBudget.ProjFees[9]).FeeDepDisplay);
			v_XRepZhu.xrtc10.Text	= (((EntityFee)p_entBudget.ProjFees[10]).FeeDepDisplay);
			v_XRepZhu.xrtc11.Text	= (((EntityFee)p_entBudget.ProjFees[11]).FeeDepDisplay);
			v_XRepZhu.xrtc12.Text	= (((EntityFee)p_entBudget.ProjFees[12]).FeeDepDisplay);
			v_XRepZhu.xrtc13.Text	= (((EntityFee)p_entBudget.ProjFees[13]).FeeDepDisplay);
			v_XRepZhu.xrtc14.Text	= (((EntityFee)p_entBudget.ProjFees[14]).FeeDepDisplay);
			v_XRepZhu.xrtc15.Text	= (((EntityFee)p_entBudget.ProjFees[15]).FeeDepDisplay);
			v_XRepZhu.xrtc16.Text	= (((EntityFee)p_entBudget.ProjFees[16]).FeeDepDisplay);
			v_XRepZhu.xrtc17.Text	= (((EntityFee)p_entBudget.ProjFees[17]).FeeDepDisplay);
			v_XRepZhu.xrtc18.Text	= (((EntityFee)p_entBudget.ProjFees[18]).FeeDepDisplay);
			v_XRepZhu.xrtc19.Text	= (((EntityFee)p_entBudget.ProjFees[19]).FeeDepDisplay);
			v_XRepZhu.xrtc20.Text	= (((EntityFee)p_entBudget.ProjFees[20]).FeeDepDisplay);
			v_XRepZhu.xrtc21.Text	= (((EntityFee)p_entBudget.ProjFees[21]).FeeDepDisplay);
			v_XRepZhu.xrtc22.Text	= (((EntityFee)p_entBudget.ProjFees[22]).FeeDepDisplay);;
			v_XRepZhu.xrtc23.Text	= (((EntityFee)p_entBudget.ProjFees[23]).FeeDepDisplay);
			v_XRepZhu.xrtc24.Text	= (((EntityFee)p_entBudget.ProjFees[24]).FeeDepDisplay);
			v_XRepZhu.xrtc25.Text	= (((EntityFee)p_entBudget.ProjFees[25]).FeeDepDisplay);
			v_XRepZhu.xrtc26.Text	= (((EntityFee)p_entBudget.ProjFees[26]).FeeDepDisplay);
			// Row 27 shows a fixed basis, one-way freight rate times dispatch distance times total
			// tonnage times 2, instead of the fee's own basis text. Its amount below still comes
			// from fee 27.
			v_XRepZhu.xrtc27.Text	= ("单程运价*调遣运距*总吨位*2");

			v_XRepZhu.xrtc28.Text	= (((EntityFee)p_entBudget.ProjFees[28]).FeeDepDisplay);

			v_XRepZhu.xrtc29.Text	= (((EntityFee)p_entBudget.ProjFees[29]).FeeDepDisplay);
			v_XRepZhu.xrtc30.Text	= (((EntityFee)p_entBudget.ProjFees[30]).FeeDepDisplay);
			v_XRepZhu.xrtc31.Text	= (((EntityFee)p_entBudget.ProjFees[31]).FeeDepDisplay);
			v_XRepZhu.xrtc32.Text	= (((EntityFee)p_entBudget.ProjFees[32]).FeeDepDisplay);
			v_XRepZhu.xrtc33.Text	= (((EntityFee)p_entBudget.ProjFees[33]).FeeDepDisplay);
			v_XRepZhu.xrtc34.Text	= (((EntityFee)p_entBudget.ProjFees[34]).FeeDepDisplay);
			v_XRepZhu.xrtc35.Text	= (((EntityFee)p_entBudget.ProjFees[35]).FeeDepDisplay);
			v_XRepZhu.xrtc36.Text	= (((EntityFee)p_entBudget.ProjFees[36]).FeeDepDisplay);
			

			// Each xrtcNNNN cell gets the amount of fee NN as its default ToString text, and no
			// rounding or number format is applied here.
			v_XRepZhu.xrtc0000.Text	= (((EntityFee)p_entBudget.ProjFees[0]).FeeValue.ToString());
			v_XRepZhu.xrtc0101.Text	= (((EntityFee)p_entBudget.ProjFees[1]).FeeValue.ToString());
			v_XRepZhu.xrtc0202.Text	= (((EntityFee)p_entBudget.ProjFees[2]).FeeValue.ToString());
			v_XRepZhu.xrtc0303.Text	= (((EntityFee)p_entBudget.ProjFees[3]).FeeValue.ToString());
			v_XRepZhu.xrtc0404.Text	= (((EntityFee)p_entBudget.ProjFees[4]).FeeValue.ToString());
			v_XRepZhu.xrtc0505.Text	= (((EntityFee)p_entBudget.ProjFees[5]).FeeValue.ToString());
			v_XRepZhu.xrtc0606.Text	= (((EntityFee)p_entBudget.ProjFees[6]).FeeValue.ToString());
			v_XRepZhu.xrtc0707.Text	= (((EntityFee)p_entBudget.ProjFees[7]).FeeValue.ToString());
			v_XRepZhu.xrtc0808.Text	= (((EntityFee)p_entBudget.ProjFees[8]).FeeValue.ToString());
			v_XRepZhu.xrtc0909.Text	= (((EntityFee)p_entBudget.ProjFees[9]).FeeValue.ToString());
			v_XRepZhu.xrtc1010.Text	= (((EntityFee)p_entBudget.ProjFees[10]).FeeValue.ToString());
			v_XRepZhu.xrtc1111.Text	= (((EntityFee)p_entBudget.ProjFees[11]).FeeValue.ToString());
			v_XRepZhu.xrtc1212.Text	= (((EntityFee)p_entBudget.ProjFees[12]).FeeValue.ToString());
			v_XRepZhu.xrtc1313.Text	= (((EntityFee)p_entBudget.ProjFees[13]).FeeValue.ToString());
			v_XRepZhu.xrtc1414.Text	= (((EntityFee)p_entBudget.ProjFees[14]).FeeValue.ToString());
			v_XRepZhu.xrtc1515.Text	= (((EntityFee)p_entBudget.ProjFees[15]).FeeValue.ToString());
			v_XRepZhu.xrtc1616.Text	= (((EntityFee)p_entBudget.ProjFees[16]).FeeValue.ToString());
			v_XRepZhu.xrtc1717.Text	= (((EntityFee)p_entBudget.ProjFees[17]).FeeValue.ToString());
			v_XRepZhu.xrtc1818.Text	= (((EntityFee)p_entBudget.ProjFees[18]).FeeValue.ToString());
			v_XRepZhu.xrtc1919.Text	= (((EntityFee)p_entBudget.ProjFees[19]).FeeValue.ToString());
			v_XRepZhu.xrtc2020.Text	= (((EntityFee)p_entBudget.ProjFees[20]).FeeValue.ToString());
			v_XRepZhu.xrtc2121.Text	= (((EntityFee)p_entBudget.ProjFees[21]).FeeValue.ToString());
			v_XRepZhu.xrtc2222.Text	= (((EntityFee)p_entBudget.ProjFees[22]).FeeValue.ToString());;
			v_XRepZhu.xrtc2323.Text	= (((EntityFee)p_entBudget.ProjFees[23]).FeeValue.ToString());
			v_XRepZhu.xrtc2424.Text	= (((EntityFee)p_entBudget.ProjFees[24]).FeeValue.ToString());
			v_XRepZhu.xrtc2525.Text	= (((EntityFee)p_entBudget.ProjFees[25]).FeeValue.ToString());
			v_XRepZhu.xrtc2626.Text	= (((EntityFee)p_entBudget.ProjFees[26]).FeeValue.ToString());
			v_XRepZhu.xrtc2727.Text	= (((EntityFee)p_entBudget.ProjFees[27]).FeeValue.ToString());
			
			v_XRepZhu.xrtc2828.Text	= (((EntityFee)p_entBudget.ProjFees[28]).FeeValue.ToString());

			v_XRepZhu.xrtc2929.Text	= (((EntityFee)p_entBudget.ProjFees[29]).FeeValue.ToString());
			v_XRepZhu.xrtc3030.Text	= (((EntityFee)p_entBudget.ProjFees[30]).FeeValue.ToString());
			v_XRepZhu.xrtc3131.Text	= (((EntityFee)p_entBudget.ProjFees[31]).FeeValue.ToString());
			v_XRepZhu.xrtc3232.Text	= (((EntityFee)p_entBudget.ProjFees[32]).FeeValue.ToString());
			v_XRepZhu.xrtc3333.Text	= (((EntityFee)p_entBudget.ProjFees[33]).FeeValue.ToString());
			v_XRepZhu.xrtc3434.Text	= (((EntityFee)p_entBudget.ProjFees[34]).FeeValue.ToString());
			v_XRepZhu.xrtc3535.Text	= (((EntityFee)p_entBudget.ProjFees[35]).FeeValue.ToString());
			v_XRepZhu.xrtc3636.Text	= (((EntityFee)p_entBudget.ProjFees[36]).FeeValue.ToString());
			
			// Rendering must come after all cells are set, because the pages are built from the
			// cell text at this moment and Pages is filled only by this call.
			v_XRepZhu.CreateDocument();

			// The rendered pages are appended to the empty report created above, which is what the
			// caller receives; on a true return it is never null.
			p_xrNew.Pages.AddRange(v_XRepZhu.Pages);

			return true;
		}
	}
}
