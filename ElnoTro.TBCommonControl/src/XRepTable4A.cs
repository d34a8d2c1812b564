/*
 * Builds the printable table-4A equipment and material reports from a budget entity with
 * DevExpress XtraReports. The static builders first pick a category. For each group they create an
 * instance of this report, fill its header and footer text, and flatten the group's items into an
 * eight-column DataTable, with long text wrapped over several rows. They then bind that table and
 * render it. While CreateDocument runs, the instance event handlers read static fields that the
 * builder set just before: group label, subtotal, grand total, last-group flag and page counters.
 * The handlers use them to draw the summary rows in leftover space and to number pages across
 * groups. NewReport merges every group's pages into one output report, while NewReportXls renders
 * and returns a single group's report.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using DevExpress.XtraReports.UI;
using System.Data;

using System.Drawing.Printing;


namespace ElnoTro.TBCommonControl
{
	/// <summary>
	/// XRepTable4A 的摘要说明。
	/// </summary>
	public class XRepTable4A : DevExpress.XtraReports.UI.XtraReport
	{
		// 国内设备表报表-变量
		// 是否最后一页
		private static bool m_bIsDraw = false;
		/// <summary>
		/// Running page total of the groups rendered so far in the current build. Each build resets
		/// it, and the page-number handler grows it, so merged pages number continuously.
		/// </summary>
		private static int iPageCount = 0;
		/// <summary>
		/// Stays true until the page-number handler has counted the current group's pages once; the
		/// builder sets it back to true after each group renders so the next group gets counted
		/// too.
		/// </summary>
		private static bool bIsFirst = true;

		private static int iDataSourceCount = 0;
		private static int iRealCount = 0;
		/// <summary>
		/// Number of 25-unit filler rows that fit the leftover band space, recomputed on every
		/// FillEmptySpace call.
		/// </summary>
		private static int iCount = 0;
		private static int iTotalCount = 0;
		private static int iCurPageCount = 0;

		/// <summary>
		/// Group label put in front of the subtotal caption; empty for the default page so the
		/// caption stands alone.
		/// </summary>
		private static string strEmNoName = "";
		/// <summary>
		/// Subtotal of the group being rendered, taken from the group's own total field rather than
		/// summed from its rows.
		/// </summary>
		private static double fTotalValue = 0.0;
		/// <summary>
		/// Sum of the subtotals of every group rendered so far in this build, printed as the grand
		/// total under the last group.
		/// </summary>
		private static double fAllTotalValue = 0.0;
		/// <summary>
		/// Set when more than one group is rendered into one report; it switches page labels from
		/// per-report numbering to continuous numbering.
		/// </summary>
		private static bool m_bIsMultPage = false;

		private System.ComponentModel.IContainer components = null;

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
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell19;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell20;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell21;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell22;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell23;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
		private DevExpress.XtraReports.UI.XRCrossBandBox xrCrossBandBox1;
		private DevExpress.XtraReports.UI.XRTable xrtMain;
		private DevExpress.XtraReports.UI.XRTableRow xrtrDetail;
		private DevExpress.XtraReports.UI.XRTableCell xrtcIndex;
		private DevExpress.XtraReports.UI.XRTableCell xrtcEmName;
		private DevExpress.XtraReports.UI.XRTableCell xrtcEmSPec;
		private DevExpress.XtraReports.UI.XRTableCell xrtcMetricUnit;
		private DevExpress.XtraReports.UI.XRTableCell xrtcAmount;
		private DevExpress.XtraReports.UI.XRTableCell xrtcSPrice;
		private DevExpress.XtraReports.UI.XRTableCell xrtcTotalPrice;
		private DevExpress.XtraReports.UI.XRTableCell xrtcNotes;
		private DevExpress.XtraReports.UI.XRTable xrTable5;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow9;
		private DevExpress.XtraReports.UI.XRTableCell xrtcDirectorN;
		private DevExpress.XtraReports.UI.XRTableCell xrtcAuditingN;
		private DevExpress.XtraReports.UI.XRTableCell xrtcPWriterName;
		private DevExpress.XtraReports.UI.XRTableCell xrtcEndDate;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
		private DevExpress.XtraReports.UI.XRTableCell xrtcPojName;

		/// <summary>
		/// Builds the bands and cells; the static builders then set texts and data bindings on each
		/// new instance before rendering it.
		/// </summary>
		public XRepTable4A()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}

		#region 组织表报表
		// 组织器材表报表
		/// <summary>
		/// 根据概算书对象，创建设备表报表
		/// </summary>
		/// <param name="p_entBudget"></param>
		/// <returns></returns>
		public static bool NewEmNosMainReport(TBBase.EntityBudget p_entBudget, out DevExpress.XtraReports.UI.XtraReport p_xrNew)
		{
			p_xrNew = null;

			// The wrappers differ only in the category they pass on to NewReport.
			return NewReport(TBBase.ENUM_ENNO_TYPEID.MAIN, p_entBudget, out p_xrNew);
		}

		/// <summary>
		/// 根据概算书对象，创建配套设备表报表
		/// </summary>
		/// <param name="p_entBudget"></param>
		/// <returns></returns>
		public static bool NewEmNosAttachReport(TBBase.EntityBudget p_entBudget, out DevExpress.XtraReports.UI.XtraReport p_xrNew)
		{
			p_xrNew = null;

			return NewReport(TBBase.ENUM_ENNO_TYPEID.ATTACH, p_entBudget, out p_xrNew);
		}

		/// <summary>
		/// 根据概算书对象，创建工器具报表
		/// </summary>
		/// <param name="p_entBudget"></param>
		/// <returns></returns>
		public static bool NewEmNosToolReport(TBBase.EntityBudget p_entBudget, out DevExpress.XtraReports.UI.XtraReport p_xrNew)
		{
			p_xrNew = null;

			return NewReport(TBBase.ENUM_ENNO_TYPEID.TOOL, p_entBudget, out p_xrNew);
		}

		/// <summary>
		/// 根据概算书对象，创建主材费表报表
		/// </summary>
		/// <param name="p_entBudget"></param>
		/// <returns></returns>
		public static bool NewEmNosMaterialReport(TBBase.EntityBudget p_entBudget, out DevExpress.XtraReports.UI.XtraReport p_xrNew)
		{
			p_xrNew = null;

			return NewReport(TBBase.ENUM_ENNO_TYPEID.MATERIAL, p_entBudget, out p_xrNew);
		}

		/// <summary>
		/// 根据概算书对象，创建光电缆费表报表
		/// </summary>
		/// <param name="p_entBudget"></param>
		/// <returns></returns>
		public static bool NewEmNosCableReport(TBBase.EntityBudget p_entBudget, out DevExpress.XtraReports.UI.XtraReport p_xrNew)
		{
			p_xrNew = null;

			return NewReport(TBBase.ENUM_ENNO_TYPEID.CABLE, p_entBudget, out p_xrNew);
		}

		/// <summary>
		/// 根据概算书对象，创建器材表报表
		/// </summary>
		/// <param name="p_enType"></param>
		/// <param name="p_entBudget"></param>
		/// <param name="p_xrNew"></param>
		/// <returns></returns>
		private static bool NewReport(TBBase.ENUM_ENNO_TYPEID p_enType,
			TBBase.EntityBudget p_entBudget,
			out DevExpress.XtraReports.UI.XtraReport p_xrNew)
		{
			// Cleared first so both early exits leave the out value null; resetting iPageCount
			// restarts page numbering at 1 for this build.
			p_xrNew = null;
			iPageCount = 0;

			if (p_entBudget == null)
			{
				return false;
			}

			if (p_entBudget.ProjManDayNos == null)
			{
				return false;
			}

			// Container report with no bands of its own; it only receives the rendered pages of
			// each group.
			p_xrNew = new DevExpress.XtraReports.UI.XtraReport();

			#region 配置报表信息
			string strName = "";
			string strCode = "";

			ArrayList alEmNo = new ArrayList();

			// The category picks the caption text, the letter added to the report number and the
			// source group list. ATTACH sets no letter, so its number ends in "-B4A". An unlisted
			// value leaves the list empty, and the method then returns true with an empty report.
			switch (p_enType)
			{
				case TBBase.ENUM_ENNO_TYPEID.MAIN:	// 设备表
					strName = "国内需要安装的设备";
					strCode = "E";
					alEmNo.AddRange(p_entBudget.EmNosMain);
					break;
				case TBBase.ENUM_ENNO_TYPEID.ATTACH:	// 配套设备表
					strName = "配套设备";
					alEmNo.AddRange(p_entBudget.EmNosAttach);
					break;
				case TBBase.ENUM_ENNO_TYPEID.TOOL:	// 工器具表
					strName = "国内不需要安装的设备、工器具、仪表";
					strCode = "T";
					alEmNo.AddRange(p_entBudget.EmNosTool);
					break;
				case TBBase.ENUM_ENNO_TYPEID.MATERIAL:	// 主材费表
					strName = "国内主要材料";
					strCode = "M";
					alEmNo.AddRange(p_entBudget.EmNosMaterial);
					break;
				case TBBase.ENUM_ENNO_TYPEID.CABLE:	// 光电缆
					strName = "国内光电缆";
					strCode = "C";
					alEmNo.AddRange(p_entBudget.EmNosCable);
					break;
				default:
					break;
			}

			if (alEmNo == null)
			{
				return false;
			}

			TBBase.EntityFee entFee = null;

			for (int i = 0; i < p_entBudget.FeesForAll.Count; i++)
			{
				entFee = p_entBudget.FeesForAll[i] as TBBase.EntityFee;
				if (entFee == null)
				{
					continue;
				}

				switch (p_enType)
				{
					case TBBase.ENUM_ENNO_TYPEID.MAIN:	// 设备表
						if (entFee.FeeName == "国内主要设备购置费")
						{
						}
						break;
					case TBBase.ENUM_ENNO_TYPEID.ATTACH:	// 配套设备表
						if (entFee.FeeName == "国内配套设备购置费")
						{
						}
						break;
					case TBBase.ENUM_ENNO_TYPEID.TOOL:	// 工器具表
						if (entFee.FeeName == "国内工器具购置费")
						{
						}
						break;
					case TBBase.ENUM_ENNO_TYPEID.MATERIAL:	// 主材费表
						if (entFee.FeeName == "国内主材费")
						{
						}
						break;
					case TBBase.ENUM_ENNO_TYPEID.CABLE:	// 光电缆
						if (entFee.FeeName == "国内光电缆购置费")
						{
						}
						break;
					default:
						break;
				}
			}
			#endregion

			// 增加分页打印
			m_bIsMultPage = false;
			// More than one group turns on continuous page numbering in xrpiPage_PrintOnPage.
			if (alEmNo.Count > 1)
			{
				m_bIsMultPage = true;
			}

			// Cleared once per build; each group's subtotal is added just before that group
			// renders, so the last group sees the sum of all.
			fAllTotalValue = 0.0;

			// One report instance per group: fill, bind, set shared state, render, then copy its
			// pages into p_xrNew.
			foreach (TBBase.EntityEmNo emNoTemp in alEmNo)
			{
				XRepTable4A rep4A = new XRepTable4A();

				// 报表 标题属性
				rep4A.xrtcTitle.Text = "国内器材" + TBBase.GlobalConstant.GlobalBuildPhases[p_entBudget.Phase] + "表(表四)甲";

				// The default-page group gets no name prefix, neither in the caption nor in the
				// subtotal label.
				if (emNoTemp.Rep4Name != "默认页")
				{
					rep4A.xrtcTypeName.Text = emNoTemp.Rep4Name + "-(" + strName + ")表";
					strEmNoName = emNoTemp.Rep4Name;
				}
				else
				{
					rep4A.xrtcTypeName.Text = "(" + strName + ")表";
					strEmNoName = "";
				}
				//ent3
				rep4A.xrtcPojName.Text = "建设项目名称:" + p_entBudget.ProjectName;

				//ent2
				rep4A.xrtcProjectName.Text = "单项工程名称:" + p_entBudget.BudgetName;

				//ent1
				rep4A.xrtcBuilderName.Text = "建设单位名称:" + p_entBudget.BuilderName;

				// For a budget number X and the MAIN category this gives "表格编号:X-B4AE".
				rep4A.xrtcReportNo.Text = "表格编号:" + p_entBudget.BudgetNo + "-B4A" + strCode;

				//ent15
				rep4A.xrtcDirectorN.Text = "设计负责人:" + p_entBudget.DirectorN;

				//ent17
				rep4A.xrtcAuditingN.Text = "审核:" + p_entBudget.AuditingN;

				//ent13
				rep4A.xrtcPWriterName.Text = "编制:" + p_entBudget.PWriterName;

				// Only year and month are printed, and the month has no leading zero, so March
				// prints as 3.
				rep4A.xrtcEndDate.Text = "编制日期:" + p_entBudget.EndDate.Year + "年" + p_entBudget.EndDate.Month + "月";
				

				// 表格数据
				System.Collections.ArrayList listItems = new System.Collections.ArrayList();
				System.Collections.ArrayList listFees = new System.Collections.ArrayList();
				// Working copies, so dropping deleted items and appending fee rows leaves the
				// entity's collections unchanged; the item objects themselves are still shared.
				listItems.AddRange(emNoTemp.EmItems);
				listFees.AddRange(emNoTemp.EmFees);

				// Walks backwards so each Remove only shifts items that have already been visited.
				for (int i = listItems.Count - 1; i >= 0; i--)
				{
					TBBase.EntityEmItem entTemp = listItems[i] as TBBase.EntityEmItem;
					if (entTemp.State == TBBase.ENUM_ENTITY_STATE.DELETE)
					{
						listItems.Remove(entTemp);
					}
				}

				// Fees flagged with Reserve2 and not deleted become extra line items with just a
				// name and a total. They go after all regular items and are numbered with them.
				for (int i = 0; i < listFees.Count; i++)
				{
					TBBase.EntityEmFee entemFee = listFees[i] as TBBase.EntityEmFee;
					if ((entemFee.Reserve2 == true) && ( entemFee.State != TBBase.ENUM_ENTITY_STATE.DELETE))
					{
						TBBase.EntityEmItem emItem = new TBBase.EntityEmItem();
						emItem.EmItem = new TBBase.EmItem();
						emItem.EmName = entemFee.FeeName;
						emItem.TotalPrice = entemFee.FeeValue;
						emItem.IsUseing = entemFee.Reserve2;
						listItems.Add(emItem);
					}
				}

				// Items not in use show their total in parentheses. This edits StrTotalPrice on
				// the shared entity, and the Contains check stops a later build from wrapping it a
				// second time.
				for (int i = 0; i < listItems.Count; i++)
				{
					TBBase.EntityEmItem emTemp = listItems[i] as TBBase.EntityEmItem;
					if (emTemp.IsUseing == false)
					{
						if (!emTemp.StrTotalPrice.Contains("("))
						{
							emTemp.StrTotalPrice = "(" + emTemp.StrTotalPrice + ")";
						}
					}
				}

				// 切换为行
				int iFlagIndex = -1;

				DataTable dtRep = null;
				// The code fills columns by the names "1" to "8" and binds them by position 0 to
				// 7. The order is index, name, spec, unit, amount, unit price, total, notes.
				PublicFunctions.PublicFunctions.CreateDataTable(8, out dtRep);

				for (int i = 0; i < listItems.Count ; i++)
				{
					TBBase.EntityEmItem emTemp = listItems[i] as TBBase.EntityEmItem;
			
					string[] sName = null;
					string[] sNotes = null;
					string[] sStandard = null;

					// Name, notes and spec are cut by byte width into pieces of at most 50, 24 and
					// 18; each piece is printed on its own table row.
					PublicFunctions.PublicFunctions.CutStringByByte(emTemp.EmName, 50, out sName);
					PublicFunctions.PublicFunctions.CutStringByByte(emTemp.Notes, 24, out sNotes);
					PublicFunctions.PublicFunctions.CutStringByByte(emTemp.Standard, 18, out sStandard);

					// The longest of the three arrays sets how many rows the item takes, and
					// iFlagIndex records which one it is: 0 name, 1 notes, 2 spec. Ties fall
					// through: if name and notes are equal, notes is compared with spec, and spec
					// wins unless notes is longer. Example: name in 3 pieces, notes 1, spec 2
					// gives iFlagIndex 0 and three rows.
					string[] sCutEs;
					// 获取行数
					if (sName.Length > sNotes.Length)
					{
						// 名称最长 
						if (sName.Length > sStandard.Length)
						{
							sCutEs = new string[sName.Length];
							sName.CopyTo(sCutEs, 0);
							iFlagIndex = 0;
						}
						else
						{
							sCutEs = new string[sStandard.Length];
							sStandard.CopyTo(sCutEs, 0);
							iFlagIndex = 2;
						}
					}
					else
					{
						// 备注最长
						if (sNotes.Length > sStandard.Length)
						{
							sCutEs = new string[sNotes.Length];
							sNotes.CopyTo(sCutEs, 0);
							iFlagIndex = 1;
						}
						else
						{
							sCutEs = new string[sStandard.Length];
							sStandard.CopyTo(sCutEs, 0);
							iFlagIndex = 2;
						}
					}

					// 分行填充
					for (int j = 0; j < sCutEs.Length; j++)
					{
						DataRow drRep = dtRep.NewRow();
						// Only an item's first row carries its sequence number i + 1 and the unit,
						// amount, price and total. Continuation rows hold only text pieces, and an
						// array that runs out leaves its column empty.
						if (j == 0)
						{
							drRep["1"] = i + 1;
							if (iFlagIndex == 0)
							{
								// 名称
								drRep["2"] = sCutEs[j];
								
								if (sNotes.Length > j)
								{
									drRep["8"] = sNotes[j];
								}

								if (sStandard.Length > j)
								{
									drRep["3"] = sStandard[j];
								}
							}
							else if (iFlagIndex == 1)
							{
								if (sName.Length > j)
								{
									drRep["2"] = sName[j];
								}
						
								if (sStandard.Length > j)
								{
									drRep["3"] = sStandard[j];
								}

								drRep["8"] = sCutEs[j];
							}
							else if (iFlagIndex == 2)
							{
								// 规格
								if (sName.Length > j)
								{
									drRep["2"] = sName[j];
								}
						
								if (sNotes.Length > j)
								{
									drRep["8"] = sNotes[j];
								}

								drRep["3"] = sCutEs[j];
							}

							// Amount and price are stored raw; xrtMain_BeforePrint formats them as
							// each row prints.
							drRep["4"] = emTemp.MetricUnit;
							drRep["5"] = emTemp.Amout;
							drRep["6"] = emTemp.Price;
							drRep["7"] = emTemp.StrTotalPrice;
							
							dtRep.Rows.Add(drRep);
						}
						else
						{
							// 名称
							if (iFlagIndex == 0)
							{
								// 名称
								drRep["2"] = sCutEs[j];
								
								if (sNotes.Length > j)
								{
									drRep["8"] = sNotes[j];
								}

								if (sStandard.Length > j)
								{
									drRep["3"] = sStandard[j];
								}
							}
							else if (iFlagIndex == 1)
							{
								if (sName.Length > j)
								{
									drRep["2"] = sName[j];
								}
						
								if (sStandard.Length > j)
								{
									drRep["3"] = sStandard[j];
								}

								drRep["8"] = sCutEs[j];
							}
							else if (iFlagIndex == 2)
							{
								// 规格
								if (sName.Length > j)
								{
									drRep["2"] = sName[j];
								}
						
								if (sNotes.Length > j)
								{
									drRep["8"] = sNotes[j];
								}

								drRep["3"] = sCutEs[j];
							}
							
							dtRep.Rows.Add(drRep);
						}
					}
				}

				// 补空行
				while (dtRep.Rows.Count % 22 == 0 || (dtRep.Rows.Count % 22 == 21 && alEmNo.IndexOf(emNoTemp) == alEmNo.Count - 1))
				{
					// Adds blank rows until the count is not a multiple of 22 and, for the last
					// group, is not one short of a multiple. The 22 comes from the layout: 827
					// page height minus the 53 and 39 margins leaves 735. Taking away the 100
					// header table, 61 column header and 24 footer leaves 550, which is 22 rows of
					// 25. A final page is thus never full, leaving room for the summary rows drawn
					// in FillEmptySpace. Examples: 22 rows become 23, and 21 rows in the last
					// group become 23.
					DataRow drRep = dtRep.NewRow();
					dtRep.Rows.Add(drRep);
				}

				// Each data row prints one 25-unit detail band.
				rep4A.DataSource = dtRep;
				
				// Binding by position needs CreateDataTable's column order to match the cell order
				// index, name, spec, unit, amount, price, total, notes.
				rep4A.xrtcIndex.DataBindings.Add("Text", dtRep, dtRep.Columns[0].ColumnName);
				rep4A.xrtcEmName.DataBindings.Add("Text", dtRep, dtRep.Columns[1].ColumnName);
				rep4A.xrtcEmSPec.DataBindings.Add("Text", dtRep, dtRep.Columns[2].ColumnName);
				rep4A.xrtcMetricUnit.DataBindings.Add("Text", dtRep, dtRep.Columns[3].ColumnName);
				rep4A.xrtcAmount.DataBindings.Add("Text", dtRep, dtRep.Columns[4].ColumnName);
				rep4A.xrtcSPrice.DataBindings.Add("Text", dtRep, dtRep.Columns[5].ColumnName);
				rep4A.xrtcTotalPrice.DataBindings.Add("Text", dtRep, dtRep.Columns[6].ColumnName);
				rep4A.xrtcNotes.DataBindings.Add("Text", dtRep, dtRep.Columns[7].ColumnName);
				
				// The shared fields are set last, just before CreateDocument, because the
				// FillEmptySpace and page-number handlers read them while this group renders.
				strEmNoName = (emNoTemp.Rep4Name != "默认页") ? emNoTemp.Rep4Name : "";
				fTotalValue = emNoTemp.AtotalPrice;
				fAllTotalValue += fTotalValue;

				// Only the last group in the list gets m_bIsDraw, so only its summary area adds
				// the grand-total row.
				if (alEmNo.IndexOf(emNoTemp) == alEmNo.Count - 1)
				{
					m_bIsDraw = true;
				}
				else
				{
					m_bIsDraw = false;
				}

				// 组织该报表
				rep4A.CreateDocument();

				// 合并到返回结果报表中
				p_xrNew.Pages.AddRange(rep4A.Pages);
				
				// 标记第一次
				bIsFirst = true;
			}

			// Also true when the list is empty; p_xrNew then has no pages.
			return true;
		}

		/// <summary>
		/// Renders one group and hands back the report instance itself instead of merged pages.
		/// Compared with NewReport, it cuts text by character count, leaves the spec unwrapped and
		/// adds no padding rows. The report number carries no category letter, and numbering and
		/// summary run in single-group mode.
		/// </summary>
		public static bool NewReportXls(TBBase.ENUM_ENNO_TYPEID p_enType,
			TBBase.EntityBudget p_entBudget,
			TBBase.EntityEmNo p_emNo,
			out XRepTable4A p_xrNew)
		{
			p_xrNew = null;
			iPageCount = 0;

			if (p_entBudget == null)
			{
				return false;
			}

			#region 配置报表信息
			string strName = "";

			ArrayList alEmNo = new ArrayList();

			// Only the caption text depends on the category; the rows always come from p_emNo.
			switch (p_enType)
			{
				case TBBase.ENUM_ENNO_TYPEID.MAIN:	// 设备表
					strName = "国内需要安装的设备";
					break;
				case TBBase.ENUM_ENNO_TYPEID.ATTACH:	// 配套设备表
					strName = "配套设备";
					break;
				case TBBase.ENUM_ENNO_TYPEID.TOOL:	// 工器具表
					strName = "国内不需要安装的设备、工器具、仪表";
					break;
				case TBBase.ENUM_ENNO_TYPEID.MATERIAL:	// 主材费表
					strName = "国内主要材料";
					break;
				case TBBase.ENUM_ENNO_TYPEID.CABLE:	// 光电缆
					strName = "国内光电缆";
					break;
				default:
					break;
			}

			if (alEmNo == null)
			{
				return false;
			}

			TBBase.EntityFee entFee = null;

			for (int i = 0; i < p_entBudget.FeesForAll.Count; i++)
			{
				entFee = p_entBudget.FeesForAll[i] as TBBase.EntityFee;
				if (entFee == null)
				{
					continue;
				}

				switch (p_enType)
				{
					case TBBase.ENUM_ENNO_TYPEID.MAIN:	// 设备表
						if (entFee.FeeName == "国内主要设备购置费")
						{
						}
						break;
					case TBBase.ENUM_ENNO_TYPEID.ATTACH:	// 配套设备表
						if (entFee.FeeName == "国内配套设备购置费")
						{
						}
						break;
					case TBBase.ENUM_ENNO_TYPEID.TOOL:	// 工器具表
						if (entFee.FeeName == "国内工器具购置费")
						{
						}
						break;
					case TBBase.ENUM_ENNO_TYPEID.MATERIAL:	// 主材费表
						if (entFee.FeeName == "国内主材费")
						{
						}
						break;
					case TBBase.ENUM_ENNO_TYPEID.CABLE:	// 光电缆
						if (entFee.FeeName == "国内光电缆购置费")
						{
						}
						break;
					default:
						break;
				}
			}
			#endregion

			// p_emNo is read without a null check, so the caller must pass a group.
			TBBase.EntityEmNo emNoTemp = p_emNo;
			{
				XRepTable4A rep4A = new XRepTable4A();

				// 报表 标题属性
				rep4A.xrtcTitle.Text = "国内器材" + TBBase.GlobalConstant.GlobalBuildPhases[p_entBudget.Phase] + "表(表四)甲";

				if (emNoTemp.Rep4Name != "默认页")
				{
					rep4A.xrtcTypeName.Text = emNoTemp.Rep4Name + "-(" + strName + ")表";
				}
				else
				{
					rep4A.xrtcTypeName.Text = "(" + strName + ")表";
				}
				//ent3
				rep4A.xrtcPojName.Text = "建设项目名称:" + p_entBudget.ProjectName;

				//ent2
				rep4A.xrtcProjectName.Text = "工程名称:" + p_entBudget.BudgetName;

				//ent1
				rep4A.xrtcBuilderName.Text = "建设单位名称:" + p_entBudget.BuilderName;

				rep4A.xrtcReportNo.Text = "表格编号:" + p_entBudget.BudgetNo + "-B4A";

				//ent15
				rep4A.xrtcDirectorN.Text = "设计负责人:" + p_entBudget.DirectorN;

				//ent17
				rep4A.xrtcAuditingN.Text = "审核:" + p_entBudget.AuditingN;

				//ent13
				rep4A.xrtcPWriterName.Text = "编制:" + p_entBudget.PWriterName;

				rep4A.xrtcEndDate.Text = "编制日期:" + p_entBudget.EndDate.Year + "年" + p_entBudget.EndDate.Month + "月";
				

				// 表格数据
				System.Collections.ArrayList listItems = new System.Collections.ArrayList();
				System.Collections.ArrayList listFees = new System.Collections.ArrayList();
				listItems.AddRange(emNoTemp.EmItems);
				listFees.AddRange(emNoTemp.EmFees);

				for (int i = listItems.Count - 1; i >= 0; i--)
				{
					TBBase.EntityEmItem entTemp = listItems[i] as TBBase.EntityEmItem;
					if (entTemp.State == TBBase.ENUM_ENTITY_STATE.DELETE)
					{
						listItems.Remove(entTemp);
					}
				}

				for (int i = 0; i < listFees.Count; i++)
				{
					TBBase.EntityEmFee entemFee = listFees[i] as TBBase.EntityEmFee;
					if ((entemFee.Reserve2 == true) && ( entemFee.State != TBBase.ENUM_ENTITY_STATE.DELETE))
					{
						TBBase.EntityEmItem emItem = new TBBase.EntityEmItem();
						emItem.EmItem = new TBBase.EmItem();
						emItem.EmName = entemFee.FeeName;
						emItem.TotalPrice = entemFee.FeeValue;
						emItem.IsUseing = entemFee.Reserve2;
						listItems.Add(emItem);
					}
				}

				for (int i = 0; i < listItems.Count; i++)
				{
					TBBase.EntityEmItem emTemp = listItems[i] as TBBase.EntityEmItem;
					if (emTemp.IsUseing == false)
					{
						if (!emTemp.StrTotalPrice.Contains("("))
						{
							emTemp.StrTotalPrice = "(" + emTemp.StrTotalPrice + ")";
						}
					}
				}

				// 切换为行
				bool bFold = false;

				DataTable dtRep = null;
				PublicFunctions.PublicFunctions.CreateDataTable(8, out dtRep);

				for (int i = 0; i < listItems.Count; i++)
				{
					TBBase.EntityEmItem emTemp = listItems[i] as TBBase.EntityEmItem;
			

					string[] sName = null;
					string[] sNotes = null;

					// Cut by character count: 25 for the name and 15 for the notes. The spec is
					// printed whole on the first row only.
					PublicFunctions.PublicFunctions.CutString(emTemp.EmName, 25, out sName);
					PublicFunctions.PublicFunctions.CutString(emTemp.Notes, 15, out sNotes);

					// bFold is true when the name needs more pieces than the notes. On a tie the
					// notes array leads, which has the same length.
					string[] sCutEs;

					// 获取行数
					if (sName.Length > sNotes.Length)
					{
						// 名称最长 
						sCutEs = new string[sName.Length];
						sName.CopyTo(sCutEs, 0);
						bFold = true;
					}
					else
					{
						// 备注最长
						sCutEs = new string[sNotes.Length];
						sNotes.CopyTo(sCutEs, 0);
						bFold = false;
					}

					// 分行填充
					for (int j = 0; j < sCutEs.Length; j++)
					{
						DataRow drRep = dtRep.NewRow();
						if (j == 0)
						{
							drRep["1"] = i + 1;
							if (bFold)
							{
								// 名称
								drRep["2"] = sCutEs[j];
								
								if (sNotes.Length > j)
								{
									drRep["8"] = sNotes[j];
								}
							}
							else
							{
								if (sName.Length > j)
								{
									drRep["2"] = sName[j];
								}
						
								drRep["8"] = sCutEs[j];
							}

							drRep["3"] = emTemp.Standard;
							drRep["4"] = emTemp.MetricUnit;
							drRep["5"] = emTemp.Amout;
							drRep["6"] = emTemp.Price;
							drRep["7"] = emTemp.StrTotalPrice;
							
							dtRep.Rows.Add(drRep);
						}
						else
						{
							// 名称
							if (bFold)
							{
								// 名称
								drRep["2"] = sCutEs[j];
								
								if (sNotes.Length > j)
								{
									drRep["8"] = sNotes[j];
								}
							}
							else
							{
								if (sName.Length > j)
								{
									drRep["2"] = sName[j];
								}

								drRep["8"] = sCutEs[j];
							}
							
							dtRep.Rows.Add(drRep);
						}
					}
				}

				rep4A.DataSource = dtRep;
				
				rep4A.xrtcIndex.DataBindings.Add("Text", dtRep, dtRep.Columns[0].ColumnName);
				rep4A.xrtcEmName.DataBindings.Add("Text", dtRep, dtRep.Columns[1].ColumnName);
				rep4A.xrtcEmSPec.DataBindings.Add("Text", dtRep, dtRep.Columns[2].ColumnName);
				rep4A.xrtcMetricUnit.DataBindings.Add("Text", dtRep, dtRep.Columns[3].ColumnName);
				rep4A.xrtcAmount.DataBindings.Add("Text", dtRep, dtRep.Columns[4].ColumnName);
				rep4A.xrtcSPrice.DataBindings.Add("Text", dtRep, dtRep.Columns[5].ColumnName);
				rep4A.xrtcTotalPrice.DataBindings.Add("Text", dtRep, dtRep.Columns[6].ColumnName);
				rep4A.xrtcNotes.DataBindings.Add("Text", dtRep, dtRep.Columns[7].ColumnName);
				
				strEmNoName = (emNoTemp.Rep4Name != "默认页") ? emNoTemp.Rep4Name : "";
				fTotalValue = emNoTemp.AtotalPrice;
				fAllTotalValue += fTotalValue;
				// Both flags off, so FillEmptySpace prints only this group's subtotal and pages
				// number on their own, showing 第全页 when there is one page.
				m_bIsDraw = false;
				m_bIsMultPage = false;

				// 组织该报表
				rep4A.CreateDocument();

				// 合并到返回结果报表中
				p_xrNew = rep4A;
			}

			return true;
		}
		#endregion

		/// <summary>
		/// Fills the space under the last detail row with blank rows in the same column grid and
		/// uses the last one or two rows as the summary area. iCount is height / 25 in integer
		/// division: 80 gives 3 rows and 5 units stay unused. Below 25 only an empty table is
		/// added.
		/// </summary>
		private void XRepTable4A_FillEmptySpace(object sender, DevExpress.XtraReports.UI.BandEventArgs e)
		{
			iCount = e.Band.Height / 25;

			XRTable xrt = new XRTable();
			xrt.Size = new Size(1047, e.Band.Height);
			xrt.Location = new Point(2, 0);
			xrt.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;

			for (int i = 0; i < iCount; i++)
			{
				// The final two rows form the summary area. For the last group, the second-to-last
				// row shows the label plus 合计 with fTotalValue, and the last row shows 总计 with
				// fAllTotalValue. Otherwise only the last row carries the subtotal. Example:
				// iCount 3 for the last group gives row 0 blank, row 1 subtotal, row 2 grand
				// total. With iCount 1, iCount - 2 is -1, so the subtotal row does not appear.
				if (i == iCount - 1 || i == iCount - 2)
				{
					XRTableCell xrt1 = new XRTableCell();
					xrt1.Size = new Size(40, 25);
					if (i == iCount - 1)
					{
						// The final row draws no bottom edge; the cross-band box spanning the
						// column header to the page footer closes the frame.
						xrt1.Borders = DevExpress.XtraPrinting.BorderSide.Right;
					}
					else
					{
						xrt1.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
					}

					XRTableCell xrt2 = new XRTableCell();
					xrt2.Size = new Size(327, 25);
					if (i == iCount - 1)
					{
						xrt2.Borders = DevExpress.XtraPrinting.BorderSide.Right;
					}
					else
					{
						xrt2.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
					}
					xrt2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
					
					if (m_bIsDraw == true)
					{
						if (i == iCount - 2)
						{
							xrt2.Text = strEmNoName + "合计";
						}
						else if (i == iCount - 1)
						{
							xrt2.Text = "总计";
						}
					}
					else
					{
						if (i == iCount - 1)
						{
							xrt2.Text = strEmNoName + "合计";
						}
					}

					XRTableCell xrt3 = new XRTableCell();
					xrt3.Size = new Size(171, 25);
					if (i == iCount - 1)
					{
						xrt3.Borders = DevExpress.XtraPrinting.BorderSide.Right;
					}
					else
					{
						xrt3.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
					}

					XRTableCell xrt4 = new XRTableCell();
					xrt4.Size = new Size(58, 25);
					if (i == iCount - 1)
					{
						xrt4.Borders = DevExpress.XtraPrinting.BorderSide.Right;
					}
					else
					{
						xrt4.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
					}

					XRTableCell xrt5 = new XRTableCell();
					xrt5.Size = new Size(76, 25);
					if (i == iCount - 1)
					{
						xrt5.Borders = DevExpress.XtraPrinting.BorderSide.Right;
					}
					else
					{
						xrt5.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
					}

					XRTableCell xrt6 = new XRTableCell();
					xrt6.Size = new Size(101, 25);
					if (i == iCount - 1)
					{
						xrt6.Borders = DevExpress.XtraPrinting.BorderSide.Right;
					}
					else
					{
						xrt6.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
					}

					XRTableCell xrt7 = new XRTableCell();
					xrt7.Size = new Size(119, 25);
					if (i == iCount - 1)
					{
						xrt7.Borders = DevExpress.XtraPrinting.BorderSide.Right;
					}
					else
					{
						xrt7.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
					}

					xrt7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;

					if (m_bIsDraw == true)
					{
						if (i == iCount - 2)
						{
							// In the last-group case a zero total prints as an empty cell.
							if (fTotalValue != 0.0)
							{
								// {0:N} uses the current culture, so 12345.6 prints as 12,345.60
								// in an en-US style culture.
								xrt7.Text = string.Format("{0:N}", fTotalValue);
							}
							else
							{
								xrt7.Text = "";
							}
						}
						else if (i == iCount - 1)
						{
							if (fAllTotalValue != 0.0)
							{
								xrt7.Text = string.Format("{0:N}", fAllTotalValue);
							}
							else
							{
								xrt7.Text = "";
							}
						}
					}
					else
					{
						// For other groups the subtotal prints even when it is zero.
						if (i == iCount - 1)
						{
							xrt7.Text = string.Format("{0:N}", fTotalValue);
						}
					}

					XRTableCell xrt8 = new XRTableCell();
					xrt8.Size = new Size(164, 25);

					// The notes column has no right border; only non-final rows get a bottom line.
					if (i != iCount - 1)
					{
						xrt8.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
					}
					
					XRTableRow trTemp = new XRTableRow();
					trTemp.Size = new Size(1047, 25);
					trTemp.Cells.Add(xrt1);
					trTemp.Cells.Add(xrt2);
					trTemp.Cells.Add(xrt3);
					trTemp.Cells.Add(xrt4);
					trTemp.Cells.Add(xrt5);
					trTemp.Cells.Add(xrt6);
					trTemp.Cells.Add(xrt7);
					trTemp.Cells.Add(xrt8);
					xrt.Rows.Add(trTemp);
				}
				else
				{
					// Ordinary filler row: every cell has a bottom line and all but the notes cell
					// a right line, matching the detail row grid.
					XRTableCell xrt1 = new XRTableCell();
					xrt1.Size = new Size(40, 25);
					xrt1.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;

					XRTableCell xrt2 = new XRTableCell();
					xrt2.Size = new Size(327, 25);
					xrt2.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
		
					XRTableCell xrt3 = new XRTableCell();
					xrt3.Size = new Size(171, 25);
					xrt3.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;

					XRTableCell xrt4 = new XRTableCell();
					xrt4.Size = new Size(58, 25);
					xrt4.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;

					XRTableCell xrt5 = new XRTableCell();
					xrt5.Size = new Size(76, 25);
					xrt5.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;

					XRTableCell xrt6 = new XRTableCell();
					xrt6.Size = new Size(101, 25);
					xrt6.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;

					XRTableCell xrt7 = new XRTableCell();
					xrt7.Size = new Size(119, 25);
					xrt7.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;

					XRTableCell xrt8 = new XRTableCell();
					xrt8.Size = new Size(164, 25);
					xrt8.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;

					XRTableRow trTemp = new XRTableRow();
					trTemp.Size = new Size(1047, 25);
					trTemp.Cells.Add(xrt1);
					trTemp.Cells.Add(xrt2);
					trTemp.Cells.Add(xrt3);
					trTemp.Cells.Add(xrt4);
					trTemp.Cells.Add(xrt5);
					trTemp.Cells.Add(xrt6);
					trTemp.Cells.Add(xrt7);
					trTemp.Cells.Add(xrt8);
					xrt.Rows.Add(trTemp);
				}
			}

			// Added to the band that raised the event, so the table prints in that band's leftover
			// space.
			e.Band.Controls.Add(xrt);
		}

		/// <summary>
		/// Sets the page label text each time the page-info control prints; e.PageCount is the page
		/// count of the report being rendered.
		/// </summary>
		private void xrpiPage_PrintOnPage(object sender, DevExpress.XtraReports.UI.PrintOnPageEventArgs e)
		{
			iCurPageCount = 0;
			iCurPageCount = e.PageCount;
		
			// The first printed page of a group adds that group's page count, so iPageCount
			// becomes the pages through the end of this group.
			if (bIsFirst == true)
			{
				iPageCount += e.PageCount;
				bIsFirst = false;
			}

			if (m_bIsMultPage == true)
			{
				// Continuous label: the 1-based index offset by the pages of earlier groups.
				// Example: group A has 2 pages and group B 3. A sets iPageCount to 2 and prints 1
				// and 2; B raises it to 5, and its first page shows 0 + 1 + 5 - 3 = 3, then 4 and
				// 5.
				xrpiPage.Format = "第" + (e.PageIndex + 1 + iPageCount - e.PageCount).ToString() + "页";
				return;
			}
			
			// Single group: 第全页 for a one-page report, otherwise its own 1-based index.
			xrpiPage.Format = "第" + (e.PageCount == 1 ? "全" : (e.PageIndex + 1).ToString()) + "页";
		}

		private void XRepTable4A_DataSourceRowChanged(object sender, DevExpress.XtraReports.UI.DataSourceRowEventArgs e)
		{

		}
		
		#region xrtTemp

		/// <summary>
		/// Runs before each detail row prints, once binding has put the column text into the cells.
		/// Text of exactly "0" is blanked. Any other non-empty text must parse as a double and is
		/// shown with {0:N}, so an amount of 3 prints as 3.00.
		/// </summary>
		private void xrtMain_BeforePrint(object sender, PrintEventArgs e)
		{
			if (xrtcAmount.Text == "0")
			{
				xrtcAmount.Text = "";
			}
			else
			{
				if (xrtcAmount.Text != "")
				{
					xrtcAmount.Text = string.Format("{0:N}", (Convert.ToDouble(xrtcAmount.Text)));
				}
			}

			if (xrtcSPrice.Text == "0")
			{
				xrtcSPrice.Text = "";
			}
			else
			{
				if (xrtcSPrice.Text != "")
				{
					xrtcSPrice.Text = string.Format("{0:N}", (Convert.ToDouble(xrtcSPrice.Text)));
				}
			}

			if (xrtcTotalPrice.Text == "0")
			{
				xrtcTotalPrice.Text = "";
			}
			else
			{
				if (xrtcTotalPrice.Text != "")
				{
					// For parenthesized totals, the text from index 1 with length trimmed-length
					// minus 2 is formatted and wrapped again, so "(1234.5)" becomes "(1,234.50)".
					// The first and last characters must be the two parentheses.
					if (!xrtcTotalPrice.Text.Contains("("))
					{
						xrtcTotalPrice.Text = string.Format("{0:N}", (Convert.ToDouble(xrtcTotalPrice.Text)));
					}
					else
					{
						string strTemp = xrtcTotalPrice.Text.Substring(1, xrtcTotalPrice.Text.Trim().Length - 2);
						xrtcTotalPrice.Text = "(" + string.Format("{0:N}", (Convert.ToDouble(strTemp))) + ")";
					}
				}
			}
		}
		#endregion

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components holds only designer-created components and may be null.
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Designer generated code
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
			this.xrtcEmName = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrtcEmSPec = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrtcMetricUnit = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrtcAmount = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrtcSPrice = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrtcTotalPrice = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrtcNotes = new DevExpress.XtraReports.UI.XRTableCell();
			this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
			this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
			this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
			this.xrtcTitle = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
			this.xrtcTypeName = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
			this.xrtcPojName = new DevExpress.XtraReports.UI.XRTableCell();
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
			this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
			this.xrTableCell19 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell20 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell21 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell22 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell23 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrCrossBandBox1 = new DevExpress.XtraReports.UI.XRCrossBandBox();
			((System.ComponentModel.ISupportInitialize)(this.xrtMain)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable5)).BeginInit();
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
			this.xrtMain.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrtMain.Location = new System.Drawing.Point(2, 0);
			this.xrtMain.Name = "xrtMain";
			this.xrtMain.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
																					  this.xrtrDetail});
			this.xrtMain.Size = new System.Drawing.Size(1047, 25);
			this.xrtMain.StylePriority.UseBorders = false;
			this.xrtMain.StylePriority.UseFont = false;
			this.xrtMain.StylePriority.UseTextAlignment = false;
			this.xrtMain.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrtMain.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrtMain_BeforePrint);
			// 
			// xrtrDetail
			// 
			this.xrtrDetail.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
																						   this.xrtcIndex,
																						   this.xrtcEmName,
																						   this.xrtcEmSPec,
																						   this.xrtcMetricUnit,
																						   this.xrtcAmount,
																						   this.xrtcSPrice,
																						   this.xrtcTotalPrice,
																						   this.xrtcNotes});
			this.xrtrDetail.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.xrtrDetail.Name = "xrtrDetail";
			this.xrtrDetail.Size = new System.Drawing.Size(1047, 25);
			this.xrtrDetail.StylePriority.UseFont = false;
			// 
			// xrtcIndex
			// 
			this.xrtcIndex.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrtcIndex.Location = new System.Drawing.Point(0, 0);
			this.xrtcIndex.Name = "xrtcIndex";
			this.xrtcIndex.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrtcIndex.Size = new System.Drawing.Size(40, 25);
			this.xrtcIndex.StylePriority.UseBorders = false;
			this.xrtcIndex.StylePriority.UseTextAlignment = false;
			this.xrtcIndex.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			// 
			// xrtcEmName
			// 
			this.xrtcEmName.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrtcEmName.Location = new System.Drawing.Point(40, 0);
			this.xrtcEmName.Name = "xrtcEmName";
			this.xrtcEmName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrtcEmName.Size = new System.Drawing.Size(324, 25);
			this.xrtcEmName.StylePriority.UseBorders = false;
			this.xrtcEmName.StylePriority.UseTextAlignment = false;
			this.xrtcEmName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrtcEmSPec
			// 
			this.xrtcEmSPec.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrtcEmSPec.Location = new System.Drawing.Point(364, 0);
			this.xrtcEmSPec.Name = "xrtcEmSPec";
			this.xrtcEmSPec.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrtcEmSPec.Size = new System.Drawing.Size(170, 25);
			this.xrtcEmSPec.StylePriority.UseBorders = false;
			this.xrtcEmSPec.StylePriority.UseTextAlignment = false;
			this.xrtcEmSPec.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			// 
			// xrtcMetricUnit
			// 
			this.xrtcMetricUnit.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrtcMetricUnit.Location = new System.Drawing.Point(534, 0);
			this.xrtcMetricUnit.Name = "xrtcMetricUnit";
			this.xrtcMetricUnit.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrtcMetricUnit.Size = new System.Drawing.Size(57, 25);
			this.xrtcMetricUnit.StylePriority.UseBorders = false;
			this.xrtcMetricUnit.StylePriority.UseTextAlignment = false;
			this.xrtcMetricUnit.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			// 
			// xrtcAmount
			// 
			this.xrtcAmount.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrtcAmount.Location = new System.Drawing.Point(591, 0);
			this.xrtcAmount.Name = "xrtcAmount";
			this.xrtcAmount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrtcAmount.Size = new System.Drawing.Size(75, 25);
			this.xrtcAmount.StylePriority.UseBorders = false;
			this.xrtcAmount.StylePriority.UseTextAlignment = false;
			this.xrtcAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			// 
			// xrtcSPrice
			// 
			this.xrtcSPrice.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrtcSPrice.Location = new System.Drawing.Point(666, 0);
			this.xrtcSPrice.Name = "xrtcSPrice";
			this.xrtcSPrice.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrtcSPrice.Size = new System.Drawing.Size(100, 25);
			this.xrtcSPrice.StylePriority.UseBorders = false;
			this.xrtcSPrice.StylePriority.UseTextAlignment = false;
			this.xrtcSPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// xrtcTotalPrice
			// 
			this.xrtcTotalPrice.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrtcTotalPrice.Location = new System.Drawing.Point(766, 0);
			this.xrtcTotalPrice.Name = "xrtcTotalPrice";
			this.xrtcTotalPrice.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrtcTotalPrice.Size = new System.Drawing.Size(118, 25);
			this.xrtcTotalPrice.StylePriority.UseBorders = false;
			this.xrtcTotalPrice.StylePriority.UseTextAlignment = false;
			this.xrtcTotalPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// xrtcNotes
			// 
			this.xrtcNotes.Location = new System.Drawing.Point(884, 0);
			this.xrtcNotes.Name = "xrtcNotes";
			this.xrtcNotes.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrtcNotes.Size = new System.Drawing.Size(163, 25);
			this.xrtcNotes.StylePriority.UseTextAlignment = false;
			this.xrtcNotes.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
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
																						this.xrTableRow5,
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
			this.xrtcTitle.Font = new System.Drawing.Font("SimSun", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
			// xrTableRow5
			// 
			this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
																							this.xrtcPojName});
			this.xrTableRow5.Name = "xrTableRow5";
			this.xrTableRow5.Size = new System.Drawing.Size(1042, 20);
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
			this.xrpiPage.Size = new System.Drawing.Size(59, 20);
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
			this.GroupHeader1.Height = 61;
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
			this.xrTable2.Size = new System.Drawing.Size(1047, 59);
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
																							this.xrTableCell1,
																							this.xrTableCell11});
			this.xrTableRow4.Name = "xrTableRow4";
			this.xrTableRow4.Size = new System.Drawing.Size(1047, 35);
			this.xrTableRow4.StylePriority.UseTextAlignment = false;
			// 
			// xrTableCell6
			// 
			this.xrTableCell6.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrTableCell6.Location = new System.Drawing.Point(0, 0);
			this.xrTableCell6.Name = "xrTableCell6";
			this.xrTableCell6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrTableCell6.Size = new System.Drawing.Size(40, 35);
			this.xrTableCell6.StylePriority.UseBorders = false;
			this.xrTableCell6.Text = "序号";
			// 
			// xrTableCell7
			// 
			this.xrTableCell7.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrTableCell7.Location = new System.Drawing.Point(40, 0);
			this.xrTableCell7.Name = "xrTableCell7";
			this.xrTableCell7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrTableCell7.Size = new System.Drawing.Size(324, 35);
			this.xrTableCell7.StylePriority.UseBorders = false;
			this.xrTableCell7.Text = "名称";
			// 
			// xrTableCell9
			// 
			this.xrTableCell9.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrTableCell9.Location = new System.Drawing.Point(364, 0);
			this.xrTableCell9.Name = "xrTableCell9";
			this.xrTableCell9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrTableCell9.Size = new System.Drawing.Size(170, 35);
			this.xrTableCell9.StylePriority.UseBorders = false;
			this.xrTableCell9.Text = "规格程式";
			// 
			// xrTableCell8
			// 
			this.xrTableCell8.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrTableCell8.Location = new System.Drawing.Point(534, 0);
			this.xrTableCell8.Name = "xrTableCell8";
			this.xrTableCell8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrTableCell8.Size = new System.Drawing.Size(57, 35);
			this.xrTableCell8.StylePriority.UseBorders = false;
			this.xrTableCell8.Text = "单位";
			// 
			// xrTableCell10
			// 
			this.xrTableCell10.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrTableCell10.Location = new System.Drawing.Point(591, 0);
			this.xrTableCell10.Name = "xrTableCell10";
			this.xrTableCell10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrTableCell10.Size = new System.Drawing.Size(75, 35);
			this.xrTableCell10.StylePriority.UseBorders = false;
			this.xrTableCell10.Text = "数量";
			// 
			// xrTableCell3
			// 
			this.xrTableCell3.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrTableCell3.Location = new System.Drawing.Point(666, 0);
			this.xrTableCell3.Name = "xrTableCell3";
			this.xrTableCell3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrTableCell3.Size = new System.Drawing.Size(100, 35);
			this.xrTableCell3.StylePriority.UseBorders = false;
			this.xrTableCell3.Text = "单价(元)";
			// 
			// xrTableCell1
			// 
			this.xrTableCell1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrTableCell1.Location = new System.Drawing.Point(766, 0);
			this.xrTableCell1.Name = "xrTableCell1";
			this.xrTableCell1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrTableCell1.Size = new System.Drawing.Size(118, 35);
			this.xrTableCell1.StylePriority.UseBorders = false;
			this.xrTableCell1.Text = "合价(元)";
			// 
			// xrTableCell11
			// 
			this.xrTableCell11.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
			this.xrTableCell11.Location = new System.Drawing.Point(884, 0);
			this.xrTableCell11.Name = "xrTableCell11";
			this.xrTableCell11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrTableCell11.Size = new System.Drawing.Size(163, 35);
			this.xrTableCell11.StylePriority.UseBorders = false;
			this.xrTableCell11.Text = "备注";
			// 
			// xrTableRow6
			// 
			this.xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
																							this.xrTableCell19,
																							this.xrTableCell20,
																							this.xrTableCell21,
																							this.xrTableCell22,
																							this.xrTableCell23,
																							this.xrTableCell4,
																							this.xrTableCell2,
																							this.xrTableCell12});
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
			this.xrTableCell20.Size = new System.Drawing.Size(324, 24);
			this.xrTableCell20.StylePriority.UseBorders = false;
			this.xrTableCell20.Text = "Ⅱ";
			// 
			// xrTableCell21
			// 
			this.xrTableCell21.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrTableCell21.Location = new System.Drawing.Point(364, 0);
			this.xrTableCell21.Name = "xrTableCell21";
			this.xrTableCell21.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrTableCell21.Size = new System.Drawing.Size(170, 24);
			this.xrTableCell21.StylePriority.UseBorders = false;
			this.xrTableCell21.Text = "Ⅲ";
			// 
			// xrTableCell22
			// 
			this.xrTableCell22.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrTableCell22.Location = new System.Drawing.Point(534, 0);
			this.xrTableCell22.Name = "xrTableCell22";
			this.xrTableCell22.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrTableCell22.Size = new System.Drawing.Size(57, 24);
			this.xrTableCell22.StylePriority.UseBorders = false;
			this.xrTableCell22.Text = "Ⅳ";
			// 
			// xrTableCell23
			// 
			this.xrTableCell23.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrTableCell23.Location = new System.Drawing.Point(591, 0);
			this.xrTableCell23.Name = "xrTableCell23";
			this.xrTableCell23.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrTableCell23.Size = new System.Drawing.Size(75, 24);
			this.xrTableCell23.StylePriority.UseBorders = false;
			this.xrTableCell23.Text = "Ⅴ";
			// 
			// xrTableCell4
			// 
			this.xrTableCell4.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrTableCell4.Location = new System.Drawing.Point(666, 0);
			this.xrTableCell4.Name = "xrTableCell4";
			this.xrTableCell4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrTableCell4.Size = new System.Drawing.Size(100, 24);
			this.xrTableCell4.StylePriority.UseBorders = false;
			this.xrTableCell4.Text = "Ⅵ";
			// 
			// xrTableCell2
			// 
			this.xrTableCell2.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.xrTableCell2.Location = new System.Drawing.Point(766, 0);
			this.xrTableCell2.Name = "xrTableCell2";
			this.xrTableCell2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrTableCell2.Size = new System.Drawing.Size(118, 24);
			this.xrTableCell2.StylePriority.UseBorders = false;
			this.xrTableCell2.Text = "Ⅶ";
			// 
			// xrTableCell12
			// 
			this.xrTableCell12.Location = new System.Drawing.Point(884, 0);
			this.xrTableCell12.Name = "xrTableCell12";
			this.xrTableCell12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrTableCell12.Size = new System.Drawing.Size(163, 24);
			this.xrTableCell12.Text = "Ⅷ";
			// 
			// xrCrossBandBox1
			// 
			this.xrCrossBandBox1.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Both;
			this.xrCrossBandBox1.EndBand = this.PageFooter;
			this.xrCrossBandBox1.EndPoint = new System.Drawing.Point(0, 0);
			this.xrCrossBandBox1.Name = "xrCrossBandBox1";
			this.xrCrossBandBox1.StartBand = this.GroupHeader1;
			this.xrCrossBandBox1.StartPoint = new System.Drawing.Point(0, 0);
			this.xrCrossBandBox1.StylePriority.UseBorders = false;
			this.xrCrossBandBox1.Width = 1051;
			// 
			// XRepTable4A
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
			this.Margins = new System.Drawing.Printing.Margins(59, 59, 53, 39);
			this.PageHeight = 827;
			this.PageWidth = 1169;
			this.PaperKind = System.Drawing.Printing.PaperKind.A4;
			this.Version = "8.1";
			this.FillEmptySpace += new DevExpress.XtraReports.UI.BandEventHandler(this.XRepTable4A_FillEmptySpace);
			this.DataSourceRowChanged += new DevExpress.XtraReports.UI.DataSourceRowEventHandler(this.XRepTable4A_DataSourceRowChanged);
			((System.ComponentModel.ISupportInitialize)(this.xrtMain)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion
	}
}
