/*
 * Edits the budget "00" fee hierarchy in a tree bound to a list of EntityFee records, and saves it
 * back through BudgetOP. ShowWindow creates the BudgetOP and the formula editor, loads the fees
 * with RefreshData, fills the two lookup tables and then shows the form modally. Adding, editing
 * or picking a formula marks records NEW or UPDATE and clears m_bSave. Deleting an existing fee
 * moves it into m_arrDelFeeList, which SaveData appends to the fee list only while WriteBudget
 * runs. Refresh and closing both offer to save while m_bSave is false, and the tree layout is
 * restored on Shown and written to XML on FormClosed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList.Nodes;
using ElnoTro.TBBase;
using ElnoTro.TBCommonControl;
using ElnoTro.TBCommonIO;
using ElnoTro.TBDBOP;

namespace ElnoTro.TBDictManager
{
    public partial class XFrmCharge : ImeXtraForm
    {
        /// <summary>
        /// The list the tree is bound to, taken from Budget.FeesForAll on each successful
        /// RefreshData; new fees are added straight into it.
        /// </summary>
        private ArrayList m_arrFeeList;
        /// <summary>
        /// Deleted fees that already existed (state not NEW), kept with state DELETE so SaveData
        /// can pass them to WriteBudget.
        /// </summary>
        private ArrayList m_arrDelFeeList;
        /// <summary>
        /// Created once per ShowWindow; its FeeManager holds the calculation queue and variable
        /// list used by AddFee, DeleteFee and the formula editor.
        /// </summary>
        private BudgetOP m_budgetOP;
        /// <summary>
        /// One formula editor reused for every formula button click and disposed in FormClosed.
        /// </summary>
        private XFrmFormulaEdit m_frmFormula;
        /// <summary>
        /// True means nothing is pending. RefreshData and a successful SaveData set it; any add,
        /// delete or edit clears it, which makes SaveData do real work and makes refresh and close
        /// ask about saving.
        /// </summary>
        private bool m_bSave = true;
        public XFrmCharge()
        {
            InitializeComponent(); 
        }

        /// <summary>
        /// Returns false without showing anything if loading fails; otherwise returns true only
        /// when the dialog ends with OK, which the close button sets. m_budgetOP must exist before
        /// RefreshData, because RefreshData attaches its IO.
        /// </summary>
        public bool ShowWindow()
        {
            m_budgetOP = new BudgetOP();
            m_frmFormula = new XFrmFormulaEdit();
            m_budgetOP.FeeManager.SetDeepOn = false;
            if (!RefreshData())
            {
                return false;
            }
            m_arrDelFeeList = new ArrayList();
            InitForm();
            return this.ShowDialog() == DialogResult.OK;
        }


        /// <summary>
        /// The file path is GlobalVariables.SystemLayoutPath plus the form Name plus a fixed
        /// suffix; any exception is swallowed so closing is never blocked.
        /// </summary>
        private void SaveLayout()
        {
            try
            {
                treeListCharge.SaveLayoutToXml(GlobalVariables.SystemLayoutPath + this.Name + "_treeListCharge.xml");
            }
            catch { }
        }

        /// <summary>
        /// Reads the same path that SaveLayout writes; a missing or unreadable file throws, is
        /// swallowed, and leaves the designer layout as it is.
        /// </summary>
        private void LoadLayout()
        {
            try
            {
                treeListCharge.RestoreLayoutFromXml(GlobalVariables.SystemLayoutPath + this.Name + "_treeListCharge.xml");
            }
            catch { }
        }

        private void InitForm()
        {
            tlColValue.Visible = false;

            InitRoundTypeTable();
            InitDecimalTable();
                    
        }

        /// <summary>
        /// Lookup for the RoundType column. ID 0 rounds toward the smaller value, 1 rounds half up
        /// and 2 rounds toward the larger value; AddFee gives new fees 1.
        /// </summary>
        private void InitRoundTypeTable()
        {
            DataTable dataTable = new DataTable();
            DataColumn dataColumn = new DataColumn("ID");
            dataColumn.DataType = Type.GetType("System.Int32");
            dataTable.Columns.Add(dataColumn);
            dataColumn = new DataColumn("Name");
            dataColumn.DataType = Type.GetType("System.String");
            dataTable.Columns.Add(dataColumn);

            DataRow dr = dataTable.NewRow();
            dr[0] = 0;
            dr[1] = "向较小方向进位";
            dataTable.Rows.Add(dr);

            dr = dataTable.NewRow();
            dr[0] = 1;
            dr[1] = "四舍五入";
            dataTable.Rows.Add(dr);

            dr = dataTable.NewRow();
            dr[0] = 2;
            dr[1] = "向较大方向进位";
            dataTable.Rows.Add(dr);

            repLupRoundType.DataSource = dataTable;
        }

        /// <summary>
        /// Lookup for DotPos, where the ID counts decimal places in yuan. 2 is 分 (hundredths), 0 is
        /// whole yuan, and the negative IDs go down to -4 (万, ten thousands); AddFee gives new fees
        /// 2.
        /// </summary>
        private void InitDecimalTable()
        {
            DataTable dataTable = new DataTable();
            DataColumn dataColumn = new DataColumn("ID");
            dataColumn.DataType = Type.GetType("System.Int32");
            dataTable.Columns.Add(dataColumn);
            dataColumn = new DataColumn("Name");
            dataColumn.DataType = Type.GetType("System.String");
            dataTable.Columns.Add(dataColumn);

            DataRow dr = dataTable.NewRow();
            dr[0] = -4;
            dr[1] = "万";
            dataTable.Rows.Add(dr);

            dr = dataTable.NewRow();
            dr[0] = -3;
            dr[1] = "千";
            dataTable.Rows.Add(dr);

            dr = dataTable.NewRow();
            dr[0] = -2;
            dr[1] = "百";
            dataTable.Rows.Add(dr);

            dr = dataTable.NewRow();
            dr[0] = -1;
            dr[1] = "十";
            dataTable.Rows.Add(dr);

            dr = dataTable.NewRow();
            dr[0] = 0;
            dr[1] = "元";
            dataTable.Rows.Add(dr);

            dr = dataTable.NewRow();
            dr[0] = 1;
            dr[1] = "角";
            dataTable.Rows.Add(dr);

            dr = dataTable.NewRow();
            dr[0] = 2;
            dr[1] = "分";
            dataTable.Rows.Add(dr);

            dr = dataTable.NewRow();
            dr[0] = 3;
            dr[1] = "厘";
            dataTable.Rows.Add(dr);

            repLupDecimal.DataSource = dataTable;
        }

        /// <summary>
        /// Reads budget "00" over the global connection. On failure it shows an error and returns
        /// false, leaving the current tree and m_bSave as they were. It does not clear
        /// m_arrDelFeeList, so callers must reset that list themselves.
        /// </summary>
        private bool RefreshData()
        {
            DBBudgetIO dbFee = new DBBudgetIO();
            dbFee.BudgetID = "00";
            dbFee.Connection = GlobalVariables.GlobalCon;
            m_budgetOP.IO = dbFee;
            string strMsg = "";
            if (!m_budgetOP.ReadBudget(ref strMsg))
            {
                MessageBox.Show(this, "得费用信息时发生错误!", GlobalConstant.GlobalMsgError, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }

            m_arrFeeList = m_budgetOP.Budget.FeesForAll;
            m_bSave = true;

            // Clearing the nodes and detaching the old source before binding the newly read list
            // keeps nodes from the previous load out of the tree.
            treeListCharge.Nodes.Clear();
            treeListCharge.DataSource = null;
            treeListCharge.DataSource = m_arrFeeList;
            treeListCharge.ExpandAll();
            return true;
        }

        /// <summary>
        /// Adds a fee as the last child of the focused node, or with layer "01" when nothing is
        /// focused. A child's FeeLayer is its parent's layer plus two digits, one higher than the
        /// last existing child. For example, parent "0102" whose last child is "010203" gets
        /// "010204".
        /// </summary>
        private void AddFee()
        {
            TreeListNode tlNode = treeListCharge.FocusedNode;
            EntityFee eFee = null;
            if (tlNode != null)
            {
                eFee = treeListCharge.GetDataRecordByNode(tlNode) as EntityFee;
                // System fees cannot have children, so nothing is created under them.
                if (eFee.FeeForall.IsInternalUse)
                {
                    MessageBox.Show(this, "系统费用不能添加子费用!", GlobalConstant.GlobalMsgInfo, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
            }


            EntityFee fee = new EntityFee();
            fee.FeeForall.BudgetID = m_budgetOP.Budget.BudgetId;
            int feeID = -1;
            PublicFunOP.GetID(ENUM_TABLE_ID.CT_FEE, ref feeID);
            // A negative ID means no ID could be obtained, so the add stops quietly before
            // anything is changed.
            if (feeID < 0)
            {
                return;
            }
            fee.FeeForall.FeeId = feeID;
            fee.CanDelete = true;
            fee.RoundType = 1;
            fee.DotPos = 2;
            fee.FeeForall.IsDisplay = true;
            fee.State = ENUM_ENTITY_STATE.NEW;
            if (tlNode == null)
            {
                fee.FeeLayer = "01";
            }
            else
            {
                if (tlNode.HasChildren)
                {
                    TreeListNode tlChildNode = tlNode.Nodes.LastNode;
                    EntityFee feeHasChild = treeListCharge.GetDataRecordByNode(tlChildNode) as EntityFee;

                    // Takes the last two characters of the last child's layer. For example,
                    // "010209" gives 9, which becomes 10 and is appended without a leading zero,
                    // giving "010210".
                    int tmpLayer = Convert.ToInt32(feeHasChild.FeeLayer.Substring(feeHasChild.FeeLayer.Length - 2));
                    tmpLayer++;
                    if (tmpLayer > 9)
                    {
                        fee.FeeLayer = eFee.FeeLayer + tmpLayer.ToString();
                    }
                    else
                    {
                        fee.FeeLayer = eFee.FeeLayer + "0" + tmpLayer.ToString();
                    }
                }
                else
                {
                    fee.FeeLayer = eFee.FeeLayer + "01";
                }
            }
            // The fee goes into the bound list, the calculation queue and the variable list, so
            // other formulas can refer to it at once.
            m_arrFeeList.Add(fee);
            m_budgetOP.FeeManager.InsertCalcQueue(fee);
            m_budgetOP.FeeManager.VarList.Add(fee);
            // A fee that gains a child loses its formula and is marked for update. This matches
            // the formula button, which refuses nodes that have children.
            if (eFee != null)
            {
                eFee.Formula = "";
                eFee.State = ENUM_ENTITY_STATE.UPDATE;
            }
            treeListCharge.RefreshDataSource();
            // The new row is the last child of the node focused before the add; focusing it and
            // opening the editor lets the user type its name right away.
            treeListCharge.SetFocusedNode(treeListCharge.FocusedNode.Nodes.LastNode);
            treeListCharge.ShowEditor();
            m_bSave = false;
        }

        /// <summary>
        /// Deletes only a focused leaf that can be deleted, is not a system fee and is not used by
        /// any formula. Fees that were never saved (NEW) simply leave the tree; existing ones are
        /// marked DELETE and queued for SaveData.
        /// </summary>
        private void DeleteFee()
        {
            DevExpress.XtraTreeList.Nodes.TreeListNode focusedNode = treeListCharge.FocusedNode;
            if (focusedNode == null)
            {
                return;
            }
            if (focusedNode.HasChildren)
            {
                MessageBox.Show(this, "此项不允许删除！", GlobalConstant.GlobalMsgInfo, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            EntityFee fee = treeListCharge.GetDataRecordByNode(focusedNode) as EntityFee;
            if (!fee.CanDelete)
            {
                MessageBox.Show(this, "此项不允许删除！", GlobalConstant.GlobalMsgInfo, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            if (fee.FeeForall.IsInternalUse)
            {
                MessageBox.Show(this, "此项是系统费用，不允许删除！", GlobalConstant.GlobalMsgInfo, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // Usage test: the fee is marked DELETE for a moment and the calculation queue is
            // rebuilt, and GentCalcQueue returning false means another fee still depends on it.
            // The state must be put back and the queue rebuilt again before any return, or the
            // queue would keep the fee out.
            ENUM_ENTITY_STATE feeSTate = fee.State;
            fee.State = ENUM_ENTITY_STATE.DELETE;
            m_budgetOP.FeeManager.InitVariable(m_budgetOP.Budget);
            bool bUseFeeLayer = m_budgetOP.FeeManager.GentCalcQueue();
            fee.State = feeSTate;
            m_budgetOP.FeeManager.InitVariable(m_budgetOP.Budget);
            m_budgetOP.FeeManager.GentCalcQueue();

            if (!bUseFeeLayer)
            {
                MessageBox.Show(this, "费用正在使用，不能删除！", GlobalConstant.GlobalMsgError, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            if (focusedNode.HasChildren)
            {
                if (!CheckDelFee(focusedNode.Nodes))
                {
                    MessageBox.Show(this, "此项费用下有不允许删除的费用！", GlobalConstant.GlobalMsgInfo, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
            }
            // The question defaults to No (Button2), so pressing Enter does not delete.
            if (MessageBox.Show(this, "您确定要删除所选费用吗？", GlobalConstant.GlobalMsgInfo, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No)
            {
                return;
            }

            if (fee.State != ENUM_ENTITY_STATE.NEW)
            {
                fee.State = ENUM_ENTITY_STATE.DELETE;
                m_arrDelFeeList.Add(fee);
            }
            treeListCharge.DeleteNode(focusedNode);
            m_bSave = false;
        }

        /// <summary>
        /// Walks a subtree depth-first, children before parents, and queues every fee that is not
        /// NEW as a DELETE. It always returns true.
        /// </summary>
        private bool DeleteChildrenFee(DevExpress.XtraTreeList.Nodes.TreeListNodes p_treeNodes)
        {
            foreach (TreeListNode tlNode in p_treeNodes)
            {
                if (tlNode.HasChildren)
                {
                    DeleteChildrenFee(tlNode.Nodes);
                }

                EntityFee fee = treeListCharge.GetDataRecordByNode(tlNode) as EntityFee;

                if (fee.State != ENUM_ENTITY_STATE.NEW)
                {
                    fee.State = ENUM_ENTITY_STATE.DELETE;
                    m_arrDelFeeList.Add(fee);
                }
            }
            m_bSave = false;
            return true;
        }

        /// <summary>
        /// Pre-order check that returns false at the first fee in the subtree whose CanDelete is
        /// false.
        /// </summary>
        private bool CheckDelFee(DevExpress.XtraTreeList.Nodes.TreeListNodes p_treeNodes)
        {
            foreach (TreeListNode tlNode in p_treeNodes)
            {
                EntityFee fee = treeListCharge.GetDataRecordByNode(tlNode) as EntityFee;
                if (!fee.CanDelete)
                {
                    return false;
                }
                if (tlNode.HasChildren)
                {
                    if (!CheckDelFee(tlNode.Nodes))
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Checks only fees whose state is not NONE: each needs a non-blank name that no other
        /// FeeId in m_arrFeeList uses. It stops at the first problem, focusing that row and opening
        /// its editor, and recurses into children after checking the parent.
        /// </summary>
        private bool CheckSaveFee(DevExpress.XtraTreeList.Nodes.TreeListNodes p_treeNodes)
        {
            foreach (TreeListNode tlNode in p_treeNodes)
            {
                EntityFee fee = treeListCharge.GetDataRecordByNode(tlNode) as EntityFee;

                if (fee.State != ENUM_ENTITY_STATE.NONE)
                {
                    if (fee.FeeName == null || fee.FeeName.Trim() == "")
                    {
                        MessageBox.Show(this, "费用名称不能为空！", GlobalConstant.GlobalMsgInfo, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        treeListCharge.SetFocusedNode(tlNode);
                        treeListCharge.ShowEditor();
                        return false;
                    }
                    foreach (EntityFee var in m_arrFeeList)
                    {
                        if (var.FeeForall.FeeId != fee.FeeForall.FeeId
                            && var.FeeName != null
                            && var.FeeName.CompareTo(fee.FeeName) == 0)
                        {
                            MessageBox.Show(this, "费用名称不能重复！", GlobalConstant.GlobalMsgInfo, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            treeListCharge.SetFocusedNode(tlNode);
                            treeListCharge.ShowEditor();
                            return false;
                        }
                    }
                }

                if (tlNode.HasChildren)
                {
                    if (!CheckSaveFee(tlNode.Nodes))
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Returns true at once when nothing is pending. Otherwise it validates names and then
        /// writes. The deleted fees are added to the fee list only for the WriteBudget call and
        /// removed again whether it succeeds or fails. On failure m_arrDelFeeList is kept, so a
        /// later save sends the same deletions again.
        /// </summary>
        private bool SaveData()
        {
            if (m_bSave)
            {
                return true;
            }

            this.Cursor = Cursors.WaitCursor;
            try
            {
                if (!CheckSaveFee(treeListCharge.Nodes))
                {
                    return false;
                }
                m_arrFeeList.AddRange(m_arrDelFeeList);
                if (!m_budgetOP.WriteBudget())
                {
                    for (int i = 0; i < m_arrDelFeeList.Count; i++)
                    {
                        m_arrFeeList.Remove(m_arrDelFeeList[i]);
                    }
                    this.Cursor = Cursors.Default;
                    MessageBox.Show(this, "保存过程发生错误，请检查后重试！", GlobalConstant.GlobalMsgError, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }

            m_bSave = true;
            for (int i = 0; i < m_arrDelFeeList.Count; i++)
            {
                m_arrFeeList.Remove(m_arrDelFeeList[i]);
            }
            m_arrDelFeeList.Clear();
            return true;
        }

        private void tbiAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            AddFee();
        }

        private void tbiDel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DeleteFee();
        }

        /// <summary>
        /// Only an unchanged fee (NONE) turns into UPDATE; a NEW fee stays NEW so it is still saved
        /// as an insert.
        /// </summary>
        private void treeListCharge_CellValueChanged(object sender, DevExpress.XtraTreeList.CellValueChangedEventArgs e)
        {
            EntityFee fee = treeListCharge.GetDataRecordByNode(e.Node) as EntityFee;
            if (fee.State == ENUM_ENTITY_STATE.NONE)
            {
                fee.State = ENUM_ENTITY_STATE.UPDATE;
                m_bSave = false;
            }
        }

        /// <summary>
        /// While changes are pending, answering Yes and then failing to save cancels the refresh,
        /// and answering No throws the changes away. The deletion list is cleared only when the
        /// reload succeeds.
        /// </summary>
        private void tbiRefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!m_bSave
                && MessageBox.Show(this, "当前数据已经更改，您需要保存当前数据吗？", GlobalConstant.GlobalMsgInfo, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes
                && !SaveData())
            {
                return;
            }
            this.Cursor = Cursors.WaitCursor;
            if (RefreshData())
            {
                m_arrDelFeeList.Clear();
            }
            this.Cursor = Cursors.Default;
        }

        private void tbiSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Commits the cell being edited first, so that edit fires CellValueChanged and is
            // counted before SaveData checks m_bSave.
            treeListCharge.CloseEditor();
            SaveData();
        }

        private void tbiClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Setting DialogResult closes the modal form, which goes through FormClosing and makes
            // ShowWindow return true.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Closing is cancelled only when the user asks to save and the save fails; answering No
        /// closes without saving.
        /// </summary>
        private void XFrmCharge_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!m_bSave
                && MessageBox.Show(this, "当前数据已经更改，您需要保存当前数据吗？", GlobalConstant.GlobalMsgInfo, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes
                && !SaveData())
            {
                e.Cancel = true;
            }
        }
        /// <summary>
        /// Opens the formula editor only for a named leaf fee that is not a system fee, passing the
        /// FeeManager and the fee's name. On OK it stores the expression, marks an unchanged fee
        /// for update and calls LayoutChanged so the tree redraws the new formula.
        /// </summary>
        private void repBtnFormula_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (treeListCharge.FocusedNode.HasChildren)
            {
                return;
            }
            EntityFee fee = treeListCharge.GetDataRecordByNode(treeListCharge.FocusedNode) as EntityFee;
            if (fee == null)
            {
                return;
            }
            if (fee.FeeForall.IsInternalUse)
            {
                return;
            }

            if (fee.FeeName == null || fee.FeeName.Trim() == "")
            {
                MessageBox.Show(this, "请设置费用名称", GlobalConstant.GlobalMsgInfo, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }


            if (m_frmFormula.ShowWindow(m_budgetOP.FeeManager, fee.FeeName, false))
            {

                fee.Formula = m_frmFormula.Expression;
                if (fee.State == ENUM_ENTITY_STATE.NONE)
                {
                    fee.State = ENUM_ENTITY_STATE.UPDATE;
                    m_bSave = false;
                }

                treeListCharge.LayoutChanged();
            }
        }

        /// <summary>
        /// Disposes the reused formula editor and then saves the tree layout for the next time the
        /// form opens.
        /// </summary>
        private void XFrmCharge_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (m_frmFormula != null)
            {
                m_frmFormula.Dispose();
                m_frmFormula = null;
            }

            this.SaveLayout();
        }

        /// <summary>
        /// Runs after InitForm, so a restored layout is applied on top of the column setup done
        /// there.
        /// </summary>
        private void XFrmCharge_Shown(object sender, EventArgs e)
        {
            this.LoadLayout();
        }


    }
}
