/*
 * Handles the main form's ribbon and keyboard commands for the open estimate (m_budgetOP) and the
 * summary list (xutlSummary). For HTML and Excel export, the method reads settings from the
 * PrintSetting section of GlobalVariables.INIFileName, asks for a target file, and writes either a
 * report or a workbook built from an Excel template. Summary commands add estimate files to
 * xutlSummary, remove the selected ones, and recalculate. Ctrl+Z and Ctrl+Y are caught in
 * ProcessCmdKey and routed to the same undo and redo methods as the toolbar buttons; these reload
 * the current page afterwards. DoChkShow turns the detail check items on or off according to the
 * page name it is given.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

using DevExpress.XtraTab;
using DevExpress.XtraTreeList;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraEditors.Repository;


using ElnoTro.TBCommonControl;
using ElnoTro.TBTables;
using ElnoTro.TBBase;
using ElnoTro.TBCommonIO;
using ElnoTro.TBDBOP;

namespace ElnoTro
{
    /// <summary>
    /// 概预算程序事件工作台类.
    /// </summary>
    public partial class XFrmMain : ImeRibbonForm
    {
        #region 事件处理

        /// <summary>
        /// 导出html文件事件处理函数.
        /// </summary>
        private void tbiBtnExportHtml_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
           
                // printType stays 0 unless the settings window is shown. The "Display" value is
                // parsed as an integer and then converted to bool, so any nonzero number means
                // true. A non-numeric value makes Convert.ToInt32 throw a FormatException.
                ENUM_PRINT_TYPE printType = 0;
                bool printSet = Convert.ToBoolean(Convert.ToInt32(DrabeNix.Functions.INIFun.IniReadValue(GlobalVariables.INIFileName,
                                        "PrintSetting", "Display")));
                XFrmPrintSetting frmPrintSetting;
                if (printSet)
                {
                    frmPrintSetting = new XFrmPrintSetting();
                    // The print type the user chooses comes back through the out parameter.
                    frmPrintSetting.ShowWindow(out printType);
                }
                // DoEvents handles pending window messages, such as repainting after the settings
                // window closes, before the modal save dialog opens.
                Application.DoEvents();
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.DefaultExt = ".html";
            // The estimate's name is the suggested file name. DefaultExt adds .html when the user
            // types a name with no extension.
            dlg.FileName = m_budgetOP.Budget.BudgetName;
            dlg.Filter = "html文件|*.html";
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                XtraReport theReport = null;
                // theReport starts as null and is passed by ref, so the export below depends on
                // OrganizeReport to create and fill it.
                OrganizeReport(m_budgetOP.Budget, ref theReport);

                HtmlExportOptions option = new HtmlExportOptions();
                // SingleFilePageByPage writes every page into the one chosen HTML file in page
                // order. A white border of width 0 keeps page frames from showing.
                option.ExportMode = DevExpress.XtraPrinting.HtmlExportMode.SingleFilePageByPage;
                option.PageBorderColor = Color.White;
                option.PageBorderWidth = 0;
                theReport.ExportToHtml(dlg.FileName, option);
            }
        }

        /// <summary>
        /// 执行增加本地汇总.
        /// </summary>
        private void DoAddLocalSummary()
        {
            // Switching to the summary page first means the list being filled is the one shown.
            xtctlMain.SelectedTabPage = xtbpgSummary;
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = "星河科技概预算文件|*.TB";
            // With Multiselect, several .TB files can be picked at once. Each is added in turn and
            // ReSummary runs only once after the loop. Cancelling the dialog adds nothing and
            // skips the recalculation.
            dlg.Multiselect = true;
            if (dlg.ShowDialog(this) == DialogResult.OK)
            {
                for (int i = 0; i < dlg.FileNames.Length; i++)
                {
                    xutlSummary.SummaryOP.AddBudget(dlg.FileNames[i], false);
                }
                xutlSummary.ReSummary();
            }
            // The dialog is disposed and the local reference cleared whether or not the user
            // confirmed.
            dlg.Dispose();
            dlg = null;
        }

        /// <summary>
        /// 执行增加远程汇总.
        /// </summary>
        private void DoAddRemoteSummary()
        {
        }

        /// <summary>
        /// 执行删除汇总.
        /// </summary>
        private void DoRemoveSummary()
        {
            // Removal only acts when the summary page is the selected tab, so this command does
            // nothing from any other page.
            if (xtctlMain.SelectedTabPage != xtbpgSummary)
            {
                return;
            }

            xutlSummary.RemoveSelect();
        }

        /// <summary>
        /// 执行刷新汇总.
        /// </summary>
        private void DoRefreshSummary()
        {
            // Recalculates over the estimates already held in the summary list; no files are added
            // or removed.
            xutlSummary.ReSummary();
        }

        /// <summary>
        /// 增加本地汇总.
        /// </summary>
        private void tbiBtnAddLocalSummary_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DoAddLocalSummary();
        }

        /// <summary>
        /// 增加远程汇总.
        /// </summary>
        private void tbiBtnAddRemoteSummary_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DoAddRemoteSummary();
        }

        /// <summary>
        /// 删除汇总.
        /// </summary>
        private void tbiBtnRemoveSummary_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DoRemoveSummary();
        }

        /// <summary>
        /// 刷新汇总.
        /// </summary>
        private void tbiBtnRefreshSummary_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DoRefreshSummary();
        }

        /// <summary>
        /// 执行Excel导出.
        /// </summary>
        private void DoExportXls()
        {
            // Without an open estimate there is nothing to export, and the method returns before
            // any dialog appears.
            if (m_budgetOP.Budget == null)
            {
                return;
            }
            // 确定打印表格.
            ENUM_PRINT_TYPE printType = 0;
            // Same rule as the HTML export: a nonzero "Display" value shows the print settings
            // window before the save dialog.
            bool printSet = Convert.ToBoolean(Convert.ToInt32(DrabeNix.Functions.INIFun.IniReadValue(GlobalVariables.INIFileName,
                                        "PrintSetting", "Display")));
            XFrmPrintSetting frmPrintSetting;
            if (printSet)
            {
                frmPrintSetting = new XFrmPrintSetting();
                frmPrintSetting.ShowWindow(out printType);
            }
            Application.DoEvents();
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "Excel文件|*.xls";
            dlg.DefaultExt = "xls";
            dlg.FileName = m_budgetOP.Budget.BudgetName;
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // 输出Excel文件.
                Application.DoEvents();
				// If the template workbook at GlobalVariables.ExcelModelName is missing, the
				// method returns without any message after the user has already chosen a file, and
				// nothing is written.
				if (!File.Exists(GlobalVariables.ExcelModelName))
				{
					return;
				}
				// The current table's edits go into the fees first, as OrganizeReport does for printing.
				m_budgetOP.UpdateBudget();
				// The helper is built from the template and the chosen path. Budgetop is assigned
				// before any table call, so every Export or Set call below has the estimate
				// available.
				ExcelHelper excelHelper = new ExcelHelper(GlobalVariables.ExcelModelName, dlg.FileName);
                excelHelper.Budgetop = m_budgetOP;

                //设定页码
                excelHelper.Table0RowCount = 23;
                // Each table gets its own row count. All counts are assigned before the first
                // table call.
                excelHelper.Table1RowCount = 23;
                excelHelper.Table2RowCount = 23;
                excelHelper.Table3ARowCount = 24;
                excelHelper.Table3BRowCount = 23;
                excelHelper.Table3CRowCount = 22;
                excelHelper.Table4ARowCount = 25;
                excelHelper.Table4BRowCount = 23;
                excelHelper.Table5ARowCount = 25;  //实际表格行数没有变化,但取得的明细行数有一部分属于叶子节点
                excelHelper.Table5BRowCount = 24;

                // Every table follows the same pattern. Its key under PrintSetting is read as an
                // integer. Exactly 1 calls the Export method; any other number calls the matching
                // Set method. For example, Table2=0 leads to SetTable2 and not ExportTable2. The
                // tables are handled in a fixed order, starting with the total and ending with
                // Table 5B.
                int table = 0;
                //结果
                table = Convert.ToInt32(DrabeNix.Functions.INIFun.IniReadValue(GlobalVariables.INIFileName,
                                        "PrintSetting", "TableTotal"));
                if (table == 1)
                {
                    excelHelper.ExportTable();
                }
                else
                {
                    excelHelper.SetTable();
                }
                //表一
                table = Convert.ToInt32(DrabeNix.Functions.INIFun.IniReadValue(GlobalVariables.INIFileName,
                                        "PrintSetting", "Table1"));
                if (table == 1)
                {
                    excelHelper.ExportTable1();
                }
                else
                {
                    excelHelper.SetTable1();
                }
                //表二
                table = Convert.ToInt32(DrabeNix.Functions.INIFun.IniReadValue(GlobalVariables.INIFileName,
                                        "PrintSetting", "Table2"));
                if (table == 1)
                {
                    excelHelper.ExportTable2();
                }
                else
                {
                    excelHelper.SetTable2();
                }
                //表三（a）
                table = Convert.ToInt32(DrabeNix.Functions.INIFun.IniReadValue(GlobalVariables.INIFileName,
                                        "PrintSetting", "Table3A"));
                if (table == 1)
                {
                    excelHelper.ExportTable3A();
                }
                else
                {
                    excelHelper.SetTable3A();
                }
                //表三（b）
                table = Convert.ToInt32(DrabeNix.Functions.INIFun.IniReadValue(GlobalVariables.INIFileName,
                                        "PrintSetting", "Table3B"));
                if (table == 1)
                {
                    excelHelper.ExportTable3B();
                }
                else
                {
                    excelHelper.SetTable3B();
                }
                //表三（c）
                table = Convert.ToInt32(DrabeNix.Functions.INIFun.IniReadValue(GlobalVariables.INIFileName,
                                        "PrintSetting", "Table3C"));
                if (table == 1)
                {
                    excelHelper.ExportTable3C();
                }
                else
                {
                    excelHelper.SetTable3C();
                }
                //表四（a）安装设备
                table = Convert.ToInt32(DrabeNix.Functions.INIFun.IniReadValue(GlobalVariables.INIFileName,
                                        "PrintSetting", "Table4AA"));
                // Table 4A is split into four keys, each with its own pair of methods: installed
                // equipment, equipment not needing installation, materials and cables.
                if (table == 1)
                {
                    excelHelper.ExportTable4AInstallEq();
                }
                else
                {
                    excelHelper.SetTable4AI();
                }
                //表四（a）不需安装
                table = Convert.ToInt32(DrabeNix.Functions.INIFun.IniReadValue(GlobalVariables.INIFileName,
                                        "PrintSetting", "Table4AC"));
                if (table == 1)
                {
                    excelHelper.ExportTable4AUnInstallEq();
                }
                else
                {
                    excelHelper.SetTable4AUnI();
                }
                //表四（a）材料类
                table = Convert.ToInt32(DrabeNix.Functions.INIFun.IniReadValue(GlobalVariables.INIFileName,
                                        "PrintSetting", "Table4AD"));
                if (table == 1)
                {
                    excelHelper.ExportTable4AMaterial();
                }
                else
                {
                    excelHelper.SetTable4AM();
                }
                //表四（a）线缆类
                table = Convert.ToInt32(DrabeNix.Functions.INIFun.IniReadValue(GlobalVariables.INIFileName,
                                        "PrintSetting", "Table4AE"));
                if (table == 1)
                {
                    excelHelper.ExportTable4ACable();
                }
                else
                {
                    excelHelper.SetTable4AC();
                }
                //表四（b）安装设备
                table = Convert.ToInt32(DrabeNix.Functions.INIFun.IniReadValue(GlobalVariables.INIFileName,
                                        "PrintSetting", "Table4BA"));
                // Table 4B uses the same four-way split and key pattern as Table 4A, with its own
                // methods.
                if (table == 1)
                {
                    excelHelper.ExportTable4BInstallEq();
                }
                else
                {
                    excelHelper.SetTable4BI();
                }
                //表四（b）不需安装
                table = Convert.ToInt32(DrabeNix.Functions.INIFun.IniReadValue(GlobalVariables.INIFileName,
                                        "PrintSetting", "Table4BC"));
                if (table == 1)
                {
                    excelHelper.ExportTable4BUnInstallEq();
                }
                else
                {
                    excelHelper.SetTable4BUnI();
                }
                //表四（b）材料类
                table = Convert.ToInt32(DrabeNix.Functions.INIFun.IniReadValue(GlobalVariables.INIFileName,
                                        "PrintSetting", "Table4BD"));
                if (table == 1)
                {
                    excelHelper.ExportTable4BMaterial();
                }
                else
                {
                    excelHelper.SetTable4BM();
                }
                //表四（b）线缆类
                table = Convert.ToInt32(DrabeNix.Functions.INIFun.IniReadValue(GlobalVariables.INIFileName,
                                        "PrintSetting", "Table4BE"));
                if (table == 1)
                {
                    excelHelper.ExportTable4BCable();
                }
                else
                {
                    excelHelper.SetTable4BC();
                }
                //表五（a）
                table = Convert.ToInt32(DrabeNix.Functions.INIFun.IniReadValue(GlobalVariables.INIFileName,
                                        "PrintSetting", "Table5A"));
                if (table == 1)
                {
                    excelHelper.ExportTable5A();
                }
                else
                {
                    excelHelper.SetTable5A();
                }
                //表五（b）
                table = Convert.ToInt32(DrabeNix.Functions.INIFun.IniReadValue(GlobalVariables.INIFileName,
                                        "PrintSetting", "Table5B"));
                if (table == 1)
                {
                    excelHelper.ExportTable5B();
                }
                else
                {
                    excelHelper.SetTable5B();
                }
                // DeleteSheet runs after every table has been handled and before SaveAsFile, so
                // the saved workbook reflects both the filled tables and the deletion.
                excelHelper.DeleteSheet();
                excelHelper.SaveAsFile();
                // Choosing OK opens the saved file through the helper; Cancel leaves the file
                // saved but closed.
                if (MessageBox.Show("是否打开文件?", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    excelHelper.OpenExcel();
                }
            }
        }

        /// <summary>
        /// 执行撤消.
        /// </summary>
        private void DoUndo()
        {
            // If there is no estimate, or nothing to undo, the method returns without setting
            // _ChangeFlag.
            if (m_budgetOP == null)
            {
                return;
            }

            if (!m_budgetOP.CanUndo)
            {
                return;
            }

            // _ChangeFlag is set before the undo is applied. IsUndoRedoing is true only for the
            // reload of the current page, which is done by calling the tab change handler with
            // null arguments, and is cleared straight after.
            _ChangeFlag = true;
            m_budgetOP.Undo();
            m_budgetOP.IsUndoRedoing = true;
            xtabMain_SelectedPageChanged(null, null);
            m_budgetOP.IsUndoRedoing = false;
        }

        /// <summary>
        /// 执行恢复.
        /// </summary>
        private void DoRedo()
        {
            if (m_budgetOP == null)
            {
                return;
            }

            // Mirrors DoUndo: no estimate or no redo step means an early return with _ChangeFlag
            // left unchanged.
            if (!m_budgetOP.CanRedo)
            {
                return;
            }

            // The same order as in DoUndo: mark the change, apply the redo, then reload the
            // current page with IsUndoRedoing raised only for the duration of that call.
            _ChangeFlag = true;
            m_budgetOP.Redo();
            m_budgetOP.IsUndoRedoing = true;
            xtabMain_SelectedPageChanged(null, null);
            m_budgetOP.IsUndoRedoing = false;
        }

        /// <summary>
        /// 执行处理键.
        /// </summary>
        private void DoKeyDown(KeyEventArgs e)
        {
            // Only key combinations that include Control are handled. KeyCode drops the modifier
            // bits, so Ctrl+Shift+Z also counts as Z and triggers an undo. Every other key falls
            // through unchanged.
            if (e.Control)
            {
                // 撤消处理.
                if (e.KeyCode == Keys.Z)
                {
                    DoUndo();
                    return;
                }

                // 恢复处理.
                if (e.KeyCode == Keys.Y)
                {
                    DoRedo();
                    return;
                }
            }
        }

        /// <summary>
        /// 单击撤消工具条.
        /// </summary>
        private void tbiBtnUndo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DoUndo();
        }

        /// <summary>
        /// 单击恢复工具条.
        /// </summary>
        private void tbiBtnRedo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DoRedo();
        }
        #endregion

        #region 工作台层事件

        private void tbiChkAutoSave_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Stores the check item's state in m_bSaveOnChangeTable each time it is toggled.
            m_bSaveOnChangeTable = tbiChkAutoSave.Checked;
        }

        /// <summary>
        /// 窗体按键处理函数.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // ProcessCmdKey sees command keys before the focused control does. The key data is
            // wrapped in KeyEventArgs for DoKeyDown. Base processing always runs afterwards and
            // its result is returned, so undo or redo can happen and the key can still reach
            // normal handling.
            KeyEventArgs e = new KeyEventArgs(keyData);
            DoKeyDown(e);
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void xutlTable4A_CurrentEmNoChanged(object sender, EventArgs e)
        {
            // The label shows the table's PageTitle inside full-width parentheses followed by "表",
            // for example a title of 国内 becomes "（国内）表".
            lblCountry.Text = "（" + xutlTable4A.PageTitle + "）表";
        }

        private void xutlTable4B_CurrentEmNoChanged(object sender, EventArgs e)
        {
            lblCountry.Text = "（" + xutlTable4B.PageTitle + "）表";
        }
        #endregion

        #region 右上角这儿的处理
        /// <summary>
        /// 设置"显示明细"等几个选项可用性
        /// </summary>
        private void DoChkShow(string strPageName)
        {
            // Pages are matched by exact name string. Table 3A enables the five resource items and
            // disables fee and ration. Tables 4A and 4B do the reverse. Any other name, including
            // a misspelt one, disables all seven. Only Enabled is changed, except that on tables
            // 4A and 4B the fee and ration checks take the state of that table's panels.
            if (strPageName == "xtbpgTable3A")
            {
                /// 表三A：可用="显示人工"，"显示材料"，"显示机械"，"显示仪表"，不可用="显示费用"和"显示定额"
                /// 如果选中了"显示人工"、"显示材料"、"显示机械"、"显示仪表"人工其中一个或几个，
                /// 则该表显示明细，
                /// 否则不显示

                tbiChkShowInput.Enabled = true;
                tbiChkShowManDay.Enabled = true;
                tbiChkShowMaterial.Enabled = true;
                tbiChkShowMachien.Enabled = true;
                tbiChkShowInstrument.Enabled = true;

                tbiChkShowFee.Enabled = false;
                tbiChkShowRation.Enabled = false;
            }
            else if (strPageName == "xtbpgTable4A" || strPageName == "xtbpgTable4B")
            {
                /// <summary>
                /// 表四A，B：可用="显示费用"和"显示定额"，不可用="显示人工"，"显示材料"，"显示机械"，"显示仪表"
                /// 如果"显示费用"和"显示定额"选中的话。则整个表格显示明细
                /// </summary>

                tbiChkShowFee.Enabled = true;
                tbiChkShowRation.Enabled = true;
                tbiChkShowFee.Checked = (strPageName == "xtbpgTable4B" ? xutlTable4B : xutlTable4A).FeeViewVisable;
                tbiChkShowRation.Checked = (strPageName == "xtbpgTable4B" ? xutlTable4B : xutlTable4A).WorkViewVisable;

                tbiChkShowInput.Enabled = false;
                tbiChkShowManDay.Enabled = false;
                tbiChkShowMaterial.Enabled = false;
                tbiChkShowMachien.Enabled = false;
                tbiChkShowInstrument.Enabled = false;
            }
            else
            {
                /// <summary>
                /// 除表三A,表四A，表四B外的所有表格：可用都是灰色的
                /// </summary>
                tbiChkShowInput.Enabled = false;
                tbiChkShowManDay.Enabled = false;
                tbiChkShowMaterial.Enabled = false;
                tbiChkShowMachien.Enabled = false;
                tbiChkShowInstrument.Enabled = false;
                tbiChkShowFee.Enabled = false;
                tbiChkShowRation.Enabled = false;
            }
        }
        #endregion

        // 保存成功结果.
        enum SaveResult
        {
            /// <summary>
            /// The members have explicit values 0, 1 and 2, so casting from these integers gives
            /// the matching member.
            /// </summary>
            Success = 0,
            Failed = 1,
            Cancel = 2,
        }
    }
}
