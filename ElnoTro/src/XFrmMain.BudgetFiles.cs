/*
 * Runs the estimate lifecycle of the main window: creating, opening, saving and closing the one
 * estimate held in m_budgetOP. The estimate is stored either as a local .TB file through
 * TBBudgetIO or on the server through DBBudgetIO. When the window already holds an estimate, new
 * and open requests start another copy of the program with command-line arguments, so each window
 * keeps at most one estimate. GlobalVariables.CurBudGetIsLocal is set on every new and open path,
 * and DoSave later uses it to choose the storage route. DoShowInfo compares settings from before
 * and after the info dialog to decide which tables and fees to recompute. The toolbar handlers
 * send copy, cut and paste to the grid on the selected tab.
 */
#region 引用命名空间
using System;
using System.Collections;
using System.Diagnostics;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.IO;

using ElnoTro.TBCommonControl;
using ElnoTro.TBBase;
using ElnoTro.TBDBOP;
using ElnoTro.TBCommonIO;
using ElnoTro.TBTables;

#endregion
namespace ElnoTro
{
	public partial class XFrmMain: ImeRibbonForm
	{
        /// <summary>
        /// 保存
        /// </summary>
        /// <returns></returns>
        private SaveResult DoSave()
		{
            // When m_budgetOP is null, control skips to the error message at the end and the
            // method returns Failed.
            if (m_budgetOP != null)
            {
                if (m_budgetOP.Budget == null)
                {
                    // With no estimate loaded there is nothing to write, so this counts as Success
                    // and DoClose can go on closing.
                    return SaveResult.Success;
                }

                // Closes any active cell editor so that a pending cell edit reaches the entity
                // before it is written.
                CloseGridEditor();
                // bIOReady stays true unless creating or reopening the local file fails, and it
                // gates UpdateBudget and WriteBudget below.
                bool bIOReady = true;
            
                if (GlobalVariables.CurBudGetIsLocal)
                {
                    // A null IO means the estimate is not yet bound to a file, as after NewBudget
                    // or after NewBudget(path) clears it, so the user is asked for a path.
                    if (m_budgetOP.IO == null)
                    {
                        SaveFileDialog dlgFile = new SaveFileDialog();
                        // m_bIsSaveButton only picks the dialog title: save or save as.
                        if (m_bIsSaveButton)
                        {
                            dlgFile.Title = "保存";
                        }
                        else
                        {
                            dlgFile.Title = "另存为";
                        }
                    
                        dlgFile.DefaultExt = ".TB";
                        dlgFile.Filter = "惠远通信概预算文件|*.TB";
                        dlgFile.FileName = m_budgetOP.Budget.BudgetName;
                        // Cancelling returns Cancel rather than Failed, so no error box appears
                        // and DoClose stops without closing.
                        if (dlgFile.ShowDialog() != DialogResult.OK)//添加（防止用户取消操作）
                        {
                            return SaveResult.Cancel;
                        }
                    
                        TBBudgetIO budgetIO = new TBBudgetIO();
                        // If the file cannot be created, bIOReady becomes false and the save falls
                        // through to the failure message.
                        if (!budgetIO.Create(dlgFile.FileName))
                        {
                            bIOReady = false;
                        }
                        else
                        {
                            m_budgetOP.IO = budgetIO;
                    
                            // Once the new file is bound, the window title shows its name and the
                            // path goes into the recent-files list.
                            Text = GlobalConstant.GlobalAppName + "-" + Path.GetFileName(dlgFile.FileName);
						    AddToMostRecentFiles(dlgFile.FileName,arMRUList);
                        }
                    }
                    else
                    {
                        // A bound default-type file is reopened here because OpenFile and every
                        // earlier save close it after use.
                        if (m_budgetOP.IO.IOType == TBBudgetIO.IOTypes.FileIO)
                        {
                            bIOReady = (m_budgetOP.IO as TBBudgetIO).Open();
                        }
                    }
                }
                else
                {
                    // A server save always builds a fresh DBBudgetIO, which replaces whatever IO
                    // the estimate had.
                    DBBudgetIO budgetIO = new DBBudgetIO();
                    budgetIO.Connection = GlobalVariables.GlobalRemoteCon;
                    
                    if (GlobalVariables.GlobalRemoteCon != null)
                    {
                        budgetIO.Connection = GlobalVariables.GlobalRemoteCon;
                        // GlobalCon points at the remote connection while writing and is set back
                        // to GlobalLocalCon only after a successful write.
                        GlobalVariables.GlobalCon = GlobalVariables.GlobalRemoteCon;
                    }
                    m_budgetOP.IO = budgetIO;
                
                    // Only an estimate never saved before is checked for a name clash on the
                    // server, and a clash returns Failed without the generic error box.
                    if (m_budgetOP.Budget.State == ENUM_ENTITY_STATE.NewState)
                    {
                        if (BudgetOP.CheckBudgeNameIsExist(m_budgetOP.Budget.BudgetName))
                        {
                            MessageBox.Show(this, "概预算已经存在,请修改后保存!",
                                            "系统提示", MessageBoxButtons.OK,
                                            MessageBoxIcon.Information);
                            return SaveResult.Failed;
                        }
                    }

                    // If the server has no record with this ID, UpdataBudgetState runs first, and
                    // its failure ends the save with Failed.
                    if (!BudgetOP.CheckBudgetIsExistByID(m_budgetOP.Budget.BudgetId))
                    {
                        if( !BudgetOP.UpdataBudgetState(m_budgetOP.Budget))
                        { return SaveResult.Failed; }
                    }
                    // Edits mark neither the budget (its info, parameters and summaries) nor the fees the
                    // calculation changes: a budget already on the server has them updated.
                    m_budgetOP.SetTBObjectState(null, m_budgetOP.Budget, ENUM_ENTITY_STATE.esUpdate);
                    m_budgetOP.SetTBObjectsState(m_budgetOP.Budget.FeesForAll, ENUM_ENTITY_STATE.esUpdate);
                }

                // UpdateBudget must succeed before WriteBudget is tried, and a failure in either
                // reaches the error message at the end.
                if (bIOReady && m_budgetOP.UpdateBudget())
                {
                    if (m_budgetOP.WriteBudget())
                    {
                        // The local file is closed after the write, and the else branch closes it
                        // after a failed write as well.
                        if (m_budgetOP.IO.IOType == TBBudgetIO.IOTypes.FileIO)
                        {
                            (m_budgetOP.IO as TBBudgetIO).Close();
                        }
                        GlobalVariables.GlobalCon = GlobalVariables.GlobalLocalCon;
                        // The change flag is refreshed only after a successful write.
                        DoChangeFlag();

                        if (!GlobalVariables.CurBudGetIsLocal)
                        {
                            // Server resources are reloaded only after a save to the server.
                            DoLoadServerResource();
                        }
                        return SaveResult.Success;
                    }
                    else
                    {
                        if (m_budgetOP.IO.IOType == TBBudgetIO.IOTypes.FileIO)
                        {
                            (m_budgetOP.IO as TBBudgetIO).Close();
                        }
                    }
                }
                else if (bIOReady && m_budgetOP.IO.IOType == TBBudgetIO.IOTypes.FileIO)
                {
                    (m_budgetOP.IO as TBBudgetIO).Close();
                }
            }

            // Reached when m_budgetOP is null, the file IO is not ready, or UpdateBudget or
            // WriteBudget fails.
            DrabeNix.Messenger.MsgBox.ShowError("保存失败");
            return SaveResult.Failed;
		}

        //费用修改
        private bool DoFeeChange()
        {
            // The variables are taken again from the budget (with new rates and fees) and the
            // calculation queue built before CalculateAllFee; each failure shows
            // FeeManager.ErrorMessage and returns false.
            m_budgetOP.FeeManager.InitVariable(m_budgetOP.Budget);
            if (!m_budgetOP.FeeManager.GentCalcQueue())
            {
                MessageBox.Show(this, m_budgetOP.FeeManager.ErrorMessage, GlobalConstant.GlobalMsgError, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return false;
            }
        
            if (!m_budgetOP.FeeManager.CalculateAllFee())
            {
                MessageBox.Show(this, m_budgetOP.FeeManager.ErrorMessage, GlobalConstant.GlobalMsgError, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return false;
            }
            // The fee lists of tables 2, 5A and 5B are built again in layer order, as on opening.
            m_budgetOP.Budget.FeesForAll.Sort(new AryFeeSort());
            m_budgetOP.Budget.ProjFees.Clear();
            m_budgetOP.Budget.OtherFees.Clear();
            m_budgetOP.Budget.ForeignOtherFees.Clear();
            m_budgetOP.BuildTreeTables();
            return true;
        }
	
		/// <summary>
		/// 新建
		/// </summary>
		private void DoNewBlank()
		{
            // If an estimate is already open, a new process started with the New argument takes
            // the request, so this window keeps its estimate; otherwise a blank local estimate is
            // made here.
            if (m_budgetOP != null)
            {
                if (m_budgetOP.Budget != null)
                {
                    Process.Start(GlobalVariables.EXEFileName, GlobalConstant.GlobalArguments.New);//开辟新进程
                    return;
                }
                else
                {
                    if (NewBudgetLocal())
                    {
                        if (m_bIsSaveLastBudget)
                        {
                            // m_bIsSaveLastBudget is set true by NewBudget only when its info
                            // dialog is confirmed.
                            DoSaveLastBudget();
                        }
                        return;
                    }
                }
            }
            // Reached when m_budgetOP is null or NewBudget fails; NewBudget returns true even when
            // its dialog is cancelled, so cancelling shows no error.
            DrabeNix.Messenger.MsgBox.ShowError("新建空概预算失败");
        }

        private void DoNewBlankRemote()
        {
            if (m_budgetOP != null)
            {
                if (m_budgetOP.Budget != null)
                {
                    // The operator ID and the password encrypted with DES are passed to the new
                    // process on its command line, and a null password is encrypted as an empty
                    // string.
                    string strOperatorID = GlobalVariables.GlobalOperator.O_ID.ToString();
                    string strOperatorPwd = "";
                    DrabeNix.Base.DES cDes = new DrabeNix.Base.DES();
                    if (GlobalVariables.GlobalOperator.O_PassWord != null)
                    {
                        strOperatorPwd = cDes.EncryptString(GlobalVariables.GlobalOperator.O_PassWord);
                    }
                    else
                    {
                        strOperatorPwd = cDes.EncryptString("");
                    }
                    Process.Start(GlobalVariables.EXEFileName, GlobalConstant.GlobalArguments.NewRemote + " " + GlobalConstant.GlobalArguments.NewRemote + " " + strOperatorID + " " + strOperatorPwd);//开辟新进程
                    return;
                }
                else
                {
                    // With no estimate loaded, a blank server estimate is created in this window.
                    if (NewBudgetRemote())
                    {
                        return;
                    }
                }
            }
            DrabeNix.Messenger.MsgBox.ShowError("新建空概预算失败");
        }

        /// <summary>
        /// 由现有概预算文件新建
        /// </summary>
        private void DoNewFrom()
        {
            if (m_budgetOP != null)
            {
                // The file is chosen before the branch, so both the new-process path and the
                // in-window path use it; cancelling returns without any message.
                OpenFileDialog dlgFile = new OpenFileDialog();
                dlgFile.Filter = "惠远通信概预算文件|*.TB";
                dlgFile.Multiselect = false;
                if (dlgFile.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                if (m_budgetOP.Budget != null)
                {
                    // The path is wrapped in quotes so a path with spaces reaches the new process
                    // as one argument.
                    Process.Start(GlobalVariables.EXEFileName, GlobalConstant.GlobalArguments.New + " \"" + dlgFile.FileName + "\"");//开辟新进程
                    return;
                }
                else
                {
                    // NewBudget(path) loads the file, then detaches it from its IO so the copy is
                    // saved under a new name.
                    if (NewBudget(dlgFile.FileName))
                    {
                        DoSaveLastBudget();
                        return;
                    }
                }
            }
            DrabeNix.Messenger.MsgBox.ShowError("由现有概预算文件概预算失败");
        }

        private void DoNewFromRemote(string p_strBudgetID, string p_strBudgetName)
        {
            if (m_budgetOP != null)
            {
                if (m_budgetOP.Budget != null)
                {
                    string strOperatorID = GlobalVariables.GlobalOperator.O_ID.ToString();
                    string strOperatorPwd = "";
                    DrabeNix.Base.DES cDes = new DrabeNix.Base.DES();
                    if (GlobalVariables.GlobalOperator.O_PassWord != null)
                    {
                        strOperatorPwd = cDes.EncryptString(GlobalVariables.GlobalOperator.O_PassWord);
                    }
                    else
                    {
                        strOperatorPwd = cDes.EncryptString("");
                    }
                    // The new process receives the estimate name rather than its ID, together with
                    // the operator ID and encrypted password.
                    Process.Start(GlobalVariables.EXEFileName, GlobalConstant.GlobalArguments.NewRemote + " " + p_strBudgetName + " " + strOperatorID + " " + strOperatorPwd);//开辟新进程
                    return;
                }
                else
                {
                    // In this window the server estimate is loaded and then given a new ID, so it
                    // becomes a separate record.
                    if (NewBudgetRemote(p_strBudgetID))
                    {
                        return;
                    }
                }
            }
            DrabeNix.Messenger.MsgBox.ShowError("由现有概预算文件概预算失败");
        }

        private void DoShowInfo()
        {
            XFrmBudgetInfo frmInfo = new XFrmBudgetInfo();
            EntityBudget cBudget = m_budgetOP.Budget;
            // With no estimate loaded, the method returns before the undo snapshot is pushed.
            if (cBudget == null) return;

            //保存状态
            m_budgetOP.PushUndoList();

            //保存相关参数
            bool bIsAutoManDayAdj = cBudget.IsAutoManDayAdj;
            // The manager type, the man-day adjustment flag and the exchange rate are kept from
            // before the dialog so that changes can be detected after it; the undo snapshot above
            // is taken before the dialog edits the entity through ref.
            string sManagerType = cBudget.ManagerType;
            double dblExChangeRate = cBudget.ExchangeRate;

            bool bIsCaculateFee = false;

            // The dialog edits cBudget in place, and its IsCaculateFee and IsRefreshDesignOthFee
            // flags are read before the form is disposed.
            DialogResult dlgResult = frmInfo.ShowBudgetInfo(ref cBudget);
            bIsCaculateFee = frmInfo.IsCaculateFee;
            bool bIsRefreshDesignOthFee = frmInfo.IsRefreshDesignOthFee;
            frmInfo.Dispose();
            frmInfo = null;
            // On cancel nothing is recalculated or refreshed, though the undo snapshot stays
            // pushed.
            if (dlgResult != DialogResult.OK)//添加（防止用户取消操作）
            {
                return;
            }

            pnlLayoutCaption.Visible = tbiChkShowTitle.Checked;
            xtctlMain.Visible = true;


            //生产商变化
            if (sManagerType.CompareTo(cBudget.ManagerType) != 0)
            {
                // A changed manager type reapplies the fee rates.
                m_budgetOP.SetBudgetFeeRate(false);
            }

            //折算标准
            if (bIsAutoManDayAdj != Budget.IsAutoManDayAdj)
            {
                // A changed man-day adjustment flag only needs table 3A redrawn.
                xutlTable3A.UpdateView();
            }

            // Refreshing the design other fees rebuilds the calculation queue and forces a full
            // fee calculation.
            if (bIsRefreshDesignOthFee)
            {
                m_budgetOP.FeeManager.GentCalcQueue();
                bIsCaculateFee = true;
            }
            if (bIsCaculateFee)
            {
                EntityVariable cEntity = null;
                // Before recalculation, each parameter's num1 is copied into the fee variable
                // whose name matches its ParamMean; parameters with no matching variable are
                // skipped.
                foreach (BudgetParam cParam in m_budgetOP.Budget.Params)
                {
                    cEntity = m_budgetOP.FeeManager.GetVarEntity(cParam.ParamMean);
                    if (cEntity != null)
                    {
                        cEntity.VarValue = cParam.num1;
                    }
                }

                m_budgetOP.FeeManager.CalculateAllFee();
            }

            //汇率变化了
            if (dblExChangeRate != cBudget.ExchangeRate)
            {
                // A new exchange rate is passed to table 5B only when it is bound to an estimate;
                // table 4B is bound here as its tab binds it, so it takes the rate even when not
                // yet shown.
                if (xutlTable5B.BudgetOP != null)
                {
                    xutlTable5B.DoExchangeRateChange();
                }
                xutlTable4B.BudgetOP = this.m_budgetOP;
                xutlTable4B.UpdateView();
                xutlTable4B.UpdateChangeRate();
            }

            // The title and the current tab are refreshed, and _ChangeFlag marks the estimate as
            // changed.
            ChangeTableTitle(xtctlMain.SelectedTabPageIndex);
            xtabMain_SelectedPageChanged(null, null);
            _ChangeFlag = true;
        }

        //更具刷新设计其他费用
        private void RefreshDesignOtherFee(DataTable p_dtDesignOtherFees)
        {
            // If the table, the estimate, m_budgetOP or its FeeManager is null, the method returns
            // and changes nothing.
            if( p_dtDesignOtherFees== null || Budget == null || m_budgetOP == null || m_budgetOP.FeeManager == null)
                return;
            
            EntityFee cEntityFee3 = null;    //费用编号 3 （设计其他费用）
            EntityFee cEntityFee45 = null;    //费用编号 4、5（设计费计算基础）、（工程费＋其他费用）

            // The parent fee and the base fee are found by exact trimmed name; if a name matches
            // more than once, the last match wins.
            foreach (EntityFee cEntity in Budget.FeesForAll)
            {
                string strFeeName = cEntity.FeeName.Trim();

                if (strFeeName == "其他费用")
                {
                    cEntityFee3 = cEntity;
                }
                else if (strFeeName == "设计费计算基础" || strFeeName == "工程费＋其他费用")
                {
                    cEntityFee45 = cEntity;
                }
            }

            ArrayList arDelFees = new ArrayList();

            if (cEntityFee3 != null)
            {
                // iIndex starts at the parent's position and ends at the last existing child, so
                // new rows are inserted after the existing children.
                int iIndex = Budget.OtherFees.IndexOf(cEntityFee3);

                for (int i = 0; i < Budget.OtherFees.Count; i++)
                {
                    EntityFee cItem = Budget.OtherFees[i] as EntityFee;
                    // A direct child has the parent's FeeLayer as prefix plus exactly two more
                    // characters. For parent 03 this matches 0301 and 0302 but not 030101.
                    if (cItem.FeeLayer.StartsWith(cEntityFee3.FeeLayer) && cItem.FeeLayer.Length - cEntityFee3.FeeLayer.Length == 2)
                    {
                        arDelFees.Add(cItem);
                        iIndex = i;
                    }
                }
                // The parent's formula is cleared and its value set to zero so that its value
                // comes from the recalculation at the end.
                cEntityFee3.Formula = "";
                cEntityFee3.IsCalculated = false;
                cEntityFee3.VarValue = 0;
                cEntityFee3.State = ENUM_ENTITY_STATE.Changed;

                // Each table row becomes one child fee, with column 0 as its name and column 1 as
                // its formula.
                int iCountCustom = p_dtDesignOtherFees.Rows.Count;//用户定义的行数

                int j = 0;
                int iDelFeeCount = 0;

                for (j = 0; j < iCountCustom; j++)
                {
                    DataRow row = p_dtDesignOtherFees.Rows[j];
                    EntityFee cEntity4 = null;

                    // Existing children are reused in order and renumbered by row: row j=0 gets
                    // the parent layer plus 01, and j=11 gets plus 12. A reused child that is not
                    // new becomes Changed.
                    if (iDelFeeCount < arDelFees.Count)
                    {
                        EntityFee cEntityDel = arDelFees[iDelFeeCount] as EntityFee;
                        cEntity4 = cEntityDel;
                        cEntity4.FeeLayer = cEntityFee3.FeeLayer + (j + 1).ToString().PadLeft(2,'0');
                        if (cEntityDel.State != ENUM_ENTITY_STATE.NewState)
                        {
                            cEntity4.State = ENUM_ENTITY_STATE.Changed;
                        }                        

                        // Child names are indented by three spaces, and an empty formula becomes
                        // "0".
                        cEntity4.FeeName = "   " + ((string)row[0]).Trim();
                        
                        cEntity4.Formula = row[1].ToString() == "" ? "0" : row[1].ToString();
                        cEntity4.IsCalculated = false;
                    }
                    // iDelFeeCount counts rows, so after the loop it equals the row count and
                    // marks where the unused existing children begin.
                    iDelFeeCount++;

                    if (cEntity4 == null)
                    {
                        // When there are more rows than existing children, a new fee is made with
                        // an ID from PublicFunOP.GetID; if no ID is returned (negative), the row
                        // is skipped.
                        cEntity4 = new EntityFee();
                        cEntity4.FeeForall.BudgetID = Budget.BudgetId;
                        int iFeeid = -1;
                        PublicFunOP.GetID(ENUM_TABLE_ID.tbFeeForall, ref iFeeid);
                        if (iFeeid >= 0)
                        {
                            cEntity4.FeeForall.FeeId = iFeeid;
                            cEntity4.CanDelete = true;
                            cEntity4.RoundType = 1;
                            cEntity4.DotPos = 2;
                            cEntity4.State = ENUM_ENTITY_STATE.NewState;
                            cEntity4.FeeLayer = cEntityFee3.FeeLayer + (j + 1).ToString().PadLeft(2,'0');
                            // The new fee goes right after the last child, and ++iIndex keeps
                            // later rows in order. It is also added to FeesForAll, the FeeManager
                            // lists and the calculation queue.
                            Budget.OtherFees.Insert(++iIndex, cEntity4);
                            Budget.FeesForAll.Add(cEntity4);

                            cEntity4.FeeName = "   " + ((string)row[0]).Trim();
                            cEntity4.Formula = row[1].ToString() == "" ? "0" : row[1].ToString();
                            cEntity4.IsCalculated = false;
                            cEntity4.IsInclude = true;
                            cEntity4.FeeForall.IsDisplay = true;

                            m_budgetOP.FeeManager.FeeList.Add(cEntity4);
                            m_budgetOP.FeeManager.VarList.Add(cEntity4);
                            m_budgetOP.FeeManager.InsertCalcQueue(cEntity4);
                        }
                    }
                }

                //清除剩下的默认费用
                for (j = iDelFeeCount; j < arDelFees.Count; j++)
                {
                    // Existing children beyond the row count are handled here. With 5 children and
                    // 3 rows, j=3 and j=4 are left: a never-saved child is removed from every
                    // list, and a saved one is marked Deleted.
                    EntityFee cEntityDel = arDelFees[j] as EntityFee;
                    cEntityDel.FeeLayer = cEntityFee3.FeeLayer + (j + 1).ToString().PadLeft(2, '0');

                    if (cEntityDel.State == ENUM_ENTITY_STATE.NewState)
                    {
                        Budget.OtherFees.Remove(cEntityDel);
                        Budget.FeesForAll.Remove(cEntityDel);

                        m_budgetOP.FeeManager.FeeList.Remove(cEntityDel);
                        m_budgetOP.FeeManager.VarList.Remove(cEntityDel);
                    }
                    else
                    {
                        cEntityDel.State = ENUM_ENTITY_STATE.Deleted;
                    }
                }
                // The parent is queued and recalculated first, then the base fee found by name.
                m_budgetOP.FeeManager.InsertCalcQueue(cEntityFee3);
                m_budgetOP.FeeManager.CalculateFee(cEntityFee3);
                m_budgetOP.FeeManager.InsertCalcQueue(cEntityFee45);
                m_budgetOP.FeeManager.CalculateFee(cEntityFee45);
            }
        }

        /// <summary>
        /// 打开
        /// </summary>
        private void DoOpen()
		{
            if (m_budgetOP != null)
            {
                OpenFileDialog dlgFile = new OpenFileDialog();
                dlgFile.Filter = "惠远通信概预算文件|*.TB";
                dlgFile.Multiselect = false;
                if (dlgFile.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                // An open estimate sends the chosen file to a new process with the Open argument;
                // otherwise the file is loaded in this window.
                if (m_budgetOP.Budget != null)
                {
                    Process.Start(GlobalVariables.EXEFileName, GlobalConstant.GlobalArguments.Open + " \"" + dlgFile.FileName + "\"");//开辟新进程
                    return;
                }
                else
                {
                    // OpenFile already sets the title and buttons, so a success here only shows
                    // the caption panel and the tabs.
                    if (OpenFile(dlgFile.FileName))
                    {
                        pnlLayoutCaption.Visible = tbiChkShowTitle.Checked;
                        xtctlMain.Visible = true;
                        return;
                    }
                }
            }
            DrabeNix.Messenger.MsgBox.ShowError("打开失败");
		}

		/// <summary>
		/// 打开最近打开的
		/// </summary>
		private void DoOpenRecent(string p_strFilePathName)
		{
            // Works like DoOpen, but the path comes from the recent-files list instead of a
            // dialog.
            if (m_budgetOP != null)
            {
                if (m_budgetOP.Budget != null)
                {
                    Process.Start(GlobalVariables.EXEFileName, GlobalConstant.GlobalArguments.Open + " \"" + p_strFilePathName + "\"");//开辟新进程
                    return;
                }
                else
                {
                    if (OpenFile(p_strFilePathName))
                    {
                        pnlLayoutCaption.Visible = tbiChkShowTitle.Checked;
                        xtctlMain.Visible = true;
                        return;
                    }
                }
            }
            DrabeNix.Messenger.MsgBox.ShowError("打开失败");
        }

        private void DoOpenRemote(string p_strBudgetID, string p_strName, string p_strCurOperatorID, string p_strCurOperatorPwd)
        {
            // The plain password is encrypted here, before the branch, and goes to the new process
            // together with the name and operator ID.
            DrabeNix.Base.DES cDes = new DrabeNix.Base.DES();
            string strEncErrorPwd = cDes.EncryptString(p_strCurOperatorPwd);
            if (m_budgetOP != null)
            {
                if (m_budgetOP.Budget != null)
                {
                    Process.Start(GlobalVariables.EXEFileName, GlobalConstant.GlobalArguments.OpenRemote + " " + p_strName + " " + p_strCurOperatorID + " " + strEncErrorPwd);//开辟新进程
                    return;
                }
                else
                {
                    if (OpenRemote(p_strBudgetID))
                    {
                        // m_bIsOpenRemoteBudget is set only when the server estimate opens in this
                        // window.
                        m_bIsOpenRemoteBudget = true;
                        pnlLayoutCaption.Visible = tbiChkShowTitle.Checked;
                        xtctlMain.Visible = true;
                        return;
                    }
                }
            }
            DrabeNix.Messenger.MsgBox.ShowError("打开失败");
        }

        /// <summary>
        /// 新建本地模版
        /// </summary>
        /// <returns></returns>
        private bool NewBudgetLocal()
        {
            // The flag is set before NewBudget so a later DoSave takes the local-file route.
            GlobalVariables.CurBudGetIsLocal = true;
            return NewBudget();
        }

        /// <summary>
        /// 新建远程服务器模版
        /// </summary>
        /// <returns></returns>
        private bool NewBudgetRemote()
        {
            // Clearing the flag sends a later DoSave to the server route.
            GlobalVariables.CurBudGetIsLocal = false;
            return NewBudget();
        }

        private bool NewBudget()
        {
            // If m_budgetOP cannot create the estimate, Budget is cleared and false is returned.
            if (!m_budgetOP.NewBudget())
            {
                m_budgetOP.Budget = null;
                return false;
            }

            // The FeeManager is created on first use.
            if (m_budgetOP.FeeManager == null)
            {
                m_budgetOP.FeeManager = new FeeManager();
            }

            XFrmBudgetInfo frmInfo = new XFrmBudgetInfo();
            // The Apply button is enabled as soon as the dialog loads.
            frmInfo.IsEnableApplyButtonOnLoad = true;
            EntityBudget cBudget = m_budgetOP.Budget;
            if (frmInfo.ShowBudgetInfo(ref cBudget) == DialogResult.OK)
            {
                pnlLayoutCaption.Visible = tbiChkShowTitle.Checked;
                xtctlMain.Visible = true;

                //生产商
                m_budgetOP.SetBudgetFeeRate(false);

                //初始化变量
                m_budgetOP.FeeManager.InitVariable(m_budgetOP.Budget);
                // Variables are initialized from the estimate and the queue is built, then the
                // calculation starts from the first entry of FeesForAll.
                m_budgetOP.FeeManager.GentCalcQueue();
                m_budgetOP.FeeManager.CalculateFee(m_budgetOP.Budget.FeesForAll[0] as EntityVariable);
                if (GlobalVariables.GlobalOperator != null)
                {
                    // The owner is set only when an operator is logged in.
                    m_budgetOP.Budget.OwnerId = GlobalVariables.GlobalOperator.O_ID;
                }

                // On table 1 the total fees are built and shown directly; on any other tab only
                // table 1 is selected.
                if (xtctlMain.SelectedTabPage == xtbpgTable1)
                {
                    m_budgetOP.BuildTotalFee();
                    xutlTable1.BudgetOP = m_budgetOP;
                    xutlTable1.UpdateView();
                }
                else
                {
                    xtctlMain.SelectedTabPage = xtbpgTable1;
                }
            
                ChangeTableTitle(xtctlMain.SelectedTabPageIndex);

                ControlButton(true);

                // m_bIsSaveLastBudget becomes true only when the dialog is confirmed.
                m_bIsSaveLastBudget = true;
                DoSaveLastBudget();
                _ChangeFlag = true;

            }
            else
            {
                // Cancelling discards the new estimate and disables the buttons, yet the method
                // still returns true, so callers show no error.
                m_budgetOP.Budget = null;
                ControlButton(false);
                m_bIsSaveLastBudget = false;
            }
            frmInfo.Dispose();
            frmInfo = null;
            return true;
        }
        
        //由现有概预算文件新建
        private bool NewBudget(string p_strFilePathName)
        {
            // OpenFile loads the source file and also sets the title, the backup copy and the
            // recent-files entry.
            if (!OpenFile(p_strFilePathName))
            {
                return false;
            }

            // With IO cleared, the next DoSave asks for a file name and leaves the source file
            // unchanged; the title drops the file name.
            m_budgetOP.IO = null;

            Text = GlobalConstant.GlobalAppName;

            // The info dialog opens at once so the copy's settings can be edited.
            DoShowInfo();
            GlobalVariables.CurBudGetIsLocal = true;
            _ChangeFlag = true;

            return true;
        }

        /// <summary>
        /// 关闭
        /// </summary>
        private void DoClose()
        {
            // Yes saves and stops the close if the result is not Success, including a cancelled
            // file dialog; No discards the changes; Cancel keeps everything.
            if (ChangeFlag)
            {
                DialogResult ret = DrabeNix.Messenger.MsgBox.ShowQuestionCancel("是否保存所做修改?");
                if (ret == DialogResult.Yes)
                {
                    if (DoSave() != SaveResult.Success)
                    {
                        return;
                    }
                }
                else if (ret == DialogResult.Cancel)
                {
                    return;
                }
            }


            // The IO, the estimate and the undo history are cleared, and the table area is hidden.
            m_budgetOP.IO = null;
            m_budgetOP.Budget = null;

            m_budgetOP.ClearUndoList();

            pnlLayoutCaption.Visible = false;
            xtctlMain.Visible = false;
            Text = GlobalConstant.GlobalAppName;

            ControlButton(false);
            DoChangeFlag();
        }

        //打开文件
        private bool OpenFile(string p_strFilePathName)
        {
            TBBudgetIO budgetIO = new TBBudgetIO();
            // A file that cannot be opened leaves m_budgetOP unchanged and returns false.
            if (!budgetIO.Open(p_strFilePathName))
            {
                return false;
            }
            m_budgetOP.IO = budgetIO;

            string strMessage = "";
            // On a read failure the file is closed and both IO and Budget are cleared.
            if (!m_budgetOP.ReadBudget(ref strMessage))
            {
                budgetIO.Close();
                m_budgetOP.IO = null;
                m_budgetOP.Budget = null;
                return false;
            }
            // The file is closed after reading, and DoSave reopens it when saving.
            budgetIO.Close();

            if (!Directory.Exists(GlobalVariables.SystemTBBakPath))
            {
                Directory.CreateDirectory(GlobalVariables.SystemTBBakPath);
            }

            // The file name after the last separator is used for a copy in the backup folder,
            // overwriting any earlier copy. A path ending in \Plan.TB is copied to SystemTBBakPath
            // + Plan.TB + GlobalBackTBExtend.
            string strTBFileName = Path.GetFileName(p_strFilePathName);
            string strDesFileName = GlobalVariables.SystemTBBakPath + strTBFileName;
           
            DrabeNix.Functions.FileFun.CopyFile(p_strFilePathName, strDesFileName + GlobalConstant.GlobalBackTBExtend, true);
                       

            Text = GlobalConstant.GlobalAppName + "-" + Path.GetFileName(p_strFilePathName);
			AddToMostRecentFiles(p_strFilePathName,arMRUList);

            //更新界面
            if (xtctlMain.SelectedTabPage == xtbpgTable1)
            {
                // When table 1 is already selected, the page-change handler is called directly;
                // otherwise table 1 is selected.
                xtabMain_SelectedPageChanged(null, null);
            }
            else
            {
                xtctlMain.SelectedTabPage = xtbpgTable1;
            }
            GlobalVariables.CurBudGetIsLocal = true;
            ControlButton(true);
            return true;
        }

        private bool NewBudgetRemote(string p_strBudgetID)
        {

            // The server estimate is loaded first, and a failed read returns false before any ID
            // change.
            if (!OpenRemote(p_strBudgetID))
            {
                return false;
            }
            BudgetOP.UpdataBudgetState(m_budgetOP.Budget);
            
            // A new GUID is assigned and written to the server, so the copy and the source stay
            // separate records.
            m_budgetOP.Budget.BudgetId = DrabeNix.Functions.StringFun.NewGUID();
            BudgetOP.UpdateBudgetID(m_budgetOP.Budget);

            // Clearing IO makes DoSave build a fresh DBBudgetIO.
            m_budgetOP.IO = null;
            Text = GlobalConstant.GlobalAppName;

            DoShowInfo();
            GlobalVariables.CurBudGetIsLocal = false;           

            return true;
        }

        private bool OpenRemote(string p_strBudgetID)
        {
            DBBudgetIO budgetIO = new DBBudgetIO();
            // The estimate is read by ID over the remote connection.
            budgetIO.Connection = GlobalVariables.GlobalRemoteCon;
            budgetIO.BudgetID = p_strBudgetID;

            m_budgetOP.IO = budgetIO;

            string strMessage = "";
            if (!m_budgetOP.ReadBudget(ref strMessage))
            {
                return false;
            }
            Text = GlobalConstant.GlobalAppName + "-" + m_budgetOP.Budget.BudgetName;

            //更新界面
            xutlTable1.BudgetOP = m_budgetOP;
            // Only table 1 is bound and refreshed here.
            xutlTable1.UpdateView();

            GlobalVariables.CurBudGetIsLocal = false;
            ControlButton(true);

            return true;
        }
        #region 工具条按钮事件响应
        //保存
        private void tbiBtnSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Marks the request as coming from the save button, so a file dialog shows the save
            // title.
            m_bIsSaveButton = true;
            DoSave();
        }

        //复制
        private void tbiBtnCopy_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Copy, cut and paste act only on tables 3A, 4A and 4B; on other tabs these buttons do
            // nothing.
            if (xtctlMain.SelectedTabPage == xtbpgTable3A)
            {
                xutlTable3A.DoCopy();
            }
            else if (xtctlMain.SelectedTabPage == xtbpgTable4A)
            {
                xutlTable4A.DoCopy();
            }
            else if (xtctlMain.SelectedTabPage == xtbpgTable4B)
            {
                xutlTable4B.DoCopy();
            }
        }

        //剪切
        private void tbiBtnCopyCut_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (xtctlMain.SelectedTabPage == xtbpgTable3A)
            {
                xutlTable3A.DoCut();
            }
            else if (xtctlMain.SelectedTabPage == xtbpgTable4A)
            {
                xutlTable4A.DoCut();
            }
            else if (xtctlMain.SelectedTabPage == xtbpgTable4B)
            {
                xutlTable4B.DoCut();
            }
        }
        //粘贴
        private void tbiBtnPaste_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (xtctlMain.SelectedTabPage == xtbpgTable3A)
            {
                xutlTable3A.DoPaste();
            }
            else if (xtctlMain.SelectedTabPage == xtbpgTable4A)
            {
                xutlTable4A.DoPaste();
            }
            else if (xtctlMain.SelectedTabPage == xtbpgTable4B)
            {
                xutlTable4B.DoPaste();
            }
        }

        //打印预览
        private void tbiBtnPreview_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DoPreview();
        }

        //概预算计开参数设置
        private void tbiBtnRateSetting_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            BudgetFeeRateSetup();
        }        
        #endregion

        //预览
        public void DoPreview()
        {
            DevExpress.XtraReports.UI.XtraReport report = null;
            // OrganizeReport fills the report through ref, and a null report means nothing is
            // shown.
            OrganizeReport(m_budgetOP.Budget, ref report);
            if (report != null)
            {
                report.PrintingSystem.PreviewFormEx.Update();
                // The preview jumps to the first page before it opens as a modal dialog.
                report.PrintingSystem.ExecCommand(DevExpress.XtraPrinting.PrintingSystemCommand.ShowFirstPage);
                report.PrintingSystem.PreviewFormEx.ShowDialog();
            }
        }

        //打印
        public void DoPrint()
        {
            DevExpress.XtraReports.UI.XtraReport report = null;

            OrganizeReport(m_budgetOP.Budget, ref report);
            if (report != null)
            {
               // The print dialog is shown only when OrganizeReport produced a report.
               report.PrintDialog(); 
            }
        }
	}
}
