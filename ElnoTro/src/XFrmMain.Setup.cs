/*
 * Hosts the main budget window: it tracks the open budget through a BudgetOP, shows its tables in
 * tab controls, and turns ribbon buttons on or off depending on whether a budget is loaded and
 * whether an operator is logged in. Startup in XFrmMain_Load reads the recent-file list and then
 * follows the command-line action, which opens, creates or remotely opens a budget. The shared
 * GlobalVariables.GlobalCon is switched to the remote connection only for the span of a remote or
 * dictionary operation and set back to the local connection afterwards. Remote login, budget
 * merging and fee dialogs all finish by refreshing button states or the current tab, so UI state
 * is rebuilt after every change.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.IO;
using DrabeNix.Functions;

using ElnoTro.TBBase;
using ElnoTro.TBCommonControl;
using ElnoTro.TBTables;
using ElnoTro.TBCommonIO;

namespace ElnoTro
{
    /// <summary>
    /// 主窗口类，
    /// </summary>
    public partial class XFrmMain : ImeRibbonForm
    {
        #region "构造函数和成员变量"
        /// <summary>
        /// Owns the budget being edited; Budget, ControlButton, the fee dialogs and export all read
        /// the current budget through it.
        /// </summary>
        private BudgetOP m_budgetOP = new BudgetOP();
        private SearchOP m_searchOP = new SearchOP();
        /// <summary>
        /// Path of the recent-files list, copied from GlobalVariables when the form is built and
        /// used by both the load and the save of that list.
        /// </summary>
        private string mrfFileName = GlobalVariables.MRFFileName;
        private bool m_bIsSaveButton = true;

        /// <summary>
        /// Builds the recent-file list on the application menu's label panel, using two images from
        /// ximgList16, and routes its label clicks to OnLabelClicked. The four items are forced to
        /// Always visible here regardless of their designer settings.
        /// </summary>
        public XFrmMain()
        {
            InitializeComponent();
            arMRUList = new MRUArrayList(this.pcAppMenuFileLabels, this.ximgList16.Images[2], this.ximgList16.Images[1]);
            this.arMRUList.LabelClicked += new EventHandler(OnLabelClicked);
            this.tbiChkShowServer.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.tbiChkShowSearch.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.tbiBtnUpdate.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.tbiBtnExportXls.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;

        }
        #endregion

        #region "属性和公开方法"
        /// <summary>
        /// True when any of the nine table controls or the form's own _ChangeFlag reports unsaved
        /// edits; the summary control is not consulted, so summary-only changes do not make this
        /// true.
        /// </summary>
        public bool ChangeFlag
        {
            get
            {
                return
                    xutlTable1.ChangeFlag ||
                    xutlTable2.ChangeFlag ||
                    xutlTable3A.ChangeFlag ||
                    xutlTable3B.ChangeFlag ||
                    xutlTable3C.ChangeFlag ||
                    xutlTable4A.ChangeFlag ||
                    xutlTable4B.ChangeFlag ||
                    xutlTable5A.ChangeFlag ||
                    xutlTable5B.ChangeFlag ||
                    this._ChangeFlag;
            }
        }

        /// <summary>
        /// Null when there is no BudgetOP or no budget is open; callers such as ChangeTableTitle
        /// use the null to show empty header labels.
        /// </summary>
        public EntityBudget Budget
        {
            get
            {
               if (m_budgetOP == null)
               {
                   return null;
               }
               return m_budgetOP.Budget;
            }
        }
        #endregion

        #region "常规显示/控制函数"

        /// <summary>
        /// Does nothing when the list file is absent, so a first run starts with an empty list.
        /// Otherwise each line, read in file order until ReadLine returns null, is handed to
        /// AddToMostRecentFiles.
        /// </summary>
        private void InitMostRecentFiles(MRUArrayList arList)
        {

            if (!System.IO.File.Exists(this.mrfFileName))
            {
                return;
            }
            StreamReader objSR = System.IO.File.OpenText(this.mrfFileName);
            string sFilePath = objSR.ReadLine();
            while (sFilePath != null)
            {
                this.AddToMostRecentFiles(sFilePath, arList);
                sFilePath = objSR.ReadLine();
            }
            objSR.Close();
        }

        /// <summary>
        /// Writes entries from the highest index down to index 0, one per line as path, comma, and
        /// that label's checked state. Any failure to create or write the file is swallowed, so
        /// losing the list never stops the caller.
        /// </summary>
        private void SaveMostRecentFiles(MRUArrayList arList)
        {
            try
            {
                StreamWriter objWriter = File.CreateText(this.mrfFileName);
                for (int iCount = arList.Count - 1; iCount >= 0; iCount--)
                {
                    objWriter.WriteLine(string.Format("{0},{1}", arList[iCount].ToString(), arList.GetLabelChecked(arList[iCount].ToString())));
                }
                objWriter.Close();
            }
            catch
            { }
        }

        private void AddToMostRecentFiles(string name, MRUArrayList arList)
        {
            arList.InsertElement(name);
        }

        /// <summary>
        /// The sender's ToString is the path to open. The popups are hidden and the form repainted
        /// first, so the menus are closed before the budget load begins.
        /// </summary>
        private void OnLabelClicked(object sender, EventArgs e)
        {
            cmnMain.HidePopup();
            tbiBtnOpen.DropDownControl.HidePopup();
            this.Refresh();

            DoOpenRecent(sender.ToString());
        }

        /// <summary>
        /// Copies the current visibility of the caption panel and of the sub-views in table 3A and
        /// in the table 4 of the current tab (4B on its tab, else 4A) onto the View page check
        /// items, so the checks match what is really shown.
        /// </summary>
        private void ControlView()
        {
            this.tbiChkShowTitle.Checked = pnlLayoutCaption.Visible;
            this.tbiChkShowInput.Checked = xutlTable3A.RationViewVisable;
            this.tbiChkShowManDay.Checked = xutlTable3A.WorkViewVisable;
            this.tbiChkShowMaterial.Checked = xutlTable3A.MaterrialViewVisable;
            this.tbiChkShowMachien.Checked = xutlTable3A.EngineViewVisable;
            this.tbiChkShowInstrument.Checked = xutlTable3A.MeterViewVisable;
            this.tbiChkShowFee.Checked = (this.xtctlMain.SelectedTabPage == this.xtbpgTable4B ? this.xutlTable4B : this.xutlTable4A).FeeViewVisable;
            this.tbiChkShowRation.Checked = (this.xtctlMain.SelectedTabPage == this.xtbpgTable4B ? this.xutlTable4B : this.xutlTable4A).WorkViewVisable;
        }

        /// <summary>
        /// Asks for a target folder and hands the current budget and chosen folder to
        /// OrganizeReportToXls; cancelling the dialog exports nothing.
        /// </summary>
        private void ExportToFile(int p_iFileType)
        {
            FolderBrowserDialog dlgSave = new FolderBrowserDialog();

            if (dlgSave.ShowDialog() == DialogResult.OK)
            {
                OrganizeReportToXls(m_budgetOP.Budget, dlgSave.SelectedPath);
            }
        }

        /// <summary>
        /// Sets button states for one ribbon page only. bEnable first means "a budget is open"; on
        /// the remote and view pages it is reassigned to "an operator is logged in". Pages not
        /// tested here, and the local dictionary page, are left unchanged.
        /// </summary>
        private void ControlButton(DevExpress.XtraBars.Ribbon.RibbonPage page)
        {
            bool bEnable = (m_budgetOP.Budget != null);

            if (page == this.rbpgBegin)
            {
                this.tbiBtnAdd.Enabled =
                this.tbiBtnDelete.Enabled =
                this.tbiBtnCopy.Enabled =
                this.tbiBtnPaste.Enabled =
                this.tbiBtnCopyCut.Enabled =
                this.tbiBtnExportHtml.Enabled =
                this.tbiBtnExportXls.Enabled =
                this.tbiBtnExportPDF.Enabled =
                this.tbiBtnLock.Enabled =
                this.tbiBtnBudgetInfo.Enabled =
                this.tbiBtnRateSetting.Enabled =
                this.tbiBtnFeeSetting.Enabled =
                bEnable;
                return;
            }
            if (page == this.rbpgLocalDict)
            {
                return;
            }
            // Remote buttons and the search and remote dock panels follow login state. With no
            // GlobalOperator everything on this page is disabled and both panels are hidden.
            if (page == this.rbpgRemoteSource)
            {
                bEnable = !(ElnoTro.TBBase.GlobalVariables.GlobalOperator == null);
                this.tbiBtnOpenRemote.Enabled =
                this.tbiNewFromRemote.Enabled =
                this.tbiNewFromBudget.Enabled =
                this.tbiDeleteRemote.Enabled =
                this.tbiBtnAddTotal.Enabled =
                this.tbiBtnUpload.Enabled =
                this.tbiBtnDownload.Enabled =
                this.tbiBtnChangePass.Enabled =
                this.tbiBtnSaveRemote.Enabled =
                this.tbiBtnUpdate.Enabled =
                this.tbiBtnRelogin.Enabled=bEnable;
                if (bEnable)
                {
                    this.pnlSearch.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
                    this.pnlRemote.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
                }
                else
                {
                    this.pnlRemote.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
                    this.pnlSearch.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
                }
                return;
            }
            // The title check follows whether a budget is open, DoChkShow syncs the view checks to
            // the selected tab, and then the server and search checks follow login state.
            if (page == this.rbpgView)
            {
                this.tbiChkShowTitle.Enabled = bEnable;
                if (xtctlMain.SelectedTabPage != null)
                {
                    this.DoChkShow(xtctlMain.SelectedTabPage.Name);
                }
                bEnable = !(ElnoTro.TBBase.GlobalVariables.GlobalOperator == null);
                this.tbiChkShowServer.Enabled = bEnable;
                this.tbiChkShowSearch.Enabled = bEnable;
            }
        }

        /// <summary>
        /// One chained assignment gives every file, edit, export, undo, summary and setting button
        /// the same enabled state, e.g. false when no budget is open.
        /// </summary>
        private void ControlButton(bool p_bEnable)
        {
            //File
            this.tbiBtnSave.Enabled =
            this.tbiBtnSaveas.Enabled =
            this.tbiBtnSaveDropDown.Enabled =
            this.tbiBtnPreview.Enabled =
            this.tbiBtnPrint.Enabled =
            this.tbiBtnQuickPrint.Enabled =
            this.tbiBtnPreviewCurPage.Enabled =
            this.tbiBtnPrintCurPage.Enabled =
            //Begin 
            //Budget
            this.tbiBtnAdd.Enabled =
            this.tbiBtnDelete.Enabled =
            this.tbiBtnCopy.Enabled =
            this.tbiBtnPaste.Enabled =
            this.tbiBtnCopyCut.Enabled =
            //View
            //Data
            this.tbiBtnExportHtml.Enabled =
            this.tbiBtnExportXls.Enabled =
            this.tbiBtnExportPDF.Enabled =
            //Undo
            this.tbiBtnUndo.Enabled =
            this.tbiBtnRedo.Enabled =
            //Tool
            //Group Item
            this.tbiBtnTotalBudget.Enabled =
            this.tbiBtnAddSummary.Enabled =
            this.tbiMnuAddSummary.Enabled =
            this.tbiBtnRemoveSummary.Enabled =
            this.tbiBtnRefreshSummary.Enabled =
            //End
            this.tbiBtnBudgetInfo.Enabled =
            this.tbiBtnLock.Enabled =
            this.tbiBtnRateSetting.Enabled =
            this.tbiBtnFeeSetting.Enabled =
            this.tbiBtnClose.Enabled = p_bEnable;
        }
        #endregion

        #region "远程功能"

        /// <summary>
        /// PublicFunOP.SetCurGloableCon is called with false before the login dialog and with true
        /// after it on both the success and cancel paths, the same bracketing XFrmLogin_Load uses
        /// around the server query. ControlButton runs on both paths too, so remote buttons and
        /// panels always match the resulting login state.
        /// </summary>
        private bool RemoteLogin()
        {
            bool bSuccess = false;

            PublicFunOP.SetCurGloableCon(false);
            XFrmLogin frmLogin = new XFrmLogin();
            DataTable tabBudget;
            if (frmLogin.ShowDialog(this) == DialogResult.OK)
            {
                // The remote dictionary page is shown only to operators whose DisplayID is "0".
                this.rbpgRemoteDict.Visible = GlobalVariables.GlobalOperator.DisplayID == "0";
                // The grid is cleared before the query, so a failed GetAllNetBudget leaves it
                // empty rather than showing an earlier result.
                this.devgcResourceBudget.DataSource = null;
                if (SearchOP.GetAllNetBudget(out tabBudget))
                {
                    this.devgcResourceBudget.DataSource = tabBudget;
                }
                tbiBtnLogin.Enabled = false;
                SetStateCaption(1);
                bSuccess = true;
            }
            ControlButton(rbpgRemoteSource);
            PublicFunOP.SetCurGloableCon(true);
            return bSuccess;
        }

        /// <summary>
        /// With unsaved changes the user is asked to save first. Answering Yes and having DoSave
        /// fail returns false without logging in; answering No logs in with the edits still unsaved
        /// in memory.
        /// </summary>
        private bool ReLogion()
        {
            if (ChangeFlag &&
                        MessageBox.Show(this, "是否保存所做修改?",
                                                GlobalConstant.GlobalMsgInfo,
                                                MessageBoxButtons.YesNo,
                                                MessageBoxIcon.Question,
                                                MessageBoxDefaultButton.Button1)
                                                == DialogResult.Yes)
            {
                if (DoSave() != SaveResult.Success)
                {
                    return false;
                }
            }
            return this.RemoteLogin();
        }
        #endregion

        #region "窗口布局函数"
        /// <summary>
        /// 0 blanks the status caption and 1 shows the operator name with a remote connection; any
        /// other value leaves the caption as it was. Value 1 needs GlobalOperator to be set.
        /// </summary>
        private void SetStateCaption(int p_iCon)
        {
            if (p_iCon == 0)
            {
                sttiInfo.Caption = " ";
            }
            else if (p_iCon == 1)
            {
                sttiInfo.Caption = "操作员：" + GlobalVariables.GlobalOperator.O_NAME + "           当前连接：远程";

            }
        }

        /// <summary>
        /// Each layout file is named SystemLayoutPath plus the form Name plus a suffix, e.g. a form
        /// named XFrmMain writes its dock layout to "XFrmMain_xdockMain.xml". Table grid layouts
        /// are saved only while the table tabs are visible. Any exception ends the method silently,
        /// so later steps, including the INI values, are skipped.
        /// </summary>
        private void SaveLayout()
        {
            try
            {
                ribbon.Toolbar.SaveLayoutToXml(
                    GlobalVariables.SystemLayoutPath + Name + "_ribbonToolbar.xml");
                xdockMain.SaveLayoutToXml(
                    GlobalVariables.SystemLayoutPath + Name + "_xdockMain.xml");
                barManagerMain.SaveLayoutToXml(
                    GlobalVariables.SystemLayoutPath + this.Name + "_barManagerMain.xml");
                devgvResourceBudget.SaveLayoutToXml(
                    GlobalVariables.SystemLayoutPath + this.Name + "_devgvResourceBudget.xml");
                if (xtctlMain.Visible)
                {
                    xutlTable3A.SaveLayout(this.Name);
                    xutlTable3B.SaveLayout(this.Name);
                    xutlTable3C.SaveLayout(this.Name);
                    xutlTable4A.SaveLayout(this.Name);
                    xutlTable4B.SaveLayout(this.Name);
                }
                INIFun.IniWriteValue(GlobalVariables.INIFileName, "Skin", "SkinName", DevExpress.LookAndFeel.UserLookAndFeel.Default.ActiveSkinName);
                INIFun.IniWriteValue(GlobalVariables.INIFileName, "Ribbon", "Minimized", this.ribbon.Minimized ? "1" : "0");
                INIFun.IniWriteValue(GlobalVariables.INIFileName, "Setting", "SaveOnChangeTable", this.m_bSaveOnChangeTable ? "1" : "0");
            }
            catch
            { }
        }
        /// <summary>
        /// Mirrors SaveLayout with the same file names, but loads the table layouts
        /// unconditionally. An exception, for example from a missing layout file, silently skips
        /// every later step, so the ribbon and auto-save settings keep their designer values.
        /// </summary>
        private void LoadLayout()
        {
            try
            {
                ribbon.Toolbar.RestoreLayoutFromXml(
                    GlobalVariables.SystemLayoutPath + this.Name + "_ribbonToolbar.xml");
                xdockMain.RestoreLayoutFromXml(
                    GlobalVariables.SystemLayoutPath + this.Name + "_xdockMain.xml");
                barManagerMain.RestoreLayoutFromXml(
                    GlobalVariables.SystemLayoutPath + this.Name + "_barManagerMain.xml");
                devgvResourceBudget.RestoreLayoutFromXml(
                    GlobalVariables.SystemLayoutPath + this.Name + "_devgvResourceBudget.xml");
                xutlTable3A.LoadLayout(this.Name);
                xutlTable3B.LoadLayout(this.Name);
                xutlTable3C.LoadLayout(this.Name);
                xutlTable4A.LoadLayout(this.Name);
                xutlTable4B.LoadLayout(this.Name);
                // An INI value that is absent or anything other than "1" reads as false.
                this.ribbon.Minimized = INIFun.IniReadValue(GlobalVariables.INIFileName, "Ribbon", "Minimized") == "1";
                this.m_bSaveOnChangeTable = INIFun.IniReadValue(GlobalVariables.INIFileName, "Setting", "SaveOnChangeTable") == "1";
                this.tbiChkSaveOnChangeTable.Checked = this.m_bSaveOnChangeTable;
                // The single SaveOnChangeTable setting drives both check items, so they always
                // start equal.
                this.tbiChkAutoSave.Checked = this.m_bSaveOnChangeTable;
            }
            catch
            { }
        }

        /// <summary>
        /// Merges every budget listed on the summary tab into a new file. The tab is selected first
        /// so the user sees the list, and an empty summary aborts before any dialog opens.
        /// </summary>
        private void DoMergeBudget()
        {
            xtctlMain.SelectedTabPage = xtbpgSummary;
            if (xutlSummary.SummaryOP.SummaryResult.Rows.Count <= 0)
            {
                DrabeNix.Messenger.MsgBox.ShowError("没有可以汇总的概预算！");
                return;
            }
            SaveFileDialog dlgSaveFileDialog = new SaveFileDialog();
            dlgSaveFileDialog.DefaultExt = ".TB";
            dlgSaveFileDialog.Filter = "示例公司概预算文件|*.TB";
            dlgSaveFileDialog.Title = "汇总后概预算文件名";
            string sSaveFile = null;

            if (dlgSaveFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                sSaveFile = dlgSaveFileDialog.FileName;
            }
            dlgSaveFileDialog.Dispose();
            dlgSaveFileDialog = null;
            // Lets the form repaint where the closed dialog was before the slow merge starts.
            Application.DoEvents();

            if (sSaveFile == null)
            {
                return;
            }

            EntityBudget enDestBudget = null;

            MergeBudgetOP op = new MergeBudgetOP();
            int iIsLocal = -1;
            int i = 0;
            bool bOpen;
            // GetSouseBudgetID returns null past the last row, which ends the loop. The next ID is
            // fetched before the current one is read, e.g. three rows give IDs for i = 0, 1 and 2,
            // and i = 3 returns null.
            string sFileID = xutlSummary.SummaryOP.GetSouseBudgetID(i, out bOpen);
            while (sFileID != null)
            {
                // bOpen selects how ReadBudget treats the ID: 1 when bOpen is true, otherwise 0. A
                // budget that fails to read is skipped and the merge continues with the rest.
                iIsLocal = bOpen ? 1 : 0;
                string sFile = sFileID;
                sFileID = xutlSummary.SummaryOP.GetSouseBudgetID(++i, out bOpen);
                EntityBudget enTmpBudget = null;
                if (BudgetOP.ReadBudget(sFile, iIsLocal, out enTmpBudget))
                {
                    // enDestBudget starts as null and is passed by ref, so DoMerge builds the
                    // target from the first budget it merges and adds each later one to it.
                    op.DoMerge(enTmpBudget, ref enDestBudget);
                }
            }
            if (enDestBudget == null)
            {
                DrabeNix.Messenger.MsgBox.ShowError("没有可以汇总的概预算！");
                return;
            }
            // Table 4 is recalculated on the merged result, formulas are cleared, and a new GUID
            // replaces the ID so the file is not taken for one of its sources. UpdateBudgetID then
            // applies the new ID across the budget before it is written with mode 0.
            op.CaculateTable4(ref enDestBudget);
            op.ClearFormula(enDestBudget);
            enDestBudget.BudgetId = StringFun.NewGUID();
            
            BudgetOP.UpdateBudgetID(enDestBudget);
            if (!BudgetOP.WriteBudget(sSaveFile, 0, enDestBudget, false))
            {
                DrabeNix.Messenger.MsgBox.ShowError("保存汇总后的概预算时发生错误！");
                return;
            }
            enDestBudget = null;
            if (DrabeNix.Messenger.MsgBox.ShowQuestion("您要打开汇总后的概预算吗？") == DialogResult.No)
            {
                return;
            }
            // Opening goes through DoOpenRecent, the same path as a recent-file click.
            DoOpenRecent( sSaveFile);
        }

        /// <summary>
        /// Pushes an undo snapshot before the fee rate dialog opens, so the state can be restored
        /// even after an accepted change. Only OK with IsChanged set recalculates fees and re-runs
        /// the tab-change handler with null arguments, which refreshes the visible table.
        /// </summary>
        private void BudgetFeeRateSetup()
        {
            m_budgetOP.PushUndoList();
            XFrmFeeRateSetting frm = new XFrmFeeRateSetting();
            if (frm.ShowWindow(this, m_budgetOP) == DialogResult.OK)
            {
                if (frm.IsChanged)
                {
                    this.DoFeeChange();
                    this.xtabMain_SelectedPageChanged(null, null);
                }
            }
            frm.Dispose();
            frm = null;
        }

        /// <summary>
        /// Same flow as BudgetFeeRateSetup, using the charge setting dialog: undo snapshot first,
        /// then recalculate and refresh only when OK is pressed and something changed.
        /// </summary>
        private void BudgetFeeSetup()
        {
            m_budgetOP.PushUndoList();
            XFrmChargeSetting frm = new XFrmChargeSetting();
            if (frm.ShowWindow(this, m_budgetOP) == DialogResult.OK)
            {
                if (frm.IsChanged)
                {
                    this.DoFeeChange();
                    this.xtabMain_SelectedPageChanged(null, null);
                }
            }
            frm.Dispose();
            frm = null;
        }
        #endregion

        #region 修改表格名称
        /// <summary>
        /// Fills the header labels from the open budget and sets the title for tab index p_index, 0
        /// for the summary and 1 to 9 for tables one to five B. The build phase text is looked up
        /// in GlobalBuildPhases by Budget.Phase and inserted into the title. With no budget it
        /// stays empty, so index 1 gives the title without a phase word.
        /// </summary>
        private void ChangeTableTitle(int p_index)
        {
            string sBuildPhase = "";
            if (Budget == null)
            {
                this.lblProject.Text = "建设项目名称：";
                this.lblSignleProject.Text = "单项工程名称：";
                this.lblCompany.Text = "建设单位名称：";
                this.lblCountry.Text = "";
                this.lblTableNo.Text = "表格编号：";
            }
            else
            {
                this.lblProject.Text = "建设项目名称：" + Budget.ProjectName;
                this.lblSignleProject.Text = "单项工程名称：" + Budget.BudgetName;
                this.lblCompany.Text = "建设单位名称：" + Budget.BuilderName;
                // lblCountry is cleared here and set only for the two equipment tables, indices 6
                // and 7, which show a bracketed placeholder line; an index outside 0 to 9 leaves
                // the title unchanged.
                this.lblCountry.Text = "";
                this.lblTableNo.Text = "表格编号：" + Budget.BudgetNo;
                sBuildPhase = GlobalConstant.GlobalBuildPhases[Budget.Phase];
            }

            switch (p_index)
            {
                case 0:
                        this.lblTitle.Text = "预算汇总表";
                    break;
                case 1:
                    this.lblTitle.Text = "工程" + sBuildPhase + "总表（表一）";
                    break;
                case 2:
                    this.lblTitle.Text = "建筑安装工程费用" + sBuildPhase + "表（表二）";
                    break;
                case 3:
                    this.lblTitle.Text = "建筑安装工程量" + sBuildPhase + "表（表三）甲";
                    break;
                case 4:
                    this.lblTitle.Text = "建筑安装工程机械使用费" + sBuildPhase + "表（表三）乙";
                    break;
                case 5:
                    this.lblTitle.Text = "建筑安装工程仪器仪表使用费" + sBuildPhase + "表（表三）丙";
                    break;
                case 6:
                    this.lblTitle.Text = "国内器材" + sBuildPhase + "表（表四）甲";
                    this.lblCountry.Text = "（           ）表";
                    break;
                case 7:
                    this.lblTitle.Text = "引进器材" + sBuildPhase + "表（表四）乙";
                    this.lblCountry.Text = "（           ）表";
                    break;
                case 8:
                    this.lblTitle.Text = "工程建设其他费" + sBuildPhase + "表（表五）甲";
                    this.lblCountry.Text = "";
                    break;
                case 9:
                    this.lblTitle.Text = "引进设备工程建设其他费" + sBuildPhase + "表（表五）乙";
                    break;
                default:
                    break;
            }
        }
        #endregion
        #region "菜单事件响应"
        private void XFrmMain_Load(object sender, EventArgs e)
        {
            DataTable tabBudget;
            // An operator already logged in before the form loads gets the same page visibility,
            // server budget list and login button state that RemoteLogin sets.
            if (GlobalVariables.GlobalOperator != null)
            {
                this.rbpgRemoteDict.Visible = GlobalVariables.GlobalOperator.DisplayID == "0";
                this.devgcResourceBudget.DataSource = null;
                PublicFunOP.SetCurGloableCon(false);
                if (ElnoTro.TBCommonIO.SearchOP.GetAllNetBudget(out tabBudget))
                {
                    this.devgcResourceBudget.DataSource = tabBudget;
                }
                PublicFunOP.SetCurGloableCon(true);
                tbiBtnLogin.Enabled = false;
                SetStateCaption(1);
            }
            else
            {
                this.SetStateCaption(0);
            }
            this.ribbon.SelectedPage = this.rbpgBegin;
            InitMostRecentFiles(this.arMRUList);

            // args[0] is the program path, args[1] is the action, compared case-insensitively with
            // GlobalArguments, and args[2] to args[4] are optional parameters that default to "".
            // For example, "app.exe Open a.TB" opens a.TB, while a bare path as args[1] matches no
            // action and falls through to OpenFile.
            string[] args = Environment.GetCommandLineArgs();
            if (args == null)
            {
                return;
            }
            if (args.Length <= 1)
            {
                return;
            }
            string sAction = args[1];
            string sParameter0 = (args.Length < 3) ? "" : args[2];
            string sParameter1 = (args.Length < 4) ? "" : args[3];
            string sParameter2 = (args.Length < 5) ? "" : args[4];
            if (sAction.ToUpper() == GlobalConstant.GlobalArguments.Open.ToUpper())
            {
                if (sParameter0 == "")
                {
                    this.DoOpen();
                }
                else
                {
                    OpenFile(sParameter0);
                    this.pnlLayoutCaption.Visible = this.tbiChkShowTitle.Checked;
                    xtctlMain.Visible = true;
            }
                GlobalVariables.CurBudGetIsLocal = true;
                return;
            }
            else if (sAction.ToUpper() == GlobalConstant.GlobalArguments.New.ToUpper())
            {
                if (sParameter0 == "")
                {
                    this.NewBudgetLocal();
                }
                else
                {
                    NewBudget(sParameter0);
                }
                GlobalVariables.CurBudGetIsLocal = true;
                return;
            }
            else if (sAction.ToUpper() == GlobalConstant.GlobalArguments.NewRemote.ToUpper())
            {
                // NewRemote logs in with parameters 1 and 2, loads server resources and creates
                // the budget on the remote connection. An empty ID or the literal "NEWREMOTE"
                // creates a blank remote budget; anything else is passed as the source ID.
                // GlobalCon is set back to local before returning, also on a failed login.
                PublicFunOP.SetCurGloableCon(false);
                if (!this.RemoteLogin(sParameter1, sParameter2))
                {
                    DrabeNix.Messenger.MsgBox.ShowMessage("登录失败");
                    GlobalVariables.GlobalCon = GlobalVariables.GlobalLocalCon;
                    return;
                }
                this.DoLoadServerResource();
                GlobalVariables.GlobalCon = GlobalVariables.GlobalRemoteCon;
                this.rbpgRemoteDict.Visible = GlobalVariables.GlobalOperator.DisplayID == "0";
                if (sParameter0 == "" || sParameter0 == "NEWREMOTE")
                {
                    this.NewBudgetRemote();
                }
                else
                {
                    NewBudgetRemote(sParameter0);
                }
                GlobalVariables.CurBudGetIsLocal = false;
                GlobalVariables.GlobalCon = GlobalVariables.GlobalLocalCon;
                return;
            }
            else if (sAction.ToUpper() == GlobalConstant.GlobalArguments.OpenRemote.ToUpper())
            {
                // GlobalCon is set to remote up front, so even the empty-parameter DoOpen runs
                // with the remote connection. It is reset to local before returning, also when
                // login fails or OpenRemote returns false.
                GlobalVariables.GlobalCon = GlobalVariables.GlobalRemoteCon;
                if (sParameter0 == "")
                {
                    this.DoOpen();
                    GlobalVariables.CurBudGetIsLocal = true;
                }
                else
                {
                    PublicFunOP.SetCurGloableCon(false);
                    if (!this.RemoteLogin(sParameter1, sParameter2))
                    {
                        DrabeNix.Messenger.MsgBox.ShowMessage("登录失败");
                        GlobalVariables.GlobalCon = GlobalVariables.GlobalLocalCon;
                        return;
                    }
                    this.DoLoadServerResource();
                    GlobalVariables.GlobalCon = GlobalVariables.GlobalRemoteCon;
                    this.rbpgRemoteDict.Visible = GlobalVariables.GlobalOperator.DisplayID == "0";
                    if (!this.OpenRemote(sParameter0))
                    {
                        GlobalVariables.GlobalCon = GlobalVariables.GlobalLocalCon;
                        return;
                    }
                    // The table tabs are shown and the budget is marked as remote only after
                    // OpenRemote succeeds.
                    m_bIsOpenRemoteBudget = true;
                    this.pnlLayoutCaption.Visible = this.tbiChkShowTitle.Checked;
                    xtctlMain.Visible = true;
                    GlobalVariables.CurBudGetIsLocal = false;
                }
                GlobalVariables.GlobalCon = GlobalVariables.GlobalLocalCon;
                return;
            }
            else
            {
                OpenFile(sAction);
                this.pnlLayoutCaption.Visible = this.tbiChkShowTitle.Checked;
                xtctlMain.Visible = true;
            }
            return;
        }

        /// <summary>
        /// The dictionary connection follows the ribbon page: local when the local dictionary page
        /// is selected, otherwise remote. It is set back to local after the modal dialog closes, so
        /// later code always starts on the local connection. The material, machine and instrument
        /// handlers below follow the same pattern.
        /// </summary>
        private void tbiBtnEquipment_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.ribbon.SelectedPage == this.rbpgLocalDict)
            {
                GlobalVariables.GlobalCon = GlobalVariables.GlobalLocalCon;
            }
            else
            {
                GlobalVariables.GlobalCon = GlobalVariables.GlobalRemoteCon;
            }
            ElnoTro.TBDictManager.XFrmEquip frm = new ElnoTro.TBDictManager.XFrmEquip();
            // The same XFrmEquip form serves both equipment and material dictionaries; the
            // ENUM_DICT_TYPE argument chooses which one it edits.
            frm.ShowWindow(ENUM_DICT_TYPE.EQUIPMENT);
            frm.Dispose();
            frm = null;
            GlobalVariables.GlobalCon = GlobalVariables.GlobalLocalCon;
        }

        private void tbiBtnMaterial_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.ribbon.SelectedPage == this.rbpgLocalDict)
            {
                GlobalVariables.GlobalCon = GlobalVariables.GlobalLocalCon;
            }
            else
            {
                GlobalVariables.GlobalCon = GlobalVariables.GlobalRemoteCon;
            }
            ElnoTro.TBDictManager.XFrmEquip frm = new ElnoTro.TBDictManager.XFrmEquip();
            frm.ShowWindow(ENUM_DICT_TYPE.MATERIAL);
            frm.Dispose();
            frm = null;
            GlobalVariables.GlobalCon = GlobalVariables.GlobalLocalCon;
        }

        private void tbiBtnMachine_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.ribbon.SelectedPage == this.rbpgLocalDict)
            {
                GlobalVariables.GlobalCon = GlobalVariables.GlobalLocalCon;
            }
            else
            {
                GlobalVariables.GlobalCon = GlobalVariables.GlobalRemoteCon;
            }
            ElnoTro.TBDictManager.XFrmMachine frm = new ElnoTro.TBDictManager.XFrmMachine();
            frm.ShowWindow();
            GlobalVariables.GlobalCon = GlobalVariables.GlobalLocalCon;
        }

        private void tbiBtnInstrument_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.ribbon.SelectedPage == this.rbpgLocalDict)
            {
                GlobalVariables.GlobalCon = GlobalVariables.GlobalLocalCon;
            }
            else
            {
                GlobalVariables.GlobalCon = GlobalVariables.GlobalRemoteCon;
            }
            ElnoTro.TBDictManager.XFrmInstrument frm = new ElnoTro.TBDictManager.XFrmInstrument();
            frm.ShowWindow();
            GlobalVariables.GlobalCon = GlobalVariables.GlobalLocalCon;
        }

        #endregion

    }
}
