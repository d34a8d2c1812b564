/*
 * Partial main-form logic that turns the estimate held in m_budgetOP into printable reports and
 * Excel files, keeps a copy of the current estimate, runs the help and about menu items, and opens
 * or deletes estimates listed in the server search grid. Printing picks a report builder from the
 * selected tab page, and for the material tabs also from the list type chosen in that tab's
 * control. Excel export reads one PrintSetting flag per table from the INI file. Every table is
 * written to the shared temporary path GlobalVariables.ExcelModelName and then moved to its final
 * name. Opening and deleting server estimates switch GlobalVariables.GlobalCon to the remote
 * connection for the operation and set it back to the local connection at the end.
 */
using System;
using System.Drawing;
using System.IO;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using DevExpress.XtraTab;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using DevExpress.Utils;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars;
using DevExpress.XtraTreeList;

using DrabeNix.Functions;
using DrabeNix.ADODB;

using ElnoTro.TBBase;
using ElnoTro.TBCommonIO;
using ElnoTro.TBDBOP;
using ElnoTro.PublicFunctions;
using ElnoTro.TBCommonControl;
using ElnoTro.TBTables;

namespace ElnoTro
{
	public partial class XFrmMain : ImeRibbonForm
	{
		#region 打印模块
		/// <summary>
		/// 得到当前页面的打印XtraReport
		/// </summary>
		/// <param name="xrPreview"></param>
		private void DoGetCurReport(out XtraReport xrPreview)
		{
			// Starts as null, so it stays null when no branch matches the tab or when the material
			// type reaches the default case; callers must handle a null report.
			xrPreview = null;

			// This if stands apart from the else-if chain below, so the chain still runs for the
			// summary tab, but none of its branches can match the same page.
			if(xtctlMain.SelectedTabPage == xtbpgSummary)
				XRepTable.NewReport(m_budgetOP.SummaryOP, out xrPreview);

			#region 计算书部分报表
			// Each calculation table builds its report from the whole estimate entity, not from
			// the summary operation object used for the summary tab.
			if(xtctlMain.SelectedTabPage == xtbpgTable1)
				XRepTable1.NewReport(m_budgetOP.Budget, out xrPreview);
			else if(xtctlMain.SelectedTabPage == xtbpgTable2)
				XRepTable2A.NewReport(m_budgetOP.Budget, out xrPreview);
			else if(xtctlMain.SelectedTabPage == xtbpgTable3A)
				XRepTable3A.NewReport(m_budgetOP.Budget, out xrPreview);
			else if(xtctlMain.SelectedTabPage == xtbpgTable3B)
				XRepTable3B.NewReport(m_budgetOP.Budget, out xrPreview);
			else if(xtctlMain.SelectedTabPage == xtbpgTable3C)
				XRepTable3C.NewReport(m_budgetOP.Budget, out xrPreview);
			#endregion

			#region 材料表
			else if(xtctlMain.SelectedTabPage == xtbpgTable4A)
			{
				// One material tab holds several lists, and the list type selected in its control
				// decides which report is built; for example, choosing the cable type builds the
				// cable list report.
				ENUM_ENNO_TYPEID iSelectEmNoType = xutlTable4A.SelEmNoType;
				switch(iSelectEmNoType)
				{
					case ENUM_ENNO_TYPEID.ENTYPEID_MAIN:
						XRepTable4A.NewEmNosMainReport(m_budgetOP.Budget, out xrPreview);
						break;
					case ENUM_ENNO_TYPEID.ENTYPEID_ATTACH:
						XRepTable4A.NewEmNosAttachReport(m_budgetOP.Budget, out xrPreview);
						break;
					case ENUM_ENNO_TYPEID.ENTYPEID_TOOL:
						XRepTable4A.NewEmNosToolReport(m_budgetOP.Budget, out xrPreview);
						break;
					case ENUM_ENNO_TYPEID.ENTYPEID_MATERIAL:
						XRepTable4A.NewEmNosMaterialReport(m_budgetOP.Budget, out xrPreview);
						break;
					case ENUM_ENNO_TYPEID.ENTYPEID_CABLE:
						XRepTable4A.NewEmNosCableReport(m_budgetOP.Budget, out xrPreview);
						break;
					// Any other type leaves xrPreview null.
					default:
						break;
				}
			}
			else if(xtctlMain.SelectedTabPage == xtbpgTable4B)
			{
				// Same dispatch as the domestic material tab, but every case calls the Foreign
				// variant of the report builder.
				ENUM_ENNO_TYPEID iSelectEmNoType = xutlTable4B.SelEmNoType;
				switch(iSelectEmNoType)
				{
					case ENUM_ENNO_TYPEID.ENTYPEID_MAIN:
						XRepTable4B.NewEmNosMainForeignReport(m_budgetOP.Budget, out xrPreview);
						break;
					case ENUM_ENNO_TYPEID.ENTYPEID_ATTACH:
						XRepTable4B.NewEmNosAttachForeignReport(m_budgetOP.Budget, out xrPreview);
						break;
					case ENUM_ENNO_TYPEID.ENTYPEID_TOOL:
						XRepTable4B.NewEmNosToolForeignReport(m_budgetOP.Budget, out xrPreview);
						break;
					case ENUM_ENNO_TYPEID.ENTYPEID_MATERIAL:
						XRepTable4B.NewEmNosMaterialForeignReport(m_budgetOP.Budget, out xrPreview);
						break;
					case ENUM_ENNO_TYPEID.ENTYPEID_CABLE:
						XRepTable4B.NewEmNosCableForeignReport(m_budgetOP.Budget, out xrPreview);
						break;
					default:
						break;
				}
			}
			#endregion

			#region 取费表部分
			else if(xtctlMain.SelectedTabPage == xtbpgTable5A)
				XRepTable5A.NewReport(m_budgetOP.Budget, out xrPreview);
			else if(xtctlMain.SelectedTabPage == xtbpgTable5B)
				XRepTable5B.NewReport(m_budgetOP.Budget, out xrPreview);
			#endregion
		}
		#endregion

		#region 帮助模块
		private void tbiBtnClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// All closing work is delegated to DoClose.
			DoClose();
		}

		//导出当前文件到默认的上次概预算文件
		private void DoSaveLastBudget()
		{
			// The BudgetOP is created before the null check; when m_budgetOP is null, the method
			// returns without writing anything.
			BudgetOP l_STOP = new BudgetOP();
			if(m_budgetOP == null)
				return;
			// The estimate goes through DeepClone into a separate BudgetOP, so the write runs
			// through that object and not through m_budgetOP.
			l_STOP.Budget = PublicFunctions.PublicFunctions.DeepClone(m_budgetOP.Budget) as EntityBudget;

			TBBudgetIO l_IO = new TBBudgetIO();
			// If the last-estimate file cannot be created, the method returns silently, with no
			// message and no write.
			if(l_IO.Create(GlobalVariables.LastBudgetName) == false)
			{
				return;
			}
			l_STOP.IO = l_IO;
			// Budget and IO are both assigned on l_STOP before WriteBudget is called.
			l_STOP.WriteBudget();
		}
		#endregion

		#region 帮助菜单

		private void tbiBtnContent_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			try
			{
				// Process.Start opens the help file with the shell's associated program; any
				// exception (missing file, no association) is swallowed, so the item then does
				// nothing.
				System.Diagnostics.Process.Start(GlobalVariables.HelpFileName);
			}
			catch(Exception)
			{ }
		}

		/// <summary>
		/// The index menu item has no action.
		/// </summary>
		private void tbiBtnIndex_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{

		}

		private void tbiBtnAbout_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			XFrmSplash frmSplash = new XFrmSplash();
			// IsShowAsAbout is set before ShowDialog so the splash form opens in its about mode;
			// the dialog is modal.
			frmSplash.IsShowAsAbout = true;
			frmSplash.ShowDialog();
		}

		#endregion

		#region 整理报表
		/// <summary>
		/// Returns false only when the estimate is null, and true otherwise, whichever tables were
		/// written. For each table: read its flag, build the Xls variant of the report, export it
		/// to the temporary path, delete any existing target, then move the temporary file to
		/// strPath\&lt;BudgetName&gt;&lt;table name&gt;.xls. Exceptions from the INI parse or the
		/// file operations propagate out and stop later tables.
		/// </summary>
		private bool OrganizeReportToXls(EntityBudget p_EBudget, string strPath)
		{
			if(p_EBudget == null)
				return false;

			bool bCanOutput = false;

			int iValue = 0;
			// Convert.ToBoolean(int) is true for any nonzero value: "1" enables the table and "0"
			// skips it. A non-numeric or empty INI value makes Convert.ToInt32 throw a
			// FormatException.
			iValue = Convert.ToInt32(INIFun.IniReadValue(GlobalVariables.INIFileName, "PrintSetting", "TableTotal"));
			bCanOutput = Convert.ToBoolean(iValue);
			if(bCanOutput)
			{
				// The summary table also needs a gather result and is skipped without one even
				// when its flag is set; it is built from m_budgetOP.SummaryOP, not from p_EBudget.
				if(m_gatherOP != null && m_gatherOP.GatherResult != null)
				{
					XRepTable xrPreview = null;
					XRepTable.NewReportXls(m_budgetOP.SummaryOP, out xrPreview);
					string strPath_f = strPath + "\\" + p_EBudget.BudgetName + "建设项目总表(汇总表).xls";
					xrPreview.ExportToXls(GlobalVariables.ExcelModelName);
					// File.Move throws if the destination exists, so the old file is deleted
					// first; this makes a repeated export overwrite.
					if(File.Exists(strPath_f))
						File.Delete(strPath_f);
					// Moving rather than copying frees the temporary path for the next table.
					File.Move(GlobalVariables.ExcelModelName, strPath_f);
				}
			}

			iValue = Convert.ToInt32(INIFun.IniReadValue(GlobalVariables.INIFileName, "PrintSetting", "Table1"));
			bCanOutput = Convert.ToBoolean(iValue);
			if(bCanOutput)
			{
				XRepTable1 xrPreview = null;
				XRepTable1.NewReportXls(p_EBudget, out xrPreview);
				string strPath_f = strPath + "\\" + p_EBudget.BudgetName + "工程总表(表一).xls";
				// Only table one is exported with UseNativeFormat set to false; the others use the
				// default export options.
				XlsExportOptions xlsOptions = new XlsExportOptions();
				xlsOptions.UseNativeFormat = false;
				xrPreview.ExportToXls(GlobalVariables.ExcelModelName, xlsOptions);
				if(File.Exists(strPath_f))
					File.Delete(strPath_f);
				File.Move(GlobalVariables.ExcelModelName, strPath_f);
			}

			iValue = Convert.ToInt32(INIFun.IniReadValue(GlobalVariables.INIFileName, "PrintSetting", "Table2"));
			bCanOutput = Convert.ToBoolean(iValue);
			if(bCanOutput)
			{
				XRepTable2A xrPreview = null;
				XRepTable2A.NewReportXls(p_EBudget, out xrPreview);
				string strPath_f = strPath + "\\" + p_EBudget.BudgetName + "建筑安装工程费用表(表二).xls";
				xrPreview.ExportToXls(GlobalVariables.ExcelModelName);
				if(File.Exists(strPath_f))
					File.Delete(strPath_f);
				File.Move(GlobalVariables.ExcelModelName, strPath_f);
			}

			iValue = Convert.ToInt32(INIFun.IniReadValue(GlobalVariables.INIFileName, "PrintSetting", "Table3A"));
			bCanOutput = Convert.ToBoolean(iValue);
			if(bCanOutput)
			{
				XRepTable3A xrPreview = null;
				// One file is written per ProjManDayNos entry and named by its Rep3Name; an empty
				// list writes nothing. For example, entries named A and B give two files, and two
				// entries with the same Rep3Name leave only the later one after delete-then-move.
				for(int i = 0; i < p_EBudget.ProjManDayNos.Count; i++)
				{
					EntityProjManDayNo EPManDayNo = (EntityProjManDayNo)(p_EBudget.ProjManDayNos[i]);
					XRepTable3A.NewReportXls(p_EBudget, EPManDayNo, out xrPreview);
					string strPath_f = strPath + "\\" + p_EBudget.BudgetName + "-表三甲-" + EPManDayNo.Rep3Name + ".xls";
					xrPreview.ExportToXls(GlobalVariables.ExcelModelName);
					if(File.Exists(strPath_f))
						File.Delete(strPath_f);
					File.Move(GlobalVariables.ExcelModelName, strPath_f);
				}
			}

			iValue = Convert.ToInt32(INIFun.IniReadValue(GlobalVariables.INIFileName, "PrintSetting", "Table3B"));
			bCanOutput = Convert.ToBoolean(iValue);
			if(bCanOutput)
			{
				XRepTable3B xrPreview = null;
				for(int i = 0; i < p_EBudget.ProjManDayNos.Count; i++)
				{
					EntityProjManDayNo EPManDayNo = (EntityProjManDayNo)(p_EBudget.ProjManDayNos[i]);
					XRepTable3B.NewReportXls(p_EBudget, EPManDayNo, out xrPreview);
					string strPath_f = strPath + "\\" + p_EBudget.BudgetName + "-表三乙-" + EPManDayNo.Rep3Name + ".xls";
					xrPreview.ExportToXls(GlobalVariables.ExcelModelName);
					if(File.Exists(strPath_f))
						File.Delete(strPath_f);
					File.Move(GlobalVariables.ExcelModelName, strPath_f);
				}
			}

			iValue = Convert.ToInt32(INIFun.IniReadValue(GlobalVariables.INIFileName, "PrintSetting", "Table3C"));
			bCanOutput = Convert.ToBoolean(iValue);
			if(bCanOutput)
			{
				XRepTable3C xrPreview = null;
				for(int i = 0; i < p_EBudget.ProjManDayNos.Count; i++)
				{
					EntityProjManDayNo EPManDayNo = (EntityProjManDayNo)(p_EBudget.ProjManDayNos[i]);
					XRepTable3C.NewReportXls(p_EBudget, EPManDayNo, out xrPreview);
					string strPath_f = strPath + "\\" + p_EBudget.BudgetName + "-表三丙-" + EPManDayNo.Rep3Name + ".xls";
					xrPreview.ExportToXls(GlobalVariables.ExcelModelName);
					if(File.Exists(strPath_f))
						File.Delete(strPath_f);
					File.Move(GlobalVariables.ExcelModelName, strPath_f);
				}
			}

			iValue = Convert.ToInt32(INIFun.IniReadValue(GlobalVariables.INIFileName, "PrintSetting", "Table4AA"));
			bCanOutput = Convert.ToBoolean(iValue);
			if(bCanOutput)
			{
				XRepTable4A xrPreview = null;
				// Each 4A list is iterated with the matching type value passed to NewReportXls,
				// giving one file per entry named by its Rep4Name.
				for(int i = 0; i < p_EBudget.EmNosMain.Count; i++)
				{
					EntityEmNo EPEmNo = (EntityEmNo)(p_EBudget.EmNosMain[i]);
					ENUM_ENNO_TYPEID enumEnNoType = ENUM_ENNO_TYPEID.ENTYPEID_MAIN;
					XRepTable4A.NewReportXls(enumEnNoType, p_EBudget, EPEmNo, out xrPreview);
					// Here the export runs before the target name is built; the order does not
					// matter because the temporary path is fixed.
					xrPreview.ExportToXls(GlobalVariables.ExcelModelName);
					string strPath_f = strPath + "\\" + p_EBudget.BudgetName + "-国内需要安装的设备-" + EPEmNo.Rep4Name + ".xls";
					if(File.Exists(strPath_f))
						File.Delete(strPath_f);
					File.Move(GlobalVariables.ExcelModelName, strPath_f);
				}
			}

			iValue = Convert.ToInt32(INIFun.IniReadValue(GlobalVariables.INIFileName, "PrintSetting", "Table4AC"));
			bCanOutput = Convert.ToBoolean(iValue);
			if(bCanOutput)
			{
				XRepTable4A xrPreview = null;
				for(int i = 0; i < p_EBudget.EmNosTool.Count; i++)
				{
					EntityEmNo EPEmNo = (EntityEmNo)(p_EBudget.EmNosTool[i]);
					ENUM_ENNO_TYPEID enumEnNoType = ENUM_ENNO_TYPEID.ENTYPEID_TOOL;
					XRepTable4A.NewReportXls(enumEnNoType, p_EBudget, EPEmNo, out xrPreview);
					xrPreview.ExportToXls(GlobalVariables.ExcelModelName);
					string strPath_f = strPath + "\\" + p_EBudget.BudgetName + "-国内不需要安装的设备、工器具、仪表-" + EPEmNo.Rep4Name + ".xls";
					if(File.Exists(strPath_f))
						File.Delete(strPath_f);
					File.Move(GlobalVariables.ExcelModelName, strPath_f);
				}
			}

			iValue = Convert.ToInt32(INIFun.IniReadValue(GlobalVariables.INIFileName, "PrintSetting", "Table4AD"));
			bCanOutput = Convert.ToBoolean(iValue);
			if(bCanOutput)
			{
				XRepTable4A xrPreview = null;
				for(int i = 0; i < p_EBudget.EmNosMaterial.Count; i++)
				{
					EntityEmNo EPEmNo = (EntityEmNo)(p_EBudget.EmNosMaterial[i]);
					ENUM_ENNO_TYPEID enumEnNoType = ENUM_ENNO_TYPEID.ENTYPEID_MATERIAL;
					XRepTable4A.NewReportXls(enumEnNoType, p_EBudget, EPEmNo, out xrPreview);
					xrPreview.ExportToXls(GlobalVariables.ExcelModelName);
					string strPath_f = strPath + "\\" + p_EBudget.BudgetName + "-国内主要材料-" + EPEmNo.Rep4Name + ".xls";
					if(File.Exists(strPath_f))
						File.Delete(strPath_f);
					File.Move(GlobalVariables.ExcelModelName, strPath_f);
				}
			}

			iValue = Convert.ToInt32(INIFun.IniReadValue(GlobalVariables.INIFileName, "PrintSetting", "Table4AE"));
			bCanOutput = Convert.ToBoolean(iValue);
			if(bCanOutput)
			{
				XRepTable4A xrPreview = null;
				for(int i = 0; i < p_EBudget.EmNosCable.Count; i++)
				{
					EntityEmNo EPEmNo = (EntityEmNo)(p_EBudget.EmNosCable[i]);
					ENUM_ENNO_TYPEID enumEnNoType = ENUM_ENNO_TYPEID.ENTYPEID_CABLE;
					XRepTable4A.NewReportXls(enumEnNoType, p_EBudget, EPEmNo, out xrPreview);
					xrPreview.ExportToXls(GlobalVariables.ExcelModelName);
					string strPath_f = strPath + "\\" + p_EBudget.BudgetName + "-国内光电缆-" + EPEmNo.Rep4Name + ".xls";
					if(File.Exists(strPath_f))
						File.Delete(strPath_f);
					File.Move(GlobalVariables.ExcelModelName, strPath_f);
				}
			}

			iValue = Convert.ToInt32(INIFun.IniReadValue(GlobalVariables.INIFileName, "PrintSetting", "Table4BA"));
			bCanOutput = Convert.ToBoolean(iValue);
			if(bCanOutput)
			{
				XRepTable4B xrPreview = null;
				// Imported lists follow the same per-entry pattern through XRepTable4B with the
				// matching type value.
				for(int i = 0; i < p_EBudget.EmNosMainForeign.Count; i++)
				{
					EntityEmNo EPEmNo = (EntityEmNo)(p_EBudget.EmNosMainForeign[i]);
					ENUM_ENNO_TYPEID enumEnNoType = ENUM_ENNO_TYPEID.ENTYPEID_MAIN;
					XRepTable4B.NewReportXls(enumEnNoType, p_EBudget, EPEmNo, out xrPreview);
					xrPreview.ExportToXls(GlobalVariables.ExcelModelName);
					string strPath_f = strPath + "\\" + p_EBudget.BudgetName + "-引进需要安装的设备-" + EPEmNo.Rep4Name + ".xls";
					if(File.Exists(strPath_f))
						File.Delete(strPath_f);
					File.Move(GlobalVariables.ExcelModelName, strPath_f);
				}
			}

			iValue = Convert.ToInt32(INIFun.IniReadValue(GlobalVariables.INIFileName, "PrintSetting", "Table4BC"));
			bCanOutput = Convert.ToBoolean(iValue);
			if(bCanOutput)
			{
				XRepTable4B xrPreview = null;
				for(int i = 0; i < p_EBudget.EmNosToolForeign.Count; i++)
				{
					EntityEmNo EPEmNo = (EntityEmNo)(p_EBudget.EmNosToolForeign[i]);
					ENUM_ENNO_TYPEID enumEnNoType = ENUM_ENNO_TYPEID.ENTYPEID_TOOL;
					XRepTable4B.NewReportXls(enumEnNoType, p_EBudget, EPEmNo, out xrPreview);
					xrPreview.ExportToXls(GlobalVariables.ExcelModelName);
					string strPath_f = strPath + "\\" + p_EBudget.BudgetName + "-引进不需要安装的设备、工器具、仪表-" + EPEmNo.Rep4Name + ".xls";
					if(File.Exists(strPath_f))
						File.Delete(strPath_f);
					File.Move(GlobalVariables.ExcelModelName, strPath_f);
				}
			}

			iValue = Convert.ToInt32(INIFun.IniReadValue(GlobalVariables.INIFileName, "PrintSetting", "Table4BD"));
			bCanOutput = Convert.ToBoolean(iValue);
			if(bCanOutput)
			{
				XRepTable4B xrPreview = null;
				for(int i = 0; i < p_EBudget.EmNosMaterialForeign.Count; i++)
				{
					EntityEmNo EPEmNo = (EntityEmNo)(p_EBudget.EmNosMaterialForeign[i]);
					ENUM_ENNO_TYPEID enumEnNoType = ENUM_ENNO_TYPEID.ENTYPEID_MATERIAL;
					XRepTable4B.NewReportXls(enumEnNoType, p_EBudget, EPEmNo, out xrPreview);
					xrPreview.ExportToXls(GlobalVariables.ExcelModelName);
					string strPath_f = strPath + "\\" + p_EBudget.BudgetName + "-引进主要材料-" + EPEmNo.Rep4Name + ".xls";
					if(File.Exists(strPath_f))
						File.Delete(strPath_f);
					File.Move(GlobalVariables.ExcelModelName, strPath_f);
				}
			}

			iValue = Convert.ToInt32(INIFun.IniReadValue(GlobalVariables.INIFileName, "PrintSetting", "Table4BE"));
			bCanOutput = Convert.ToBoolean(iValue);
			if(bCanOutput)
			{
				XRepTable4B xrPreview = null;
				for(int i = 0; i < p_EBudget.EmNosCableForeign.Count; i++)
				{
					EntityEmNo EPEmNo = (EntityEmNo)(p_EBudget.EmNosCableForeign[i]);
					ENUM_ENNO_TYPEID enumEnNoType = ENUM_ENNO_TYPEID.ENTYPEID_CABLE;
					XRepTable4B.NewReportXls(enumEnNoType, p_EBudget, EPEmNo, out xrPreview);
					xrPreview.ExportToXls(GlobalVariables.ExcelModelName);
					string strPath_f = strPath + "\\" + p_EBudget.BudgetName + "-引进光电缆-" + EPEmNo.Rep4Name + ".xls";
					if(File.Exists(strPath_f))
						File.Delete(strPath_f);
					File.Move(GlobalVariables.ExcelModelName, strPath_f);
				}
			}

			iValue = Convert.ToInt32(INIFun.IniReadValue(GlobalVariables.INIFileName, "PrintSetting", "Table5A"));
			bCanOutput = Convert.ToBoolean(iValue);
			if(bCanOutput)
			{
				XRepTable5A xrPreview = null;
				// Tables 5A and 5B produce one file each for the whole estimate.
				XRepTable5A.NewReportXls(p_EBudget, out xrPreview);
				xrPreview.ExportToXls(GlobalVariables.ExcelModelName);
				string strPath_f = strPath + "\\" + p_EBudget.BudgetName + "表五甲.xls";
				if(File.Exists(strPath_f))
					File.Delete(strPath_f);
				File.Move(GlobalVariables.ExcelModelName, strPath_f);
			}

			iValue = Convert.ToInt32(INIFun.IniReadValue(GlobalVariables.INIFileName, "PrintSetting", "Table5B"));
			bCanOutput = Convert.ToBoolean(iValue);
			if(bCanOutput)
			{
				XRepTable5B xrPreview = null;
				XRepTable5B.NewReportXls(p_EBudget, out xrPreview);
				xrPreview.ExportToXls(GlobalVariables.ExcelModelName);
				string strPath_f = strPath + "\\" + p_EBudget.BudgetName + "表五乙.xls";
				if(File.Exists(strPath_f))
					File.Delete(strPath_f);
				File.Move(GlobalVariables.ExcelModelName, strPath_f);
			}

			return true;
		}
		#endregion

		#region 操作设置
		private void tbiChkSaveOnChangeTable_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// The ribbon check state is copied into m_bSaveOnChangeTable each time it changes.
			m_bSaveOnChangeTable = tbiChkSaveOnChangeTable.Checked;
		}
		#endregion

		#region 资源管理操作

		private void devgcSearchResult_MouseUp(object sender, MouseEventArgs e)
		{
			if(e.Button == MouseButtons.Right)
			{
				// Grid-local mouse coordinates are converted to screen coordinates because
				// ShowPopup places the menu in screen space.
				Point ptMouse = devgcSearchResult.PointToScreen(e.Location);
				cmuSearchResult.ShowPopup(ptMouse);
			}
		}

		private void cmiSearchOpen_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// The remote (SQL Server) connection becomes the current one here.
			if(GlobalVariables.GlobalRemoteCon.DBType == DataBaseType.SQLServer)
			{
				GlobalVariables.GlobalCon = GlobalVariables.GlobalRemoteCon;
			}

			DataRow drSearch = devgvSearchResult.GetDataRow(devgvSearchResult.FocusedRowHandle);
			// With no focused row, nothing is opened.
			if(drSearch == null)
			{
				GlobalVariables.GlobalCon = GlobalVariables.GlobalLocalCon;
				return;
			}

			string strBudgetID = drSearch["BudgetID"].ToString();
			string strBudgetName = drSearch["BudgetName"].ToString();

			string strPassword = "";
			// A null operator password becomes an empty string, so DoOpenRemote always receives a
			// string.
			if(GlobalVariables.GlobalOperator.O_PassWord != null)
			{
				strPassword = GlobalVariables.GlobalOperator.O_PassWord;
			}
			else
			{
				strPassword = "";
			}

			this.DoOpenRemote(strBudgetID, strBudgetID
				, GlobalVariables.GlobalOperator.O_ID.ToString(), strPassword);
			// The global connection is set to the local connection after the open, whatever it was
			// before.
			GlobalVariables.GlobalCon = GlobalVariables.GlobalLocalCon;
		}

		private void cmiSearchDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			if(GlobalVariables.GlobalRemoteCon.DBType == DataBaseType.SQLServer)
			{
				GlobalVariables.GlobalCon = GlobalVariables.GlobalRemoteCon;
			}

			int[] selRows = devgvSearchResult.GetSelectedRows();
			// With no selected rows, nothing is deleted.
			if(selRows.Length == 0)
			{
				GlobalVariables.GlobalCon = GlobalVariables.GlobalLocalCon;
				return;
			}

			// Cancel returns without deleting anything and without touching the grid.
			if(MessageBox.Show("确定要删除选中的概预算吗?", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
			{
				for(int i = 0; i < selRows.Length; i++)
				{
					int selRow = selRows[i];
					DataRow drSearch = devgvSearchResult.GetDataRow(selRow);
					string budgetId = drSearch["BudgetID"].ToString();
					string strUserID = "";
					// CheckIsDelBudget returns the owner's user id through strUserID. If an
					// operator is logged in and that id differs from the operator's O_ID, the
					// loop stops there and only the rows already deleted are removed from the grid.
					BudgetOP.CheckIsDelBudget(budgetId,out strUserID);
					if(GlobalVariables.GlobalOperator!=null)
					{
						if(GlobalVariables.GlobalOperator.O_ID.ToString()!=strUserID)
						{
							MessageBox.Show("不能删除其他用户的概预算!", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
							Array.Resize(ref selRows, i);
							break;
						}
					}
					// The server records for this budget id are deleted through m_budgetOP.
					m_budgetOP.DeleteAllBudgetInfo(budgetId);
				}
			}
			else
			{
				GlobalVariables.GlobalCon = GlobalVariables.GlobalLocalCon;
				return;
			}
			//删除图形元素
			for(int i = selRows.Length - 1; i >= 0; i--)
			{
				// Grid rows are removed only after the loop over server deletions has finished,
				// using the handles captured before any deletion.
				int selRow = selRows[i];
				devgvSearchResult.DeleteRow(selRow);
			}
			//显示刷新
			devgvSearchResult.RefreshData();
			// After the local refresh, the server list is reloaded so the grids match the server.
			this.DoLoadServerResource();

			// The global connection is set back to the local connection once deletion and reload
			// are done.
			GlobalVariables.GlobalCon = GlobalVariables.GlobalLocalCon;
		}

		private void cmiSearchTotall_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			int[] selRows = devgvSearchResult.GetSelectedRows();
			// As DoAddLocalSummary, with the server budgets by ID; reading them leaves the server connection current.
			xtctlMain.SelectedTabPage = xtbpgSummary;
			for(int i = 0; i < selRows.Length; i ++)
			{
				xutlSummary.SummaryOP.AddBudget(devgvSearchResult.GetDataRow(selRows[i])["BudgetID"].ToString(), true);
			}
			xutlSummary.ReSummary();
			GlobalVariables.GlobalCon = GlobalVariables.GlobalLocalCon;
		}

		#endregion

		private void devgcResourceBudget_DoubleClick(object sender, EventArgs e)
		{
		}

		private void devgcSearchResult_DoubleClick(object sender, EventArgs e)
		{
			
		}
	}
}
