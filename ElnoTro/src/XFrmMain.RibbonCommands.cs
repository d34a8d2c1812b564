/*
 * Handles the main window's ribbon commands, estimate tab switching and server file transfers, all
 * built around two shared pieces of state: GlobalVariables.GlobalCon and the current m_budgetOP.
 * Reference-data editors point GlobalCon at the local or remote connection according to the
 * selected ribbon page, run their dialog, then put GlobalCon back on the local connection.
 * Switching tabs first pushes pending edits into m_budgetOP and may save it, then hands the same
 * m_budgetOP to the table control of the new page. Upload reads local .TB files and writes them to
 * the server under fresh IDs. Download reads server records by ID and writes .TB files into a
 * folder the user picks.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraBars;

using System.IO;
using System.Xml.Serialization;

using DevExpress.XtraEditors.Controls;


using DrabeNix.Functions;
using ElnoTro.TBBase;
using ElnoTro.TBCommonControl;
using ElnoTro.TBCommonIO;



using ElnoTro.TBDBOP;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;


namespace ElnoTro
{
	public partial class XFrmMain : ImeRibbonForm
	{
		#region Ribbon工具条事件
		#region 本地编辑事件

        //定额
        private void tbiBtnRation_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The selected ribbon page picks the database this reference editor works on: the
            // local dictionary page uses the local connection, and any other page uses the remote
            // one. GlobalCon is set before the editor is created and shown, so it is already in
            // place while the editor runs.
            if (ribbon.SelectedPage == rbpgLocalDict)
            {
                GlobalVariables.GlobalCon = GlobalVariables.GlobalLocalCon;
            }
            else
            {
                GlobalVariables.GlobalCon = GlobalVariables.GlobalRemoteCon;
            }
            TBDictManager.XFrmRation l_frmRation = new TBDictManager.XFrmRation();
            l_frmRation.ShowDialog();
            // Runs once the dialog returns, so every handler here leaves GlobalCon on the local
            // connection, the state the rest of the form expects between commands.
            GlobalVariables.GlobalCon = GlobalVariables.GlobalLocalCon;
        }

        //用户
        private void tbiBtnUser_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Uses the same local/remote choice as the quota editor; only the editor form differs.
            if (ribbon.SelectedPage == rbpgLocalDict)
            {
                GlobalVariables.GlobalCon = GlobalVariables.GlobalLocalCon;
            }
            else
            {
                GlobalVariables.GlobalCon = GlobalVariables.GlobalRemoteCon;
            }
            TBDictManager.XFrmUser l_frmUser = new TBDictManager.XFrmUser();
            // Unlike the quota editor, this one is opened through ShowWindow. Switching back to
            // the local connection on the next line is only correct if ShowWindow returns after
            // the editor has closed.
            l_frmUser.ShowWindow();
            GlobalVariables.GlobalCon = GlobalVariables.GlobalLocalCon;
        }
        //委托方
        private void tbiBtnClient_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (ribbon.SelectedPage == rbpgLocalDict)
            {
                GlobalVariables.GlobalCon = GlobalVariables.GlobalLocalCon;
            }
            else
            {
                GlobalVariables.GlobalCon = GlobalVariables.GlobalRemoteCon;
            }
            TBDictManager.XFrmClient l_frmClient = new TBDictManager.XFrmClient();
            l_frmClient.ShowDialog();
            GlobalVariables.GlobalCon = GlobalVariables.GlobalLocalCon;
        }
        //单位
        private void tbiBtnUnit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (ribbon.SelectedPage == rbpgLocalDict)
            {
                GlobalVariables.GlobalCon = GlobalVariables.GlobalLocalCon;
            }
            else
            {
                GlobalVariables.GlobalCon = GlobalVariables.GlobalRemoteCon;
            }
            TBDictManager.XFrmUnit l_frmUnit = new TBDictManager.XFrmUnit();
            l_frmUnit.ShowWindow();
            // Restores the local connection, as every dictionary handler in this region does.
            GlobalVariables.GlobalCon = GlobalVariables.GlobalLocalCon;
        }
        //计费率
        private void tbiBtnUnitCharge_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (ribbon.SelectedPage == rbpgLocalDict)
            {
                GlobalVariables.GlobalCon = GlobalVariables.GlobalLocalCon;
            }
            else
            {
                GlobalVariables.GlobalCon = GlobalVariables.GlobalRemoteCon;
            }
            TBDictManager.XFrmFeeRate l_frmFeeRate = new TBDictManager.XFrmFeeRate();
            // The fee-rate editor is the only one here that is given this form as an argument.
            l_frmFeeRate.ShowWindow(this);
            GlobalVariables.GlobalCon = GlobalVariables.GlobalLocalCon;
        }

        //取费
        private void tbiBtnCharge_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (ribbon.SelectedPage == rbpgLocalDict)
            {
                GlobalVariables.GlobalCon = GlobalVariables.GlobalLocalCon;
            }
            else
            {
                GlobalVariables.GlobalCon = GlobalVariables.GlobalRemoteCon;
            }
            TBDictManager.XFrmCharge l_frmCharge = new TBDictManager.XFrmCharge();
            l_frmCharge.ShowWindow();
            GlobalVariables.GlobalCon = GlobalVariables.GlobalLocalCon;

        }
        //导入本地
        private void tbiBtnImport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            bool bCancel = false;
            // InputLocalDict reports through bCancel whether the user backed out. A false result
            // with bCancel set means a cancel, so no message is shown; a false result without it
            // is a real failure.
            if (!PublicFunOP.InputLocalDict(ref bCancel))
            {
                if (!bCancel)
                {
                    MessageBox.Show("导入本地库失败!", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }
            else
            {
                MessageBox.Show("成功导入本地库!", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }

        //导出本地
        private void tbiBtnExport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            bool bCancel = false;
            // Uses the same cancel rule as import: a false result shows an error only if the user
            // did not cancel.
            if (!PublicFunOP.ExportLocalDict(ref bCancel))
            {
                if (!bCancel)
                {
                    MessageBox.Show("导出本地库失败!", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }
            else
            {
                MessageBox.Show("成功导出本地库!", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }

        //更新本地
        private void tbiBtnUpdate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The local-database update runs between SetCurGloableCon(false) and
            // SetCurGloableCon(true). The call with true runs on both the success and the failure
            // branch.
            PublicFunOP.SetCurGloableCon(false);
            if (!PublicFunOP.UpdateLocationDataBase())
            {
                MessageBox.Show("更新失败!", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show("成功更新本地库!", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            PublicFunOP.SetCurGloableCon(true);

        }
        #endregion

        #region 网络编辑事件
        //重新登录系统
        private void tbiBtnRelogin_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            //清空表格,参数,概预算表累计
            ReLogion();
            //加载服务器资源
            DoLoadServerResource();
        }
        //修改密码
        private void tbiBtnChangePass_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // With no logged-in operator there is no account to change, so the command quietly
            // does nothing.
            if (GlobalVariables.GlobalOperator == null)
            {
                return;
            }
           // The dialog is disposed as soon as ShowWindow returns, so a new instance is built on
           // every click.
           XFrmModifyPwd l_frmMP=new XFrmModifyPwd();
            // The operator's password lives on the server, where the login reads it.
            PublicFunOP.SetCurGloableCon(false);
            l_frmMP.ShowWindow(GlobalVariables.GlobalOperator.Operator);
            PublicFunOP.SetCurGloableCon(true);
            l_frmMP.Dispose();
            l_frmMP=null;
        }
		#endregion		
		#endregion

		#region XtraTabControl&XtraTabPage 窗体控件事件
		/// <summary>
		/// TabPage准备切换事件
		/// </summary>
		private void xtctlMain_SelectedPageChanging(object sender, DevExpress.XtraTab.TabPageChangingEventArgs e)
		{
            // Fires before the page changes, while the old table is still current. When ChangeFlag
            // is set, that table's edits are first written into the budget, and only then is the
            // budget saved if saving on table change is enabled. That order means the save
            // includes the last edits.
            if (m_budgetOP != null && this.ChangeFlag)
				m_budgetOP.UpdateBudget();
            //如果是本地库中的概预算则每次切换Tab页时将更新概预算
            if (m_bSaveOnChangeTable)
            {
                this.DoSave();
            }

		}
		
		/// <summary>
		/// TabPage已经选择完毕后触发的事件
		/// </summary>
		private void xtabMain_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
		{
			//完成两个功能:
			//1.更改表头内容
			//2.绑定表内容
            ChangeTableTitle(xtctlMain.SelectedTabPageIndex);
            // Branches on the designer name of the tab page, so these string literals must match
            // the page names exactly. An unmatched name binds nothing, but DoChkShow below still
            // runs.
            string l_strName = xtctlMain.SelectedTabPage.Name;
            if (l_strName == "xtbpgSummary")
			{
                xutlSummary.BudgetOP = this.m_budgetOP;
                xutlSummary.UpdateView();
			}
            else if (l_strName == "xtbpgTable1")//表1
			{
                // Add and Delete are enabled only on tables 3A, 4A, 4B, 5A and 5B. These are the
                // same pages that tbiBtnAdd_ItemClick and tbiBtnDelete_ItemClick handle.
                tbiBtnAdd.Enabled = false;
                tbiBtnDelete.Enabled = false;
                // Table 1 rebuilds the total fee before it is bound, so it shows the totals from
                // edits made on the other tables.
                m_budgetOP.BuildTotalFee();
                xutlTable1.BudgetOP = this.m_budgetOP;
                xutlTable1.UpdateView();
			}
			else if (l_strName == "xtbpgTable2")//表2
			{
                tbiBtnAdd.Enabled = false;
                tbiBtnDelete.Enabled = false;
                xutlTable2.BudgetOP = this.m_budgetOP;
                xutlTable2.UpdateView();
			}
            else if (l_strName == "xtbpgTable3A")//表3A
			{
                //激活添加,删除按钮
                tbiBtnAdd.Enabled = true;
                tbiBtnDelete.Enabled = true;
                xutlTable3A.BudgetOP = this.m_budgetOP;
                xutlTable3A.UpdateView();
			}
            else if (l_strName == "xtbpgTable3B")//表3B
			{
                tbiBtnAdd.Enabled = false;
                tbiBtnDelete.Enabled = false;
                xutlTable3B.BudgetOP = this.m_budgetOP;
                xutlTable3B.UpdateView();
			}
            else if (l_strName == "xtbpgTable3C")//表3C
			{
                tbiBtnAdd.Enabled = false;
                tbiBtnDelete.Enabled = false;
                xutlTable3C.BudgetOP = this.m_budgetOP;
                xutlTable3C.UpdateView();
			}
            else if (l_strName == "xtbpgTable4A")//表4A
			{
                tbiBtnAdd.Enabled = true;
                tbiBtnDelete.Enabled = true;
                xutlTable4A.BudgetOP = this.m_budgetOP;
                // 4A and 4B use the same kind of control and differ only by IsInCountry, true for
                // 4A and false for 4B. The flag is set again on every switch, and also in
                // XFrmMain_Shown.
                xutlTable4A.IsInCountry = true;
                xutlTable4A.UpdateView();
			}
            else if (l_strName == "xtbpgTable4B")//表4B
			{
                tbiBtnAdd.Enabled = true;
                tbiBtnDelete.Enabled = true;
                xutlTable4B.BudgetOP = this.m_budgetOP;
                xutlTable4B.IsInCountry = false;
                xutlTable4B.UpdateView();
			}
            else if (l_strName == "xtbpgTable5A")//表5A
			{
                tbiBtnAdd.Enabled = true;
                tbiBtnDelete.Enabled = true;
                xutlTable5A.BudgetOP = this.m_budgetOP;
                xutlTable5A.UpdateView();
			}
            else if (l_strName == "xtbpgTable5B")//表5B
			{
                tbiBtnAdd.Enabled = true;
                tbiBtnDelete.Enabled = true;
                xutlTable5B.BudgetOP = this.m_budgetOP;
                xutlTable5B.UpdateView();
			}
			// Runs after the table is bound, with the name of the page that is now selected.
			DoChkShow(xtctlMain.SelectedTabPage.Name);

		}
		#endregion

		#region Form事件
		/// <summary>
		/// 当窗体开始显示时的操作
		/// </summary>
		private void XFrmMain_Shown(object sender, System.EventArgs e)
		{
			

			//初始化Ribbon控件的按钮可见性 &　界面
			ControlButton(m_budgetOP.Budget != null );
            //设置远程*状态
            if (GlobalVariables.GlobalOperator == null)
            {
                // Caption state 0 means no operator is logged in; state 1 means a remote session
                // exists.
                SetStateCaption(0);
            }
            else
            {
                SetStateCaption(1);
            }
           
			// The first ControlButton call takes whether a budget is loaded, and this one takes
			// the start ribbon page; both run before the layout is loaded.
			ControlButton(rbpgBegin);
            LoadLayout();
            //绘制界面
            InitSkinGallery();
			// Index 0 is the first tab, which is selected when the form first appears.
			ChangeTableTitle(0);
            xutlTable4A.IsInCountry = true;
            xutlTable4B.IsInCountry = false;

            // The remote resource panel and the search panel are shown only when an operator is
            // logged in. Both are hidden for purely local use.
            if (GlobalVariables.GlobalOperator == null)
            {
                pnlRemote.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
                pnlSearch.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            }
            else
            {
                pnlSearch.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
                pnlRemote.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
            }
		}

        #endregion

        private void tbiBtnFeeSetting_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            BudgetFeeSetup();
        }

        #region Ribbon工具条事件
        #region 开始工具栏
        private void tbiBtnLogin_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            RemoteLogin();

        }

        private void tbiBtnPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // PRINT_CURRENT_TABLE is the default when the settings dialog is skipped.
            ENUM_PRINT_TYPE l_enumPrintType = ENUM_PRINT_TYPE.PRINT_CURRENT_TABLE;
            // The INI value PrintSetting/Display is parsed as an integer, and any nonzero value
            // becomes true. For example, "1" shows the print settings dialog before printing,
            // while "0" goes straight to the printer dialog.
            bool l_bIsDisplay = Convert.ToBoolean(Convert.ToInt32(INIFun.IniReadValue(GlobalVariables.INIFileName,
                "PrintSetting", "Display")));
            if (l_bIsDisplay)
            {
                XFrmPrintSetting l_frm = new XFrmPrintSetting();
                l_frm.ShowWindow(out l_enumPrintType);
            }
            // Lets pending window messages run after the settings dialog closes and before the
            // report is built.
            Application.DoEvents();

            //直接打印报表
            XtraReport l_Report = null;
            // OrganizeReport fills l_Report through the ref argument from the current budget, and
            // then the printer selection dialog is shown for it.
            OrganizeReport(m_budgetOP.Budget,ref l_Report);
            l_Report.PrintDialog();
        }

        private void tbiBtnExit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }

        private void tbiBtnBudgetInfo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DoShowInfo();
        }

        private void tbiBtnRepSetting_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            
            //设置报表
            XFrmPrintSetting l_frm = new XFrmPrintSetting();
            // The settings dialog gets the current budget, and its chosen action comes back
            // through l_enumPrintType.
            l_frm.BudgetOP = m_budgetOP;
            ENUM_PRINT_TYPE l_enumPrintType = ENUM_PRINT_TYPE.PRINT_CURRENT_TABLE;
            l_frm.ShowWindow(out l_enumPrintType);
            // Only the whole-budget print or preview choices cause an action here. Any other
            // result, including the PRINT_CURRENT_TABLE default, does nothing.
            switch (l_enumPrintType)
            {
                case ENUM_PRINT_TYPE.PRINT_ALL_BUDGET:
                    DoPrint();
                    break;
                case ENUM_PRINT_TYPE.PREVIEW_ALL_BUDGET:
                    DoPreview();
                    break;
                default:
                    break;
            }
        }
        #endregion

        #region 工具栏

        private void tbiBtnNewBlank_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The budget is marked as local after the call returns, whatever DoNewBlank did.
            DoNewBlank();
            GlobalVariables.CurBudGetIsLocal = true;
        }

        private void tbiBtnNewFrom_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Marks the result as local in the same way as a blank new budget.
            DoNewFrom();
            GlobalVariables.CurBudGetIsLocal = true;
        }
      
        private void tbiBtnOpen_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // An opened budget is also marked as local once DoOpen returns.
            DoOpen();
            GlobalVariables.CurBudGetIsLocal = true;
        }
		#endregion
		#endregion

        private void ribbon_SelectedPageChanged(object sender, EventArgs e)
        {
            // Button availability is recomputed for the ribbon page that was just selected.
            ControlButton(ribbon.SelectedPage);
        }

        private void tbiChkShowTitle_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The caption panel shows only when a budget is loaded and the check box is ticked.
            pnlLayoutCaption.Visible = (m_budgetOP.Budget != null) && tbiChkShowTitle.Checked;
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // The search runs on the remote connection, which is switched back to local before the
            // handler returns.
            GlobalVariables.GlobalCon = GlobalVariables.GlobalRemoteCon;
            string l_strWhere = "";
            // Each filled field adds its own clause, and single quotes inside the value are
            // doubled so it stays one SQL string literal. For example, a'b becomes a''b. Every
            // clause begins with "and", so the whole fragment can only be appended after an
            // existing condition.
            if (txtBudgetName.Text.Trim()!="")
            {
                l_strWhere += " and A.BudgetName like '%" + txtBudgetName.Text.ToString().Trim().Replace("'", "''") + "%'";
            }
            if (txtCreator.Text.Trim()!="")
            {
                l_strWhere += " and C.O_NAME like '%" + txtCreator.Text.Trim().Replace("'", "''") + "%' ";
            }
            // Specialty and company match exactly, while name and creator use a LIKE match on a
            // substring.
            if (cboSpecialty.SelectedItem !=null && cboSpecialty.SelectedItem.ToString().Trim()!="")
            {
                l_strWhere += "and B.Specname='" + cboSpecialty.SelectedItem.ToString().Trim().Replace("'", "''") + "'";
            }
            if(cboCompany.SelectedItem!=null &&cboCompany.SelectedItem.ToString().Trim()!="")
            {
                l_strWhere += " and D.FromIncName='" + cboCompany.SelectedItem.ToString().Trim().Replace("'", "''") + "'";
            }
            string l_sDate = "";
            string l_eDate = "";
            
            // An empty start or end picker gets a default text value, the minimum date or the
            // current time.
            if (dtpStartDate.Text.Trim() == "")
            {
                l_sDate = DateTime.MinValue.ToString();
            }
            else
            {
                l_sDate = dtpStartDate.Text.Trim();
            }
            if (dptEndDate.Text.Trim() == "")
            {
                l_eDate = DateTime.Now.ToString();
            }
            else
            {
                l_eDate = dptEndDate.Text.Trim();
            }
            // The date clause is added only when both pickers have text. It uses Oracle's to_date
            // with the pattern yyyy-mm-dd hh24:mi:ss, so the picker text must follow that layout.
            if (dtpStartDate.Text.Trim()!= "" && dptEndDate.Text.Trim()!="")
            {
                l_strWhere += " and CreateDate between to_date('"+l_sDate.Replace("'", "''")+"','yyyy-mm-dd hh24:mi:ss')"+
                    " and to_date('" + l_eDate.Replace("'", "''") + "','yyyy-mm-dd hh24:mi:ss')";
            }
            // With no condition at all the search is refused, so the server is never asked for
            // every record.
            if (l_strWhere.Trim() == "")
            {
                MessageBox.Show("请填写查询条件!", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                GlobalVariables.GlobalCon = GlobalVariables.GlobalLocalCon;
                return;
            }
            DataTable l_dt = null  ;
            m_searchOP.GetSearchResult(l_strWhere,ref l_dt);
            // The grid is cleared before the new table is attached, so it drops the old binding
            // first.
            devgcSearchResult.DataSource = null;
            devgcSearchResult.DataSource = l_dt;
            GlobalVariables.GlobalCon = GlobalVariables.GlobalLocalCon;

        }

        private void tbiBtnUpload_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
           
            
            // One BudgetOP and one IO object of each kind are created here and reused for every
            // selected file.
            GlobalVariables.GlobalCon = GlobalVariables.GlobalRemoteCon;
            string[] l_strPath ;
            BudgetOP l_budgetOP = new BudgetOP();
            DBBudgetIO l_DbudgetIO = new DBBudgetIO();
            TBBudgetIO l_TbudgetIO = new TBBudgetIO();
            OpenFileDialog l_openfile = new OpenFileDialog();
            // Several .TB files can be picked and are uploaded in one batch.
            l_openfile.Multiselect = true;
            l_openfile.DefaultExt = ".TB";
            l_openfile.Filter = "概预算文件|*.TB";

            if (l_openfile.ShowDialog() == DialogResult.OK)
            {
                l_strPath = l_openfile.FileNames;
                // A failed batch shows an error and stops before the server list is reloaded.
                if (!DoUpload(l_strPath, l_budgetOP, l_DbudgetIO, l_TbudgetIO))
                {
                    MessageBox.Show("更新出错!", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    l_budgetOP.Budget = null;
                    GlobalVariables.GlobalCon = GlobalVariables.GlobalLocalCon;
                    return;
                }
            }
            else
            {
                GlobalVariables.GlobalCon = GlobalVariables.GlobalLocalCon;
                return;
            }
            //加载服务器资源
            DoLoadServerResource();
            //选择上传的概预算
            this.devgvResourceBudget.FocusedRowHandle = this.devgvResourceBudget.LocateByValue(0, colBudgetName, l_budgetOP.Budget.BudgetName);
            l_budgetOP = null;
            GlobalVariables.GlobalCon = GlobalVariables.GlobalLocalCon;

        }

        /// <summary>
        /// Uploads each file in turn. It opens the .TB file, reads the budget, switches the IO to
        /// the remote database and checks for a budget with the same name. The duplicate dialog
        /// decides what happens: MsgNo skips the file, MsgReName retries the same file under the
        /// new name, MsgCancel ends the batch and returns true, and MsgbtnOK uploads it. Example:
        /// with files A and B, A's name exists and the user renames it to A2. Then i-- and the
        /// loop's i++ return to index 0, A is read again as A2, and if A2 is free the file is
        /// uploaded.
        /// </summary>
        private bool DoUpload(string[] p_strPath, BudgetOP p_budgetOP, DBBudgetIO p_DbudgetIO, TBBudgetIO p_TbudgetIO)
        {
            string l_strErr = "";
            if (p_strPath == null)
            {
                return false;
            }
            // Parameters are passed by value, so an instance created here for a null argument is
            // never seen by the caller.
            if (p_budgetOP == null)
            {
                p_budgetOP = new BudgetOP();
            }
            if (p_DbudgetIO == null)
            {
                p_DbudgetIO = new DBBudgetIO();
            }
            if (p_TbudgetIO == null)
            {
                p_TbudgetIO = new TBBudgetIO();
            }
            XFrmMessageBox l_frm = new XFrmMessageBox();
            XFrmReName l_frmrn = new XFrmReName();
            string l_QueryManeFail = "";
            string l_QueryManePass = "";
            string l_ReName = "";
            string l_strName = "";
            bool bIsValidReName = false;
            string l_OldID = "";
            for (int i = 0; i < p_strPath.Length; i++)
            {
                // Reset for every file, so a name that is not on the server keeps MsgbtnOK and the
                // file is uploaded without a prompt.
                ENUM_MESSAGE_TYPE l_enumType = ENUM_MESSAGE_TYPE.MsgbtnOK;
                bool l_bIsNew = false;
                p_TbudgetIO.FilePathName = p_strPath[i].ToString();
                // The file must be opened before ReadBudget can read through this IO.
                p_TbudgetIO.Open();
                p_budgetOP.IO = p_TbudgetIO;
                p_budgetOP.ReadBudget(ref l_strErr);
                l_strName = p_budgetOP.Budget.BudgetName;
                // Set only by a rename choice on the previous pass, so the retried file takes the
                // name entered in the dialog.
                if (bIsValidReName)
                {
                    l_strName = l_ReName;
                    p_budgetOP.Budget.BudgetName = l_ReName;
                }
                
                p_DbudgetIO.Connection = GlobalVariables.GlobalRemoteCon;
                p_budgetOP.IO = p_DbudgetIO;
                //检查服务器上是否有重名的概预算
                if(p_budgetOP.ExistIsBudgetByName(l_strName,ref l_QueryManePass,ref l_QueryManeFail))
                {
                    l_frm.ShowWindow(l_strName, out l_enumType, out l_ReName);
                }
                switch (l_enumType)
                {
                    case ENUM_MESSAGE_TYPE.MsgNo:
                        bIsValidReName = false;
                        continue;
                    case ENUM_MESSAGE_TYPE.MsgReName:
                        bIsValidReName = true;
                        i--;//当为重命名的时候,本次需要重读
                        continue;
                    case ENUM_MESSAGE_TYPE.MsgCancel:
                        return true;
                    case ENUM_MESSAGE_TYPE.MsgbtnOK:
                        break;
                }
                l_bIsNew = true;
                // Cleared once a file has passed the dialog, so the next file keeps its own name.
                bIsValidReName = false;

                // Each upload gets a new GUID as its ID, so the server record never reuses the ID
                // stored in the file. The old ID is kept and passed to WriteBudget.
                string l_guid = Guid.NewGuid().ToString();
                l_OldID = p_budgetOP.Budget.BudgetId;//原始ID
                p_budgetOP.Budget.BudgetId = l_guid;
                // Any failure here or in WriteBudget ends the whole batch with false. Files
                // already written earlier in the batch stay on the server.
                if (!BudgetOP.UpdateBudgetID(p_budgetOP.Budget))
                {
                    return false;
                }


                 //打开后(由本地切换为远程)改变归属人
                    p_budgetOP.Budget.OwnerId = GlobalVariables.GlobalOperator.O_ID;

                // Written as a new record, with the file's original ID passed along.
                if (!BudgetOP.WriteBudget(p_budgetOP.Budget, l_bIsNew, l_OldID))
                {
                    return false;
                }
                l_bIsNew = false;

            }
            return true;
        }

        private void tbiBtnDownload_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GlobalVariables.GlobalCon = GlobalVariables.GlobalRemoteCon;
            string l_strBudgetID = "";
            string l_strPath = "";
            BudgetOP l_budgetOP = new BudgetOP();
            DBBudgetIO l_DbudgetIO = new DBBudgetIO();
            TBBudgetIO l_TbudgetIO = new TBBudgetIO();
            // Every selected row is downloaded into the same folder.
            int[] selection = this.devgvResourceBudget.GetSelectedRows();
            int l_RowIndex = 0;
            // Nothing is selected, so the user is told and no folder dialog opens.
            if (selection.Length == 0)
            {
                MessageBox.Show("请选择要下载的概预算!", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                GlobalVariables.GlobalCon = GlobalVariables.GlobalLocalCon;
                return;
            }
            FolderBrowserDialog l_FBDlg = new FolderBrowserDialog();
            if (l_FBDlg.ShowDialog() == DialogResult.OK)
            {
                l_strPath = l_FBDlg.SelectedPath;
            }
            else
            {
                GlobalVariables.GlobalCon = GlobalVariables.GlobalLocalCon;
                return;
            }
            // DoDownLoad's result is not checked, so a failed or declined row does not stop the
            // other rows.
            for (int i = 0; i < selection.Length; i++)
            {
                l_RowIndex = selection[i];
                DataRow l_dr=this.devgvResourceBudget.GetDataRow(l_RowIndex);
                l_strBudgetID = l_dr["BudgetID"].ToString();
                DoDownLoad(l_strBudgetID, l_strPath, l_budgetOP, l_DbudgetIO, l_TbudgetIO);
            }
            l_budgetOP = null;
            GlobalVariables.GlobalCon = GlobalVariables.GlobalLocalCon;
        }

        /// <summary>
        /// Reads one budget by ID from the server, then writes it to a .TB file named after the
        /// budget inside the chosen folder. It returns false for an empty folder or ID, for a
        /// declined overwrite, or if the file cannot be created.
        /// </summary>
        private bool DoDownLoad(string p_strBudgetID, string p_strPath, BudgetOP p_budgetOP, DBBudgetIO p_DbudgetIO, TBBudgetIO p_TbudgetIO)
        {
            string l_strErr = "";
            // Starts as true, so a file that does not exist yet is written without any prompt.
            bool l_bExist = true;
            if (p_strPath == null || p_strPath.Trim() == "")
            {
                return false;
            }
            if (p_strBudgetID == null || p_strBudgetID.Trim() == "")
            {
                return false;
            }
            if (p_budgetOP == null)
            {
                p_budgetOP = new BudgetOP();
            }
            if (p_DbudgetIO == null)
            {
                p_DbudgetIO = new DBBudgetIO();
            }
            if (p_TbudgetIO == null)
            {
                p_TbudgetIO = new TBBudgetIO();
            }
            p_DbudgetIO.BudgetID = p_strBudgetID;
            p_DbudgetIO.Connection = GlobalVariables.GlobalRemoteCon;
            p_budgetOP.IO = p_DbudgetIO;
            // The budget is read through the database IO before the IO is switched to the file
            // writer.
            p_budgetOP.ReadBudget(ref l_strErr);
            if (p_strPath.IndexOf("''",p_strPath.Length-1)<0)
            {
                p_strPath += @"\";
            }
            // The file name is the budget name plus ".TB", so two selected budgets with the same
            // name write to the same path.
            string l_fpn = p_strPath + p_budgetOP.Budget.BudgetName + ".TB";
            if (File.Exists(l_fpn))
            {
                if(MessageBox.Show("概预算文件已经存在,是否覆盖?","系统提示",MessageBoxButtons.OKCancel,MessageBoxIcon.Information)==DialogResult.OK)
                {
                    l_bExist = true;
                }
                else
                {
                    l_bExist = false;
                }
            }
            if (l_bExist)
            {
                // Create makes the target file, and the same TBBudgetIO instance then serves as
                // the budget's IO for writing.
                if (!p_TbudgetIO.Create(l_fpn))
                {
                    return false;
                }
                p_budgetOP.IO = p_TbudgetIO;
                // The file is closed only after a successful write, but true is returned either
                // way once Create has succeeded.
                if (p_budgetOP.WriteBudget())
                {
                    p_TbudgetIO.Close();
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Dispatches by tab page. 3A, 4A and 4B call DoNew, 5A adds a sub-row and 5B adds a row.
        /// Other pages do nothing, which matches the pages where Add is enabled.
        /// </summary>
        private void tbiBtnAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string l_strTabPage = xtctlMain.SelectedTabPage.Name;
            
            if (l_strTabPage == "xtbpgTable3A")
            {
                xutlTable3A.DoNew();
                return;
            }
            if (l_strTabPage == "xtbpgTable4A")
            {
                xutlTable4A.DoNew();
                return;
            }
            if (l_strTabPage == "xtbpgTable4B")
            {
                xutlTable4B.DoNew();
                return;
            }
            if (l_strTabPage == "xtbpgTable5A")
            {
                xutlTable5A.AddSubRow();
                return;
            }
            if (l_strTabPage == "xtbpgTable5B")
            {
                xutlTable5B.AddRow();
                return;
            }
        }
        /// <summary>
        /// Mirrors the Add dispatch: pages outside 3A, 4A, 4B, 5A and 5B do nothing.
        /// </summary>
        private void tbiBtnDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string l_strTable = xtctlMain.SelectedTabPage.Name;
            switch (l_strTable)
            {
                case "xtbpgTable3A"://3A
                    xutlTable3A.DoDelete();
                    return;
                case "xtbpgTable4A"://4A
                    xutlTable4A.DoDelete();
                    return;
                case "xtbpgTable4B"://4B
                    xutlTable4B.DoDelete();
                    return;
                case "xtbpgTable5B"://5B
                    xutlTable5B.DeleteRow();
                    return;
                case "xtbpgTable5A":
                    xutlTable5A.DeleteRow();
                    break;
            }
        }
		/// <summary>
		/// Ends any cell edit in progress on every editable table control. The summary and table 1
		/// controls are not included.
		/// </summary>
		private void CloseGridEditor()
		{
            xutlTable2.CloseEditor();
            xutlTable3A.CloseEditor();
            xutlTable3B.CloseEditor();
            xutlTable3C.CloseEditor();
            xutlTable4A.CloseEditor();
            xutlTable4B.CloseEditor();
            xutlTable5A.CloseEditor();
            xutlTable5B.CloseEditor();
		}


       

	}
}
