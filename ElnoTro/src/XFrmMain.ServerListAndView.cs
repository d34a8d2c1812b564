/*
 * Main-form event handlers that build combined budget reports, switch the shared database
 * connection for the server budget list, and drive the ribbon's save, close, skin, panel and print
 * commands. OrganizeReport is the core of printing: it appends each budget table's report pages to
 * one report, in a fixed order, according to flags in the INI file's PrintSetting section. Batch
 * print, preview and the print buttons all feed it or a current-view report. Each server-list
 * handler points GlobalVariables.GlobalCon at GlobalRemoteCon, but only when the remote database
 * is SQL Server. It then sets the connection back to GlobalLocalCon on every path it returns by.
 * Closing the form checks for unsaved changes, saves the MRU list, then either deletes or saves
 * the layout depending on m_bDelLayout.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.IO;

using DrabeNix.Base;
using DrabeNix.Messenger;
using DrabeNix.ADODB;

using DrabeNix.Functions;


using ElnoTro.TBBase;
using ElnoTro.TBCommonIO;
using ElnoTro.TBCommonControl;
using ElnoTro.TBTables;
using ElnoTro.TBDBOP;

using DevExpress.XtraBars;
using DevExpress.XtraLayout;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraPrinting.Preview;

namespace ElnoTro
{
    /// <summary>
    /// Form: Main Form.
    /// </summary>
    public partial class XFrmMain : ImeRibbonForm
    {
        #region => Organize PrintOut;

        /// <summary>
        /// Organize Report;
        /// </summary>
        /// <param name="p_EBudget">Budget;</param>
        /// <param name="p_Report">Report to Print
        ///     Out;</param>
        /// <param name="p_budgetOP">The budget's own BudgetOP
        ///     when it is not the open one (batch print);</param>
        /// <returns>bool</returns>
        private bool OrganizeReport(
            EntityBudget p_EBudget,
            ref DevExpress.XtraReports.UI.XtraReport p_Report,
            BudgetOP p_budgetOP = null)
        {
            // A null budget produces no report. It returns false before the budget is updated or
            // any pages are touched.
            if (p_EBudget == null)
            {
                return false;
            }

            // Uses the supplied BudgetOP in batch printing, otherwise the open one. If
            // UpdateBudget fails, the method stops before adding a page, so the caller's report
            // keeps whatever pages it already had.
            if (!(p_budgetOP ?? this.m_budgetOP).UpdateBudget())
            {
                return false;
            }

            // Pages are only appended to p_Report and never cleared here, so a caller that reuses
            // one report per budget must clear its pages first, as batch print does.
            if (p_Report == null)
            {
                p_Report = new DevExpress.XtraReports.UI.XtraReport();
            }

            // Reused for every section; each NewReport call assigns it through its out parameter,
            // so a section that yields null simply adds nothing.
            DevExpress.XtraReports.UI.XtraReport pReport = null;

            bool bIsPrint = false;
            int iPrintTag = 0;

            // Each section's flag is read as an integer and then converted to bool, so any nonzero
            // value prints the section and 0 skips it. A value that is not an integer makes
            // Convert.ToInt32 throw a FormatException. For example, TableTotal=1 and Table1=0 add
            // the summary pages and skip table 1.
            iPrintTag = Convert.ToInt32(
                INIFun.IniReadValue(
                    GlobalVariables.INIFileName,
                    "PrintSetting",
                    "TableTotal"));
            bIsPrint = Convert.ToBoolean(iPrintTag);

            if (bIsPrint)
            {
                // The summary table is the only section built from a BudgetOP's SummaryOP rather
                // than from the entity. It is taken from the same BudgetOP that was just updated.
                XRepTable.NewReport(
                    (p_budgetOP ?? this.m_budgetOP).SummaryOP,
                    out pReport);
                if (pReport != null)
                {
                    // The order of these blocks sets the page order of the combined report:
                    // summary, table 1, 2, 3A–3C, the 4A group, the 4B group, then 5A and 5B.
                    p_Report.Pages.AddRange(
                        pReport.Pages);
                }
            }

            iPrintTag = Convert.ToInt32(
                INIFun.IniReadValue(
                    GlobalVariables.INIFileName,
                    "PrintSetting",
                    "Table1"));
            bIsPrint = Convert.ToBoolean(iPrintTag);

            if (bIsPrint)
            {
                XRepTable1.NewReport(
                    p_EBudget,
                    out pReport);
                if (pReport != null)
                {
                    p_Report.Pages.AddRange(
                        pReport.Pages);
                }
            }

            iPrintTag = Convert.ToInt32(
                INIFun.IniReadValue(
                    GlobalVariables.INIFileName,
                    "PrintSetting",
                    "Table2"));
            bIsPrint = Convert.ToBoolean(iPrintTag);

            if (bIsPrint)
            {
                XRepTable2A.NewReport(
                    p_EBudget,
                    out pReport);
                if (pReport != null)
                {
                    p_Report.Pages.AddRange(
                        pReport.Pages);
                }
            }

            iPrintTag = Convert.ToInt32(
                INIFun.IniReadValue(
                    GlobalVariables.INIFileName,
                    "PrintSetting",
                    "Table3A"));
            bIsPrint = Convert.ToBoolean(iPrintTag);

            if (bIsPrint)
            {
                XRepTable3A.NewReport(
                    p_EBudget,
                    out pReport);
                if (pReport != null)
                {
                    p_Report.Pages.AddRange(
                        pReport.Pages);
                }
            }

            iPrintTag = Convert.ToInt32(
                INIFun.IniReadValue(
                    GlobalVariables.INIFileName,
                    "PrintSetting",
                    "Table3B"));
            bIsPrint = Convert.ToBoolean(iPrintTag);

            if (bIsPrint)
            {
                XRepTable3B.NewReport(
                    p_EBudget,
                    out pReport);
                if (pReport != null)
                {
                    p_Report.Pages.AddRange(
                        pReport.Pages);
                }
            }

            iPrintTag = Convert.ToInt32(
                INIFun.IniReadValue(
                    GlobalVariables.INIFileName,
                    "PrintSetting",
                    "Table3C"));
            bIsPrint = Convert.ToBoolean(iPrintTag);

            if (bIsPrint)
            {
                XRepTable3C.NewReport(
                    p_EBudget,
                    out pReport);
                if (pReport != null)
                {
                    p_Report.Pages.AddRange(
                        pReport.Pages);
                }
            }

            iPrintTag = Convert.ToInt32(
                INIFun.IniReadValue(
                    GlobalVariables.INIFileName,
                    "PrintSetting",
                    "Table4AA"));
            bIsPrint = Convert.ToBoolean(iPrintTag);

            if (bIsPrint)
            {
                // The four-A group is split into five keys (Table4AA to Table4AE), each printing a
                // separate sub-report of XRepTable4A, so any subset of them can be printed.
                XRepTable4A.NewEmNosMainReport(
                    p_EBudget,
                    out pReport);
                if (pReport != null)
                {
                    p_Report.Pages.AddRange(
                        pReport.Pages);
                }
            }

            iPrintTag = Convert.ToInt32(
                INIFun.IniReadValue(
                    GlobalVariables.INIFileName,
                    "PrintSetting",
                    "Table4AB"));
            bIsPrint = Convert.ToBoolean(iPrintTag);

            if (bIsPrint)
            {
                XRepTable4A.NewEmNosAttachReport(
                    p_EBudget,
                    out pReport);
                if (pReport != null)
                {
                    p_Report.Pages.AddRange(
                        pReport.Pages);
                }
            }

            iPrintTag = Convert.ToInt32(
                INIFun.IniReadValue(
                    GlobalVariables.INIFileName,
                    "PrintSetting",
                    "Table4AC"));
            bIsPrint = Convert.ToBoolean(iPrintTag);

            if (bIsPrint)
            {
                XRepTable4A.NewEmNosToolReport(
                    p_EBudget,
                    out pReport);
                if (pReport != null)
                {
                    p_Report.Pages.AddRange(
                        pReport.Pages);
                }
            }

            iPrintTag = Convert.ToInt32(
                INIFun.IniReadValue(
                    GlobalVariables.INIFileName,
                    "PrintSetting",
                    "Table4AD"));
            bIsPrint = Convert.ToBoolean(iPrintTag);

            if (bIsPrint)
            {
                XRepTable4A.NewEmNosMaterialReport(
                    p_EBudget,
                    out pReport);
                if (pReport != null)
                {
                    p_Report.Pages.AddRange(
                        pReport.Pages);
                }
            }

            iPrintTag = Convert.ToInt32(
                INIFun.IniReadValue(
                    GlobalVariables.INIFileName,
                    "PrintSetting",
                    "Table4AE"));
            bIsPrint = Convert.ToBoolean(iPrintTag);

            if (bIsPrint)
            {
                XRepTable4A.NewEmNosCableReport(
                    p_EBudget,
                    out pReport);
                if (pReport != null)
                {
                    p_Report.Pages.AddRange(
                        pReport.Pages);
                }
            }

            iPrintTag = Convert.ToInt32(
                INIFun.IniReadValue(
                    GlobalVariables.INIFileName,
                    "PrintSetting",
                    "Table4BA"));
            bIsPrint = Convert.ToBoolean(iPrintTag);

            if (bIsPrint)
            {
                // The four-B group mirrors the four-A keys (Table4BA to Table4BE), using the
                // Foreign variants of each sub-report.
                XRepTable4B.NewEmNosMainForeignReport(
                    p_EBudget,
                    out pReport);
                if (pReport != null)
                {
                    p_Report.Pages.AddRange(
                        pReport.Pages);
                }
            }

            iPrintTag = Convert.ToInt32(
                INIFun.IniReadValue(
                    GlobalVariables.INIFileName,
                    "PrintSetting",
                    "Table4BB"));
            bIsPrint = Convert.ToBoolean(iPrintTag);

            if (bIsPrint)
            {
                XRepTable4B.NewEmNosAttachForeignReport(
                    p_EBudget,
                    out pReport);
                if (pReport != null)
                {
                    p_Report.Pages.AddRange(
                        pReport.Pages);
                }
            }

            iPrintTag = Convert.ToInt32(
                INIFun.IniReadValue(
                    GlobalVariables.INIFileName,
                    "PrintSetting",
                    "Table4BC"));
            bIsPrint = Convert.ToBoolean(iPrintTag);

            if (bIsPrint)
            {
                XRepTable4B.NewEmNosToolForeignReport(
                    p_EBudget,
                    out pReport);
                if (pReport != null)
                {
                    p_Report.Pages.AddRange(
                        pReport.Pages);
                }
            }

            iPrintTag = Convert.ToInt32(
                INIFun.IniReadValue(
                    GlobalVariables.INIFileName,
                    "PrintSetting",
                    "Table4BD"));
            bIsPrint = Convert.ToBoolean(iPrintTag);

            if (bIsPrint)
            {
                XRepTable4B.NewEmNosMaterialForeignReport(
                    p_EBudget,
                    out pReport);
                if (pReport != null)
                {
                    p_Report.Pages.AddRange(
                        pReport.Pages);
                }
            }

            iPrintTag = Convert.ToInt32(
                INIFun.IniReadValue(
                    GlobalVariables.INIFileName,
                    "PrintSetting",
                    "Table4BE"));
            bIsPrint = Convert.ToBoolean(iPrintTag);

            if (bIsPrint)
            {
                XRepTable4B.NewEmNosCableForeignReport(
                    p_EBudget,
                    out pReport);
                if (pReport != null)
                {
                    p_Report.Pages.AddRange(
                        pReport.Pages);
                }
            }

            iPrintTag = Convert.ToInt32(
                INIFun.IniReadValue(
                    GlobalVariables.INIFileName,
                    "PrintSetting",
                    "Table5A"));
            bIsPrint = Convert.ToBoolean(iPrintTag);

            if (bIsPrint)
            {
                XRepTable5A.NewReport(
                    p_EBudget,
                    out pReport);
                if (pReport != null)
                {
                    p_Report.Pages.AddRange(
                        pReport.Pages);
                }
            }

            iPrintTag = Convert.ToInt32(
                INIFun.IniReadValue(
                    GlobalVariables.INIFileName,
                    "PrintSetting",
                    "Table5B"));
            bIsPrint = Convert.ToBoolean(iPrintTag);

            if (bIsPrint)
            {
                XRepTable5B.NewReport(
                    p_EBudget,
                    out pReport);
                if (pReport != null)
                {
                    p_Report.Pages.AddRange(
                        pReport.Pages);
                }
            }

            // True means the budget was updated; it says nothing about whether any section was
            // enabled or produced pages.
            return true;
        }

        #endregion;

        /// <summary>
        /// Previews the full report for the open budget through DoPreview.
        /// </summary>
        private void tbiBtnPreViewRep_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.DoPreview();
        }

        private void XFrmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only asks when there are unsaved changes. The question asks whether to save them:
            // Yes saves, No closes without saving, Cancel keeps the form open.
            if (this.ChangeFlag)
            {
                DialogResult rs = MsgBox.ShowQuestionCancel(
                    "是否保存所做修改?");
                if (rs == DialogResult.Yes)
                {
                    SaveResult rs2 = this.DoSave();
                    // A save that does not report Success cancels the close, so a failed or
                    // abandoned save never discards the edits.
                    if (rs2 != SaveResult.Success)
                    {
                        e.Cancel = true;
                    }
                }
                else if (rs == DialogResult.Cancel)
                {
                    e.Cancel = true;
                }
            }

            // Save MRU List.
            this.SaveMostRecentFiles(this.arMRUList);
        }

        /// <summary>
        /// Save-as runs the normal DoSave with the budget's IO detached, so the save does not go
        /// through the current IO object.
        /// </summary>
        private void tbiBtnSaveas_ItemClick(object sender,
            ItemClickEventArgs e)
        {
            // With no BudgetOP or no loaded budget there is nothing to save.
            if ((this.m_budgetOP == null) ||
                (this.m_budgetOP.Budget == null))
            {
                return;
            }

            // Keeps the current IO so it can be put back if the save fails.
            BudgetIO prevIO = this.m_budgetOP.IO;
            this.m_budgetOP.IO = null;

            // Cleared before DoSave, which reads this flag.
            this.m_bIsSaveButton = false;

            SaveResult res = this.DoSave();
            // On failure the previous IO is restored, so the budget stays bound to its original
            // target; on success the IO set by DoSave is kept.
            if (res != SaveResult.Success)
            {
                this.m_budgetOP.IO = prevIO;
            }
        }

        /// <summary>
        /// Right-clicking the server budget grid opens its context menu at the cursor.
        /// </summary>
        private void devgcResourceBudget_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // e.Location is relative to the grid control, and ShowPopup takes screen
                // coordinates, so the point is converted first.
                Point hp = this.devgcResourceBudget.PointToScreen(e.Location);
                this.cmuSerResource.ShowPopup(hp);
            }
        }

        /// <summary>
        /// Creates a new blank budget on the server through DoNewBlankRemote.
        /// </summary>
        private void cmiNewBlank_ItemClick(object sender, ItemClickEventArgs e)
        {            
            this.DoNewBlankRemote();
        }

        /// <summary>
        /// Creates a new budget based on the server budget in the focused grid row, using the
        /// remote connection while it runs.
        /// </summary>
        private void cmiNewOrigion_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The global connection switches to the remote one only for SQL Server; otherwise the
            // current GlobalCon is used for the call.
            if (GlobalVariables.GlobalRemoteCon.DBType == DataBaseType.SQLServer)
            {
                GlobalVariables.GlobalCon = GlobalVariables.GlobalRemoteCon;
            }

            DataRow dr = this.devgvResourceBudget.GetDataRow(
                this.devgvResourceBudget.FocusedRowHandle);
            // No focused row means nothing to copy; the connection is restored before returning,
            // as on every exit path.
            if (dr == null)
            {
                GlobalVariables.GlobalCon = GlobalVariables.GlobalLocalCon;
                return;
            }

            string p_strSerBudgetID = dr["BudgetID"].ToString();
            string p_strSerBudgetName = dr["BudgetName"].ToString();

            // The focused row's BudgetID is passed as both arguments.
            this.DoNewFromRemote(p_strSerBudgetID, p_strSerBudgetID);

            GlobalVariables.GlobalCon = GlobalVariables.GlobalLocalCon;
        }

        /// <summary>
        /// Opens the focused server budget remotely on behalf of the logged-in operator.
        /// </summary>
        private void cmiOpen_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (GlobalVariables.GlobalRemoteCon.DBType == DataBaseType.SQLServer)
            {
                GlobalVariables.GlobalCon = GlobalVariables.GlobalRemoteCon;
            }

            DataRow dr = this.devgvResourceBudget.GetDataRow(
                this.devgvResourceBudget.FocusedRowHandle);
            // No focused row: the local connection is restored and nothing is opened.
            if (dr == null)
            {
                GlobalVariables.GlobalCon = GlobalVariables.GlobalLocalCon;
                return;
            }

            string strSerBudgetID = dr["BudgetID"].ToString();
            string strSerBudgetName = dr["BudgetName"].ToString();
            string strOriginPassWord = "";
            // A null stored password is passed on as an empty string, so DoOpenRemote always
            // receives a non-null password.
            if (GlobalVariables.GlobalOperator.O_PassWord == null)
            {
                strOriginPassWord = "";
            }
            else
            {
                strOriginPassWord = GlobalVariables.GlobalOperator.O_PassWord;
            }

            // The focused row's BudgetID is passed as both of the first two arguments, followed by
            // the operator's ID and stored password.
            this.DoOpenRemote(
                strSerBudgetID, strSerBudgetID,
                GlobalVariables.GlobalOperator.O_ID.ToString(),
                strOriginPassWord);

            GlobalVariables.GlobalCon = GlobalVariables.GlobalLocalCon;
        }

        /// <summary>
        /// Reloads the server budget list into the grid.
        /// </summary>
        private void cmiRefresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.DoLoadServerResource();
        }

        /// <summary>
        /// Fills the server grid with every network budget from SearchOP.GetAllNetBudget, using the
        /// remote connection for the query when it is SQL Server.
        /// </summary>
        private bool DoLoadServerResource()
        {
            if (GlobalVariables.GlobalRemoteCon.DBType == DataBaseType.SQLServer)
            {
                GlobalVariables.GlobalCon = GlobalVariables.GlobalRemoteCon;
            }

            DataTable dt;

            if (SearchOP.GetAllNetBudget(out dt))
            {
                // DataSource is set to null before assigning the new table so the grid rebinds,
                // even when the same table object comes back.
                this.devgcResourceBudget.DataSource = null;
                this.devgcResourceBudget.DataSource = dt;
            }
            else
            {
                // When the query fails, the grid is emptied rather than left showing a stale list.
                this.devgcResourceBudget.DataSource = null;
            }

            GlobalVariables.GlobalCon = GlobalVariables.GlobalLocalCon;

            // Always returns true; a failed query shows up only as an empty grid.
            return true;
        }

        /// <summary>
        /// Deletes the selected server budgets after the user confirms, skipping any budget owned
        /// by a different operator, and then reloads the list.
        /// </summary>
        private void cmiDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (GlobalVariables.GlobalRemoteCon.DBType == DataBaseType.SQLServer)
            {
                GlobalVariables.GlobalCon = GlobalVariables.GlobalRemoteCon;
            }

            int[] rowHandles = this.devgvResourceBudget.GetSelectedRows();
            // With no selected rows, the connection is restored and no confirmation is shown.
            if (rowHandles.Length == 0)
            {
                GlobalVariables.GlobalCon = GlobalVariables.GlobalLocalCon;
                return;
            }

            // The message asks whether to delete the selected budgets.
            DialogResult rs = MessageBox.Show("确定要删除选中的概预算吗?",
                "系统提示",
                MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
            if (rs == DialogResult.OK)
            {
                for (int i = 0; i < rowHandles.Length; i++)
                {
                    int iRowHandle = rowHandles[i];
                    DataRow dr = this.devgvResourceBudget.GetDataRow(iRowHandle);
                    string strBudgetID = dr["BudgetID"].ToString();

                    string strEOPerCode = "";
                    // CheckIsDelBudget returns the owner's operator code through its out
                    // parameter, and that code is compared with the current operator's ID.
                    BudgetOP.CheckIsDelBudget(strBudgetID, out strEOPerCode);
                    // The ownership check runs only when an operator is logged in; with no
                    // GlobalOperator, every selected budget is deleted.
                    if (GlobalVariables.GlobalOperator != null)
                    {
                        if (GlobalVariables.GlobalOperator.O_ID.ToString()
                            != strEOPerCode)
                        {
                            // The warning says other users' budgets cannot be deleted; it is shown
                            // once for each such budget, and the loop moves on to the next row.
                            MessageBox.Show("不能删除其他用户的概预算!", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            continue;
                        }
                    }

                    this.m_budgetOP.DeleteAllBudgetInfo(strBudgetID);
                }
            }
            else
            {
                // Cancelling the confirmation restores the local connection and skips the reload,
                // so nothing changes.
                GlobalVariables.GlobalCon = GlobalVariables.GlobalLocalCon;
                return;
            }

            // Reloading switches to the remote connection and back to the local one on its own.
            // The line after it leaves the local connection set.
            this.DoLoadServerResource();

            GlobalVariables.GlobalCon = GlobalVariables.GlobalLocalCon;
        }

        private void cmiAddToTotal_ItemClick(object sender, ItemClickEventArgs e)
        {

        }

        #region => Close_Main_Form;

        /// <summary>
        /// Runs after the close has gone ahead. m_bDelLayout, set by the default-layout button,
        /// decides whether the saved layout is wiped or written again.
        /// </summary>
        private void XFrmMain_FormClosed(
            object sender, FormClosedEventArgs e)
        {
            if (this.m_bDelLayout)
            {
                try
                {
                    // Deletes the whole layout folder recursively, so the next start falls back to
                    // the default layout. Any error, such as a missing folder, is ignored so
                    // closing cannot fail here.
                    Directory.Delete(GlobalVariables.SystemLayoutPath, true);
                }
                catch { }
            }
            else
            {
                // Otherwise the current layout is saved.
                SaveLayout();
            }
        }

        #endregion;

        #region => Total Budget;

        /// <summary>
        /// The form button and the ribbon button both merge budgets through DoMergeBudget.
        /// </summary>
        private void xbtnTotalBudget_Click(object sender, EventArgs e)
        {
            this.DoMergeBudget();
        }

        #endregion;

        private void tbiBtnTotalBudget_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.DoMergeBudget();
        }

        #region => Budget Lock;

        /// <summary>
        /// Each click flips the lock state of the open budget.
        /// </summary>
        private void tbiBtnLock_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Budget.IsLocked = !this.Budget.IsLocked;
        }

        #endregion;

        #region => Change_Flag;

        /// <summary>
        /// Marks the form and every table control as unchanged: it clears the flag on all nine
        /// table views and on the form's own field, so ChangeFlag no longer prompts on close.
        /// </summary>
        private void DoChangeFlag()
        {
            this.xutlTable1.ChangeFlag = false;
            this.xutlTable2.ChangeFlag = false;
            this.xutlTable3A.ChangeFlag = false;
            this.xutlTable3B.ChangeFlag = false;
            this.xutlTable3C.ChangeFlag = false;
            this.xutlTable4A.ChangeFlag = false;
            this.xutlTable4B.ChangeFlag = false;
            this.xutlTable5A.ChangeFlag = false;
            this.xutlTable5B.ChangeFlag = false;

            this._ChangeFlag = false;
        }

        #endregion;

        #region => Login;

        /// <summary>
        /// Checks an operator ID and an encrypted password against the operator records. Only on a
        /// match does it make that operator the global current operator.
        /// </summary>
        private bool RemoteLogin(string p_strOperID,
            string p_strPwd)
        {
            // A null, empty or whitespace-only ID fails at once, before any decryption or lookup.
            if (p_strOperID == null ||
                p_strOperID.Trim() == "")
            {
                return false;
            }

            DES des = new DES();
            // The incoming password is decrypted and then compared with the stored value.
            string strPassWord = des.DecryptString(p_strPwd);

            EntityOperators eOperator =
                OperatorOP.GetOperatorByO_ID(p_strOperID);
            // An unknown operator ID fails without changing GlobalOperator.
            if (eOperator == null)
            {
                return false;
            }

            string strTruePassWord = "";
            // A null stored password is treated as an empty string, so it matches a password that
            // decrypts to an empty string.
            if (eOperator.O_PassWord == null)
            {
                strTruePassWord = "";
            }
            else
            {
                strTruePassWord = eOperator.O_PassWord;
            }

            if (strTruePassWord != strPassWord)
            {
                return false;
            }

            // Set only after the passwords match; every failing path leaves the previous operator
            // in place.
            GlobalVariables.GlobalOperator = eOperator;

            return true;
        }

        #endregion;

        #region => SkinGallery;

        /// <summary>
        /// Maps a DevExpress skin name to the Chinese display name used as the gallery hint. Any
        /// name not listed is returned unchanged; for example, "Caramel" maps to its Chinese title,
        /// while a skin missing from the list shows its English name.
        /// </summary>
        private string GetCNName(string p_strEngName)
        {
            String strCNName = "";

            switch (p_strEngName)
            {
                case "Caramel":
                    strCNName = "摩登时代";
                    break;
                case "Money Twins":
                    strCNName = "蓝色幻想";
                    break;
                case "Lilian":
                    strCNName = "风轻云淡";
                    break;
                case "The Asphalt World":
                    strCNName = "质朴气息";
                    break;
                case "iMaginary":
                    strCNName = "水晶之恋";
                    break;
                case "Black":
                    strCNName = "黑白至尊";
                    break;
                case "Blue":
                    strCNName = "海洋之心";
                    break;
                case "Office 2007 Blue":
                    strCNName = "Office 2007 蓝色";
                    break;
                case "Office 2007 Black":
                    strCNName = "Office 2007 黑色";
                    break;
                case "Office 2007 Silver":
                    strCNName = "Office 2007 银色";
                    break;
                case "Office 2007 Green":
                    strCNName = "Office 2007 绿色";
                    break;
                case "Office 2007 Pink":
                    strCNName = "Office 2007 粉红色";
                    break;
                default:
                    strCNName = p_strEngName;
                    break;
            }

            return strCNName;
        }

        /// <summary>
        /// Fills the ribbon skin gallery with one item for each registered DevExpress skin. A
        /// single hidden button is reused, with its skin switched before each preview is rendered.
        /// </summary>
        private void InitSkinGallery()
        {
            DevExpress.XtraEditors.SimpleButton button =
                new DevExpress.XtraEditors.SimpleButton();

            foreach (DevExpress.Skins.SkinContainer cnt in
                DevExpress.Skins.SkinManager.Default.Skins)
            {
                // The button's skin has to be set before GetSkinImage is called, because the
                // images are painted from the button's current look-and-feel painter.
                button.LookAndFeel.SetSkinStyle(cnt.SkinName);
                DevExpress.XtraBars.Ribbon.GalleryItem item =
                    new DevExpress.XtraBars.Ribbon.GalleryItem();
                // Items go into the first gallery group, which must already exist.
                this.rgbiSkins.Gallery.Groups[0].Items.Add(item);
                // The caption holds the exact skin name, which the click handler passes to
                // SetSkinStyle, so it must not be replaced with the Chinese name.
                item.Caption = cnt.SkinName;
                // The small image is 32×17 with a 2-pixel inset, and the hover image is 70×36 with
                // a 5-pixel inset; the drop-down gallery later shows the larger one.
                item.Image = GetSkinImage(button, 32, 17, 2);
                item.HoverImage = GetSkinImage(button, 70, 36, 5);
                item.Caption = cnt.SkinName;
                item.Hint = GetCNName(cnt.SkinName);
            }
            // Refreshes the gallery so the new items are drawn.
            this.rgbiSkins.Gallery.RefreshGallery();
        }

        /// <summary>
        /// Renders a skin sample: a group panel with a border over the full bitmap, and a skinned
        /// button inset by indent on every side.
        /// </summary>
        private Bitmap GetSkinImage(
            DevExpress.XtraEditors.SimpleButton button,
            int width, int height, int indent)
        {
            Bitmap res = new Bitmap(width, height);
            using (Graphics g = Graphics.FromImage(res))
            {
                DevExpress.Utils.Drawing.StyleObjectInfoArgs ee =
                    new DevExpress.Utils.Drawing.StyleObjectInfoArgs(
                    new DevExpress.Utils.Drawing.GraphicsCache(g));
                // The panel and border fill the full bitmap.
                ee.Bounds = new System.Drawing.Rectangle(0, 0, width, height);

                button.LookAndFeel.Painter.GroupPanel.DrawObject(ee);
                button.LookAndFeel.Painter.Border.DrawObject(ee);

                // The button rectangle shrinks by the indent on each side; for a 32×17 image with
                // indent 2 it becomes (2, 2, 28, 13).
                ee.Bounds = new System.Drawing.Rectangle(indent, indent, width -
                    indent * 2, height - indent * 2);
                button.LookAndFeel.Painter.Button.DrawObject(ee);
            }
            return res;
        }

        /// <summary>
        /// Applies the clicked skin to the whole application, using the item caption as the skin
        /// name.
        /// </summary>
        private void rgbiSkins_Gallery_ItemClick(
            object sender, DevExpress.XtraBars.Ribbon.GalleryItemClickEventArgs e)
        {
            DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle(
                e.Item.Caption);
        }

        /// <summary>
        /// Builds the drop-down gallery as a copy of the ribbon gallery, showing larger pictures
        /// with no text.
        /// </summary>
        private void rgbiSkins_Gallery_InitDropDownGallery(
            object sender, DevExpress.XtraBars.Ribbon.InplaceGalleryEventArgs e)
        {
            e.PopupGallery.CreateFrom(this.rgbiSkins.Gallery);
            e.PopupGallery.AllowFilter = false;
            e.PopupGallery.ShowItemText = false;
            e.PopupGallery.ShowGroupCaption = false;
            e.PopupGallery.AllowHoverImages = false;
            foreach (DevExpress.XtraBars.Ribbon.GalleryItemGroup group
                in e.PopupGallery.Groups)
            {
                foreach (DevExpress.XtraBars.Ribbon.GalleryItem item in
                    group.Items)
                {
                    // Each item's main image is swapped for its 70×36 hover image, matching the
                    // ImageSize set below and the hover images turned off above.
                    item.Image = item.HoverImage;
                }
            }
            // Two columns of 70×36 thumbnails.
            e.PopupGallery.ColumnCount = 2;
            e.PopupGallery.ImageSize = new System.Drawing.Size(70, 36);
        }

        #endregion;

        #region => Show_Hidden_Panel_View;

        #region => Parent_Control;

        /// <summary>
        /// Shows or hides the docked server panel to match the check item.
        /// </summary>
        private void tbiChkShowServer_CheckedChanged(
            object sender, ItemClickEventArgs e)
        {
            if (this.tbiChkShowServer.Checked)
            {
                this.pnlRemote.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
            }
            else
            {
                this.pnlRemote.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            }
        }

        /// <summary>
        /// Shows or hides the docked search panel to match the check item.
        /// </summary>
        private void tbiChkShowSearch_CheckedChanged(
            object sender, ItemClickEventArgs e)
        {
            if (this.tbiChkShowSearch.Checked)
            {
                this.pnlSearch.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
            }
            else
            {
                this.pnlSearch.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            }
        }

        #endregion;

        #region => Tab_Control_4A;

        /// <summary>
        /// Toggles panel 2 of table 4B when its tab is selected; on any other tab, including ones
        /// unrelated to table 4, it toggles table 4A.
        /// </summary>
        private void tbiChkShowFee_CheckedChanged(
            object sender, ItemClickEventArgs e)
        {
            (this.xtctlMain.SelectedTabPage == this.xtbpgTable4B ? this.xutlTable4B : this.xutlTable4A).ShowPanelView(2, this.tbiChkShowFee.Checked);
        }

        #endregion;

        #region => Tab_Control_5;

        /// <summary>
        /// Same choice of table as the fee toggle, acting on panel 3.
        /// </summary>
        private void tbiChkShowRation_CheckedChanged(
            object sender, ItemClickEventArgs e)
        {
            (this.xtctlMain.SelectedTabPage == this.xtbpgTable4B ? this.xutlTable4B : this.xutlTable4A).ShowPanelView(3, this.tbiChkShowRation.Checked);
        }

        #endregion;

        #region => Tab_Control_3A;

        /// <summary>
        /// Panel 1 is toggled on table 3A, 4A or 4B, whichever tab is selected; on any other tab
        /// the click has no effect.
        /// </summary>
        private void tbiChkShowInput_CheckedChanged(
            object sender, ItemClickEventArgs e)
        {
            if (this.xtctlMain.SelectedTabPage == this.xtbpgTable3A)
            {
                this.xutlTable3A.ShowPanelView(1, this.tbiChkShowInput.Checked);
            }
            else if (this.xtctlMain.SelectedTabPage == this.xtbpgTable4A)
            {
                this.xutlTable4A.ShowPanelView(1, this.tbiChkShowInput.Checked);
            }
            else if (this.xtctlMain.SelectedTabPage == this.xtbpgTable4B)
            {
                this.xutlTable4B.ShowPanelView(1, this.tbiChkShowInput.Checked);
            }
        }

        /// <summary>
        /// These four toggles always act on table 3A, whatever tab is selected, using panel indexes
        /// 2 to 5.
        /// </summary>
        private void tbiChkShowManDay_CheckedChanged(
            object sender, ItemClickEventArgs e)
        {
            this.xutlTable3A.ShowPanelView(2, this.tbiChkShowManDay.Checked);
        }

        private void tbiChkShowMaterial_CheckedChanged(
            object sender, ItemClickEventArgs e)
        {
            this.xutlTable3A.ShowPanelView(3, this.tbiChkShowMaterial.Checked);
        }

        private void tbiChkShowMachien_CheckedChanged(
            object sender, ItemClickEventArgs e)
        {
            this.xutlTable3A.ShowPanelView(4, this.tbiChkShowMachien.Checked);
        }

        private void tbiChkShowInstrument_CheckedChanged(
            object sender, ItemClickEventArgs e)
        {
            this.xutlTable3A.ShowPanelView(5, this.tbiChkShowInstrument.Checked);
        }

        #endregion;

        #endregion;

        #region => Print_Export;

        /// <summary>
        /// Exports to Excel through DoExportXls.
        /// </summary>
        private void tbiBtnExportXls_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.DoExportXls();
        }

        /// <summary>
        /// Exports to a PDF file through ExportToFile.
        /// </summary>
        private void tbiBtnExportPDF_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.ExportToFile(FileType.PDF);
        }

        /// <summary>
        /// Prints the open budget through DoPrint.
        /// </summary>
        private void tbiBtnQuickPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.DoPrint();
        }

        /// <summary>
        /// Lets the user pick several .TB budget files, builds each one's report with
        /// OrganizeReport and previews all their pages together.
        /// </summary>
        private void tbiBtnBatchPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            // One BudgetOP is reused for every file; each file gets its own IO object.
            BudgetOP budgetOP = new BudgetOP();

            DevExpress.XtraReports.UI.XtraReport xReptAll = null;
            // xRept holds one file's pages and is cleared before each file, so pages do not pile
            // up across files. xReptAll collects them all.
            DevExpress.XtraReports.UI.XtraReport xRept =
                new DevExpress.XtraReports.UI.XtraReport();

            OpenFileDialog ofd = new OpenFileDialog();
            // The file-type label reads as budget files and matches *.TB.
            ofd.Filter = "概预算文件|*.TB";
            ofd.Multiselect = true;
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                // Handles pending window messages so the form repaints after the dialog closes and
                // before the file loop starts.
                Application.DoEvents();

                xReptAll = new DevExpress.XtraReports.UI.XtraReport();

                string[] Multifile = ofd.FileNames;

                for (int i = 0; i < Multifile.Length; i++)
                {
                    TBBudgetIO io = new TBBudgetIO();

                    xRept.Pages.Clear();

                    // A file that fails to open ends the whole batch; nothing is previewed,
                    // including pages already collected.
                    if (!io.Open(Multifile[i]))
                    {
                        return;
                    }

                    budgetOP.IO = io;
                    string strEOperCode = "";
                    // A read failure ends the batch the same way.
                    if (!budgetOP.ReadBudget(ref strEOperCode))
                    {
                        return;
                    }

                    // The file is closed before the report is built, so OrganizeReport works from
                    // the budget already read into memory.
                    io.Close();

                    // Passing budgetOP makes OrganizeReport update this file's budget and use its
                    // summary, not the form's open budget. If it returns false, xRept stays empty
                    // and this file adds no pages.
                    this.OrganizeReport(budgetOP.Budget, ref xRept, budgetOP);

                    xReptAll.Pages.AddRange(xRept.Pages);
                }
            }

            // xReptAll stays null when the dialog is cancelled, so the preview only appears after
            // a confirmed selection.
            if (xReptAll != null)
            {
                xReptAll.ShowPreview();
            }
        }

        #endregion;

        /// <summary>
        /// Only sets the flag: the message tells the user to restart, and the layout folder is
        /// deleted in FormClosed when the form closes.
        /// </summary>
        private void tbiBtnLayoutDefault_ItemClick(object sender, ItemClickEventArgs e)
        {
            MessageBox.Show(this, "您需要重新启动系统才能应用默认布局！",
                GlobalConstant.GlobalMsgInfo,
                MessageBoxButtons.OK, MessageBoxIcon.Information);

            this.m_bDelLayout = true;
        }

        // When shown, refresh the view of the main tab control;
        private void xtctlMain_VisibleChanged(object sender, EventArgs e)
        {
            if (this.xtctlMain.Visible)
            {
                this.ControlView();
            }
        }

        #region => Print Current View;

        /// <summary>
        /// Previews the report for the current tab, showing page setup before the preview dialog.
        /// </summary>
        private void tbiBtnPreviewCurPage_ItemClick(
            object sender, ItemClickEventArgs e)
        {
            DevExpress.XtraReports.UI.XtraReport xRept = null;
            // DoGetCurReport may return null, for example when the current view has no report, so
            // each of these handlers checks before use.
            this.DoGetCurReport(out xRept);

            if (xRept != null)
            {
                xRept.PrintingSystem.PreviewFormEx.Update();
                // Page setup runs before the preview is shown, so the preview opens with the
                // chosen settings.
                xRept.PrintingSystem.ExecCommand(
                    DevExpress.XtraPrinting.PrintingSystemCommand.PageSetup);
                xRept.PrintingSystem.PreviewFormEx.ShowDialog();
            }
        }

        private void tbiBtnPrintCurPage_ItemClick(
            object sender, ItemClickEventArgs e)
        {
            DevExpress.XtraReports.UI.XtraReport xRept = null;
            this.DoGetCurReport(out xRept);

            if (xRept != null)
            {
                // Shows the print dialog so the user can choose the printer.
                xRept.PrintDialog();
            }
        }

        private void tbiBtnQuickPrintCurPage_ItemClick(
            object sender, ItemClickEventArgs e)
        {
            DevExpress.XtraReports.UI.XtraReport xRept = null;
            this.DoGetCurReport(out xRept);

            if (xRept != null)
            {
                // Prints straight to the default printer without a dialog.
                xRept.Print();
            }
        }

        #endregion;
    }
}
