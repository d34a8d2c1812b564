/*
 * Shows one fee table of a budget in a grid: the project fee list (Table2) or one of two other-fee
 * lists (Table5A, Table5B). It keeps the budget's fee entities and formulas consistent as rows are
 * added, renamed, edited or removed. Assigning BudgetOP binds the list that matches the current
 * table type, and TableType sets up the columns and the totals strip. Edits flow from grid events
 * and popup-menu items into AddRow, AddSubRow, DeleteRow and the formula editor; each pushes an
 * undo snapshot before it changes the entities and the fee manager's calculation state. Sum then
 * writes the totals of the direct children into the text boxes and into the cached parent fee,
 * m_ForeignFee, which GetParentLayer looks up by name the first time it is needed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ElnoTro.TBBase;
using ElnoTro.TBCommonIO;
using ElnoTro.TBCommonControl;
using DevExpress.XtraEditors;

namespace ElnoTro.TBTables
{
    public partial class XUtlTable2 : XtraUserControl
    {
        #region 成员

        /// <summary>
        /// Budget and fee manager that the grid edits; it is null until the BudgetOP property is
        /// assigned.
        /// </summary>
        BudgetOP m_budgetOP = null;

        // 费用类型 0表二，1表5甲，2表5乙
        ENUM_TABLE_TYPE m_eumTableType;

        /// <summary>
        /// Cached parent fee of the Table5 rows, the fee whose FeeLayer is the ParentLayer of
        /// top-level rows. It is cleared whenever BudgetOP is assigned and found again by
        /// GetParentLayer on first use.
        /// </summary>
        EntityFee m_ForeignFee = null;

        /// <summary>
        /// Set to true after each successful edit. Nothing in this class resets it, so the owner
        /// reads and clears it through ChangeFlag.
        /// </summary>
        bool _ChangeFlag = false;

        /// <summary>
        /// One formula editor window, created once in the constructor and reused for every fee.
        /// </summary>
        private XFrmFormulaEdit m_frmFormulaEdit;

        /// <summary>
        /// Guard for devgvTable2_CellValueChanged: while it is false, the handler returns at once.
        /// </summary>
        bool _ResponseCellValueChanged = true;

        // 保存修改前的费用名称
        string _strOldFeeName = "";

       #endregion

        #region 初始化

        public XUtlTable2()
        {
            InitializeComponent();
            m_frmFormulaEdit = new XFrmFormulaEdit();
        }

        #endregion

        #region 属性

        public bool ChangeFlag
        {
            get { return _ChangeFlag; }
            set { _ChangeFlag = value; }
        }

        /// <summary>
        /// Returns null when no BudgetOP is set, otherwise its Budget. It is read-only; the grid's
        /// binding is changed only through BudgetOP.
        /// </summary>
        [Browsable(false)]
        public EntityBudget DataSource
        {
            get 
            {
                if (m_budgetOP == null)
                    return null;
                return m_budgetOP.Budget; 
            } 
        }

        [Browsable(false)]
        public BudgetOP BudgetOP
        {
            get { return m_budgetOP; }
            set {
                // Clearing the cached parent fee makes GetParentLayer search the new budget, and
                // SetDataBuding rebinds the grid to the list for the current TableType.
                m_budgetOP = value;
                m_ForeignFee = null;
                SetDataBuding();
            }
        }

        /// <summary>
        /// The bound list is chosen only when BudgetOP is assigned, so changing TableType
        /// afterwards reconfigures the columns but keeps the old list. Assigning the same value
        /// does nothing.
        /// </summary>
        [Description("指定是表二/表五甲/表五乙"), DefaultValue(0)]
        public ENUM_TABLE_TYPE TableType
        {
            get { return m_eumTableType; }
            set 
            { 
                if (m_eumTableType != value)
                {
                    m_eumTableType = value;
                    InitGridView();
                }
            }
        }
        #endregion

        #region 私有方法

        /// <summary>
        /// Searches FeesForAll from the end for a fee whose name matches the fixed parent name of
        /// Table5A or Table5B and caches it, so the last matching fee in the list wins. If no name
        /// matches, m_ForeignFee stays null.
        /// </summary>
        private void GetParentLayer()
        {
            m_ForeignFee = null;
            string strFeeName = "";
            if (m_eumTableType == ENUM_TABLE_TYPE.Table5A)
                strFeeName = "工程建设其他费";
            else if (m_eumTableType == ENUM_TABLE_TYPE.Table5B)
                strFeeName = "引进工程其他费";

            for (int i = m_budgetOP.Budget.FeesForAll.Count - 1; i > -1; i--)
            {
                EntityFee entFee = m_budgetOP.Budget.FeesForAll[i] as EntityFee;
                if (entFee.FeeName.CompareTo(strFeeName) == 0)
                {
                    m_ForeignFee = entFee;
                    return;
                }
            }
        }


        /// <summary>
        /// Refreshes the grid from its bound list and, for the Table5 types, recomputes the totals
        /// strip and the parent fee's values.
        /// </summary>
        public void UpdateView()
        {
            devgvTable2.RefreshData();
            if (m_eumTableType == ENUM_TABLE_TYPE.Table5A || m_eumTableType == ENUM_TABLE_TYPE.Table5B)
            {
                Sum();
            }
        }

        /// <summary>
        /// Commits the active cell editor so that pending input reaches the entity before the
        /// caller reads the data.
        /// </summary>
        public void CloseEditor()
        {
            devgvTable2.CloseEditor();
        }

        /// <summary>
        /// 添加子费用行，表五甲
        /// </summary>
        /// <returns></returns>
        public bool AddSubRow()
        {
            // Sub-rows exist only in Table5A; other types return false without any change.
            if (m_eumTableType != ENUM_TABLE_TYPE.Table5A)
                return false;

            if (m_ForeignFee == null)
                GetParentLayer();

            // The new row becomes a child of the fee variable with this fixed name, not of the
            // focused row. The undo snapshot is taken before NewFee adds to FeesForAll.
            EntityFee entOtherFee = m_budgetOP.FeeManager.GetVarEntity("其他费用") as EntityFee;
            m_budgetOP.PushUndoList();
            EntityFee entNewFee = NewFee(entOtherFee);
            if (entNewFee == null)
                return false;

            // The grid is bound to an ArrayList here. The child goes right after its parent, and
            // when the parent is not the last item the list is re-sorted with AryFeeSort after the
            // insert.
            ArrayList lstFee = devgvTable2.DataSource as ArrayList;
            int index = lstFee.IndexOf(entOtherFee);
            if (index == lstFee.Count - 1)
            {
                lstFee.Add(entNewFee);
            }
            else
            {
                lstFee.Insert(index + 1, entNewFee);
                lstFee.Sort(new AryFeeSort());
            }

            // Once it has a child, the parent loses its own formula and value and is marked
            // modified. After both entities are queued, the parent is recalculated.
            entOtherFee.Formula = "";
            entOtherFee.IsCalculated = false;
            entOtherFee.FeeValue = 0;
            entOtherFee.State = ENUM_ENTITY_STATE.MODIFY;

            // NewFee put the entity only in FeesForAll; here it is also registered in the fee
            // manager's FeeList and VarList.
            m_budgetOP.FeeManager.FeeList.Add(entNewFee);
            m_budgetOP.FeeManager.VarList.Add(entNewFee);

            m_budgetOP.FeeManager.InsertCalcQueue(entNewFee);
            m_budgetOP.FeeManager.InsertCalcQueue(entOtherFee);
            m_budgetOP.FeeManager.CalculateFee(entOtherFee);

            // Rebinding through null makes the grid rebuild its rows from the changed list before
            // the new row is selected.
            devgcTable2.DataSource = null;
            devgcTable2.DataSource = lstFee;

            devgvTable2.SelectRowAndFocusedByDataSourceData(entNewFee);

            _ChangeFlag = true;
            return true;
        }

        /// <summary>
        /// 添加行----表五
        /// </summary>
        /// <returns></returns>
        public bool AddRow()
        {
            // Adds a top-level row under m_ForeignFee to OtherFees (Table5A) or ForeignOtherFees
            // (Table5B); Table2 returns false.
            if (m_eumTableType == ENUM_TABLE_TYPE.Table2)
                return false;

            if (m_ForeignFee == null)
                GetParentLayer();

            m_budgetOP.PushUndoList();
            EntityFee entNewFee = NewFee(m_ForeignFee);
              
            if (entNewFee == null)
                return false;

            if (m_eumTableType == ENUM_TABLE_TYPE.Table5A)
            {
                m_budgetOP.Budget.OtherFees.Add(entNewFee);
                // A count of 1 means the list was empty before this add, so the grid is rebound;
                // otherwise LayoutChanged is enough to show the appended row.
                if (m_budgetOP.Budget.OtherFees.Count == 1)
                {
                    devgcTable2.DataSource = null;
                    devgcTable2.DataSource = m_budgetOP.Budget.OtherFees;
                }
                else
                    devgvTable2.LayoutChanged();
            }
            else if (m_eumTableType == ENUM_TABLE_TYPE.Table5B)
            {
                m_budgetOP.Budget.ForeignOtherFees.Add(entNewFee);
                if (m_budgetOP.Budget.ForeignOtherFees.Count == 1)
                {
                    devgcTable2.DataSource = null;
                    devgcTable2.DataSource = m_budgetOP.Budget.ForeignOtherFees;
                }
                else
                    devgvTable2.LayoutChanged();
            }
            else
                return false;

            // The new fee is only queued here; no calculation runs until a later edit.
            m_budgetOP.FeeManager.InsertCalcQueue(entNewFee);

            devgvTable2.SelectRowAndFocusedByDataSourceData(entNewFee);
            // Focus moves to the last row and its editor opens, so the user can type into it at
            // once.
            devgvTable2.FocusedRowHandle = devgvTable2.RowCount - 1;
            devgvTable2.ShowEditor();
            
            _ChangeFlag = true;
            return true;
        }

        /// <summary>
        /// 删除行----表五
        /// </summary>
        /// <returns></returns>
        public bool DeleteRow()
        {
            // Returns true with no change when there is nothing to delete, or when the focused row
            // is not a fee. Returns false after a warning when the fee is marked undeletable or
            // still has children.
            if (m_ForeignFee == null)
                GetParentLayer();

            if (devgvTable2.DataRowCount == 0)
                return true;

            // In Table5A, rows with a handle of 18 or below are never deleted.
            if (m_eumTableType == ENUM_TABLE_TYPE.Table5A &&
                (devgvTable2.FocusedRowHandle <= 18))
                return true;

            EntityFee entFee = devgvTable2.GetRow(devgvTable2.FocusedRowHandle) as EntityFee;
            if (entFee == null)
                return true;
            if (entFee.CanDelete == false)
            {
                MessageBox.Show(this, "费用：" + entFee.FeeName + "不允许删除！", GlobalConstant.GlobalMsgInfo, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            if (HashChildrenFee(entFee))
            {
                MessageBox.Show(this, "费用：" + entFee.FeeName + "存在子费用，不能删除！", GlobalConstant.GlobalMsgInfo, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            m_budgetOP.PushUndoList();
            // A fee that has never been stored (state NEW) is removed from FeesForAll. A stored
            // fee is only marked DELETE and stays in FeesForAll, hidden by the StateValue filter
            // set in SetDataBuding.
            if (entFee.State == ENUM_ENTITY_STATE.NEW)
                m_budgetOP.Budget.FeesForAll.Remove(entFee);
            else
                entFee.State = ENUM_ENTITY_STATE.DELETE;
            devgvTable2.DeleteRow(devgvTable2.FocusedRowHandle);

            // 只删除整个变量名，不删除以它开头的其他变量名的一部分
            string strNameEnd = "(?=[-+*/(),]|$)";
            // In Table5A the design-fee base is looked up by one of two fixed names. If the
            // deleted fee is one of its direct variables, the term made of a plus sign and the
            // fee's FeeName is cut from the base's formula, and the base is recalculated.
            if (m_eumTableType == ENUM_TABLE_TYPE.Table5A)
            {
                EntityFee entDesignFee = m_budgetOP.FeeManager.GetVarEntity("设计费计算基础") as EntityFee;
                if (entDesignFee == null)
                    entDesignFee = m_budgetOP.FeeManager.GetVarEntity("工程费＋其他费用") as EntityFee;
                if (entDesignFee.DirectVars.Contains(entFee))
                {
                    entDesignFee.Formula = Regex.Replace(entDesignFee.Formula, Regex.Escape("+" + entFee.FeeName) + strNameEnd, "");
                    entDesignFee.IsCalculated = false;
                    m_budgetOP.FeeManager.InsertCalcQueue(entDesignFee);
                    m_budgetOP.FeeManager.CalculateFee(entDesignFee);
                }
            }

            // Strips each reference to the deleted fee's VarName from the Expression, FeeDepOn and
            // Formula of every fee. A reference counts only when directly preceded by +, -, * or
            // /, and that operator is removed with it; per strNameEnd, it must be followed by an
            // operator, a parenthesis, a comma or the end. Example: deleting A1 turns X+A1+A12
            // into X+A12, because the second A1 is followed by 2.
            for (int i = 0; i < m_budgetOP.Budget.FeesForAll.Count; i++)
            {
                EntityFee entTemp = m_budgetOP.Budget.FeesForAll[i] as EntityFee;

                entTemp.Expression = Regex.Replace(entTemp.Expression, Regex.Escape("+" + entFee.VarName) + strNameEnd, "");
                entTemp.Expression = Regex.Replace(entTemp.Expression, Regex.Escape("-" + entFee.VarName) + strNameEnd, "");
                entTemp.Expression = Regex.Replace(entTemp.Expression, Regex.Escape("*" + entFee.VarName) + strNameEnd, "");
                entTemp.Expression = Regex.Replace(entTemp.Expression, Regex.Escape("/" + entFee.VarName) + strNameEnd, "");

                entTemp.FeeDepOn = Regex.Replace(entTemp.FeeDepOn, Regex.Escape("+" + entFee.VarName) + strNameEnd, "");
                entTemp.FeeDepOn = Regex.Replace(entTemp.FeeDepOn, Regex.Escape("-" + entFee.VarName) + strNameEnd, "");
                entTemp.FeeDepOn = Regex.Replace(entTemp.FeeDepOn, Regex.Escape("*" + entFee.VarName) + strNameEnd, "");
                entTemp.FeeDepOn = Regex.Replace(entTemp.FeeDepOn, Regex.Escape("/" + entFee.VarName) + strNameEnd, "");

                entTemp.Formula = Regex.Replace(entTemp.Formula, Regex.Escape("+" + entFee.VarName) + strNameEnd, "");
                entTemp.Formula = Regex.Replace(entTemp.Formula, Regex.Escape("-" + entFee.VarName) + strNameEnd, "");
                entTemp.Formula = Regex.Replace(entTemp.Formula, Regex.Escape("*" + entFee.VarName) + strNameEnd, "");
                entTemp.Formula = Regex.Replace(entTemp.Formula, Regex.Escape("/" + entFee.VarName) + strNameEnd, "");
               
            }

            // Variables and the calculation queue are rebuilt from the budget after the formula
            // edits and before anything is recalculated.
            m_budgetOP.FeeManager.InitVariable(m_budgetOP.Budget);
            m_budgetOP.FeeManager.GentCalcQueue();
            // Each layer level adds two digits (see CreateFeeID), so a fee whose ParentLayer is as
            // long as the parent fee's FeeLayer counts as top-level, and the parent fee is
            // recalculated; for example, deleting 0301 under parent 03. For a deeper fee such as
            // 030102, the row with layer 0301 is zeroed and recalculated instead.
            if (entFee.ParentLayer.Length == m_ForeignFee.FeeLayer.Length)
            {
                m_ForeignFee.IsCalculated = false;
                m_budgetOP.FeeManager.CalculateFee(m_ForeignFee);
            }
            else
            {
                for (int i = 0; i < devgvTable2.RowCount; i++)
                {
                    EntityFee entTemp = devgvTable2.GetRow(i) as EntityFee;
                    if (entTemp.FeeLayer.CompareTo(entFee.ParentLayer) == 0)
                    {
                        entTemp.IsCalculated = false;
                        entTemp.FeeValue = 0;
                        m_budgetOP.FeeManager.CalculateFee(entTemp);
                        break;
                    }
                }
            }
            // Totals are recomputed last, after the calculations above have updated FeeValue.
            Sum();
            devgcTable2.RefreshDataSource();
            _ChangeFlag = true;
            return true;
        }

        /// <summary>
        /// Recomputes each row's yuan amount as its foreign amount times the budget's ExchangeRate,
        /// so 100 at a rate of 6.5 gives 650. Each row is marked modified, the totals are
        /// refreshed, and the method returns true.
        /// </summary>
        public bool DoExchangeRateChange()
        {
            for (int i = 0; i < devgvTable2.RowCount; i++)
            {
                EntityFee entFee = devgvTable2.GetRow(i) as EntityFee;
                if (entFee != null)
                {
                    entFee.FeeValue = entFee.FeeValueU * m_budgetOP.Budget.ExchangeRate;
                    entFee.State = ENUM_ENTITY_STATE.MODIFY;
                }
            }
            devgvTable2.RefreshData();
            Sum();
            return true;
        }

        #endregion

        /// <summary>
        /// Creates a fee under p_parentFee with the next FeeId and sibling layer from CreateFeeID,
        /// adds it to FeesForAll and returns it; the caller adds it to the grid's list. Table5B
        /// rows are flagged internal-use, which hides the formula button and blocks the formula
        /// editor for them. State NEW lets DeleteRow remove them outright.
        /// </summary>
        EntityFee NewFee(EntityFee p_parentFee)
        {
            EntityFee entFee = new EntityFee();
            entFee.FeeForall.BudgetID = m_budgetOP.Budget.BudgetId;
            string strFeeLayer = "";
            string strParentLayer = p_parentFee.FeeLayer;
            entFee.FeeForall.FeeId = CreateFeeID(strParentLayer, out strFeeLayer);
            entFee.FeeLayer = strFeeLayer;
            entFee.FeeForall.IsInternalUse = (m_eumTableType == ENUM_TABLE_TYPE.Table5A ? false : true);
            entFee.IsInclude = true;
            entFee.RoundType = 1;
            entFee.DotPos = 2;
            entFee.FeeForall.IsDisplay = true;
            entFee.CanDelete = true;
            entFee.State = ENUM_ENTITY_STATE.NEW;

            m_budgetOP.Budget.FeesForAll.Add(entFee);
            return entFee;
        }

        /// <summary>
        /// Returns one more than the largest FeeId in FeesForAll, counting from 1. Through
        /// p_strLayer it returns the parent layer followed by a two-digit serial one above the
        /// highest serial among that parent's children. Example: parent 03 with children 0301 and
        /// 0304 gives 0305; with no children it gives 0301.
        /// </summary>
        private int CreateFeeID(string p_strParentLayer, out string p_strLayer)
        {
            p_strLayer = "";
            int id = 1;
            int intLayerValue = 0;
            int intCurrValue = 0;

            for (int i = 0; i < m_budgetOP.Budget.FeesForAll.Count; i++)
            {
                EntityFee entFee = m_budgetOP.Budget.FeesForAll[i] as EntityFee;

                if (entFee.FeeForall.FeeId > id)
                    id = entFee.FeeForall.FeeId;

                if (entFee.ParentLayer.CompareTo(p_strParentLayer) == 0)
                {
                    // The last two characters of each child layer must be digits, or int.Parse
                    // throws.
                    string strCurrLayer = entFee.FeeLayer.Substring(entFee.FeeLayer.Length - 2, 2);
                    intCurrValue = int.Parse(strCurrLayer);
                    if (intCurrValue > intLayerValue)
                        intLayerValue = intCurrValue;
                }
            }

            id++;
            intLayerValue++;

            // Serials up to 9 are zero-padded so each level keeps two digits: 7 becomes 07, while
            // 12 stays 12.
            if (intLayerValue > 9)
                p_strLayer = p_strParentLayer + intLayerValue.ToString();
            else
                p_strLayer = p_strParentLayer + "0" + intLayerValue.ToString();
            return id;
        }

        /// <summary>
        /// Clears the binding first, so a missing budget leaves the grid empty. It then binds the
        /// list that matches the table type and filters out rows whose StateValue equals DELETE,
        /// which hides soft-deleted fees. An unknown type throws.
        /// </summary>
        void SetDataBuding()
        {
            devgcTable2.DataSource = null;
            if (m_budgetOP == null || m_budgetOP.Budget == null)
                return;

            switch (m_eumTableType)
            {
                case ENUM_TABLE_TYPE.Table2:
                    devgcTable2.DataSource = m_budgetOP.Budget.ProjFees;
                    break;
                case ENUM_TABLE_TYPE.Table5A:
                    devgcTable2.DataSource = m_budgetOP.Budget.OtherFees;
                    break;
                case ENUM_TABLE_TYPE.Table5B:
                    // Table5B also sets the foreign-currency column caption from the budget's
                    // MoneyName before binding.
                    SetColumnCaption();
                    devgcTable2.DataSource = m_budgetOP.Budget.ForeignOtherFees;
                    break;
                default:
                    throw new Exception("无法识别的类型");
            }
            devgvTable2.SetFilterString("[StateValue] != " + (int)ENUM_ENTITY_STATE.DELETE);
        }

        void SetColumnCaption()
        {
            string strColumnU = "外币(" + m_budgetOP.Budget.MoneyName + ")";

            colFeeValueU.Caption = strColumnU;
        }

        /// <summary>
        /// Switches the yuan column from the designer's "#.##" to the standard numeric format "n",
        /// which adds group separators and uses the culture's default decimal digits.
        /// </summary>
        void SetPointNum()
        {
            colFeeValue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colFeeValue.DisplayFormat.FormatString = "n";
        }

        /// <summary>
        /// Table2 hides the foreign column and the totals strip and has no new-item row. Table5A
        /// and Table5B both allow editing the fee name and show a new-item row at the bottom;
        /// Table5B also shows the foreign column and the foreign total.
        /// </summary>
        void InitGridView()    
        {
            switch (m_eumTableType)
            {
                case ENUM_TABLE_TYPE.Table2:
                    colFeeValueU.Visible = false;
                    colFeeValue.Caption = "合计(元)";
                    layoutSum.Visible = false;
                    devgvTable2.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.None;
                    break;
                case ENUM_TABLE_TYPE.Table5A:
                    colFeeValueU.Visible = false;
                    colFeeValue.Caption = "金额(元)";

                    // Moves the four controls two columns to the left; the foreign pair is then
                    // hidden, which leaves the total label and box in columns 3 and 4.
                    layoutSum.SetCellPosition(lblConForeign, new TableLayoutPanelCellPosition(1, 0));
                    layoutSum.SetCellPosition(txtEditForeign, new TableLayoutPanelCellPosition(2, 0));
                    layoutSum.SetCellPosition(lblConTotal, new TableLayoutPanelCellPosition(3, 0));
                    layoutSum.SetCellPosition(txtEditTotal, new TableLayoutPanelCellPosition(4, 0));
                    lblConForeign.Visible = false;
                    txtEditForeign.Visible = false;
                    layoutSum.Visible = true;
                   
                    colFeeName.OptionsColumn.AllowEdit = true;
                    devgvTable2.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
                    break;
                case ENUM_TABLE_TYPE.Table5B:
                    colFeeValueU.Visible = true;
                    // Placeholder caption; SetColumnCaption fills in the currency name when a
                    // Table5B budget is bound.
                    colFeeValueU.Caption = "外币(" + "" + ")";
                    colFeeValue.Caption = "折合人民币(元)";
                    colFeeName.OptionsColumn.AllowEdit = true;

                    lblConForeign.Visible = true;
                    txtEditForeign.Visible = true;
                    layoutSum.Visible = true;
                    devgvTable2.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
                    break;
                default:    break;
            }
        }

        /// <summary>
        /// Adds up FeeValue and FeeValueU over rows that are included and are direct children of
        /// the parent fee, so deeper sub-fees are not summed. Example: 0301 = 100 and 0302 = 50,
        /// both included, with 030101 = 30, give 150. The sums go into both text boxes and into the
        /// parent fee; Table2, or a grid with no rows, changes nothing.
        /// </summary>
        void Sum()
        {
            if (m_eumTableType == ENUM_TABLE_TYPE.Table2)
                return;

            if (m_ForeignFee == null)
                GetParentLayer();

            if (devgvTable2.RowCount == 0)
                return;
            double dbValue = 0.0;
            double dbValueU = 0.0;
            for (int i = 0; i < devgvTable2.RowCount; i++)
            {
                EntityFee entTemp = devgvTable2.GetRow(i) as EntityFee;
                if (entTemp != null && entTemp.IsInclude && entTemp.ParentLayer.CompareTo(m_ForeignFee.FeeLayer) == 0)
                {
                    dbValue += entTemp.FeeValue;
                    dbValueU += entTemp.FeeValueU;
                }
            }
            txtEditTotal.Text = dbValue.ToString();
            txtEditForeign.Text = dbValueU.ToString();
            if (m_ForeignFee != null)
            {
                m_ForeignFee.FeeValue = dbValue;
                m_ForeignFee.FeeValueU = dbValueU;
            }
        }

        /// <summary>
        /// True when any non-deleted fee in FeesForAll has this fee's layer as its ParentLayer.
        /// Used to block deleting a parent fee and editing its formula.
        /// </summary>
        bool HashChildrenFee(EntityFee p_fee)
        {
            bool bResult = false;
            for (int i = 0; i < m_budgetOP.Budget.FeesForAll.Count; i++)
            {
                EntityFee entFee = m_budgetOP.Budget.FeesForAll[i] as EntityFee;
                if (entFee.State != ENUM_ENTITY_STATE.DELETE && entFee.ParentLayer == p_fee.FeeLayer)
                {
                    bResult = true;
                    break;
                }
            }
            return bResult;
        }

        /// <summary>
        /// Opens the shared formula editor for the focused fee. It skips internal-use fees and fees
        /// with children, and shows a message for a fee with no name. The undo snapshot is taken
        /// before the dialog opens, whatever its result.
        /// </summary>
        private void repbtnFeeValue_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            EntityFee entFee = devgvTable2.GetRow(devgvTable2.FocusedRowHandle) as EntityFee;
            if (entFee == null)
                return;
            if (entFee.FeeForall.IsInternalUse == true)
                return;

            if (HashChildrenFee(entFee) == true)
                return;

            if (entFee.FeeName == null || entFee.FeeName.Trim() == "")
            {
                MessageBox.Show(this, "费用名称不能为空！", GlobalConstant.GlobalMsgInfo, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            m_budgetOP.PushUndoList();

            // On a true result from ShowWindow, the totals are recomputed and the change flag is
            // set.
            if (m_frmFormulaEdit.ShowWindow(m_budgetOP.FeeManager, entFee.FeeName, true))
            {
                Sum();
                _ChangeFlag = true;

                // With AutoRemark on, Notes gets the result expression up to its first "=", so
                // 100*0.5=50 gives 100*0.5. With no "=", or one at position 0, the whole
                // expression is used.
                if (m_frmFormulaEdit.AutoRemark && (entFee as EntityVariable).ResultExpress.Length > 0)
                {
                    int intIsEqueal = (entFee as EntityVariable).ResultExpress.IndexOf("=");
                    entFee.Notes = intIsEqueal > 0 ? (entFee as EntityVariable).ResultExpress.Substring(0, intIsEqueal) : (entFee as EntityVariable).ResultExpress;
                }
            }

            // The grid is redrawn and refreshed whatever the dialog returned.
            devgvTable2.LayoutChanged();
            devgvTable2.RefreshData();
        }

        /// <summary>
        /// 新增一行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bitAddItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            AddRow();
        }

        /// <summary>
        /// 删除当前选择的行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bitDelItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DeleteRow();
        }

        private void bitAddSubItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            AddSubRow();
        }

        private void devgvTable2_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (_ResponseCellValueChanged == false)
                return;

            EntityFee entFee = devgvTable2.GetRow(e.RowHandle) as EntityFee;

            // Typing into the new-item row creates a real fee: a Table5A sub-row under the fixed
            // other-fee parent, or a Table5B top-level row. The typed text is then written into
            // the same column of the newly focused row, so the edit lands on the created entity.
            if (devgvTable2.IsNewItemRow(e.RowHandle))
            {
                string val = (object)devgvTable2.ActiveEditor == null ? "" : devgvTable2.ActiveEditor.Text;
                if (m_eumTableType == ENUM_TABLE_TYPE.Table5A)
                    AddSubRow();
                else if (m_eumTableType == ENUM_TABLE_TYPE.Table5B)
                    AddRow();
                devgvTable2.FocusedColumn = e.Column;
                devgvTable2.SetFocusedValue(val);
                return;
            }
            // Stored fees move from ORGINAL to MODIFY; NEW and DELETE states are kept.
            if (entFee.State == ENUM_ENTITY_STATE.ORGINAL)
                entFee.State = ENUM_ENTITY_STATE.MODIFY;

            // After a foreign-amount edit, the yuan amount becomes foreign amount times
            // ExchangeRate, and then the fee and the totals are recalculated. A fee with no name
            // only gets a message and keeps its old yuan amount.
            if (e.Column.Name.CompareTo(colFeeValueU.Name) == 0)
            {
                if (entFee.FeeName == null || entFee.FeeName.Trim() == "")
                {
                    MessageBox.Show(this, "费用名称不能为空", GlobalConstant.GlobalMsgInfo, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                entFee.FeeValue = entFee.FeeValueU * m_budgetOP.Budget.ExchangeRate;
                entFee.IsCalculated = false;
                m_budgetOP.FeeManager.CalculateFee(entFee);
                Sum();
                devgvTable2.RefreshData();
            }
            else if (e.Column.Name.CompareTo(colFeeName.Name) == 0)
            {
                if (e.Value == null || e.Value.ToString() == "")
                {
                    MessageBox.Show(this, "费用名称不能为空", GlobalConstant.GlobalMsgInfo, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // On a rename, each VarType 1 entry in VarList has the old name, saved in
                // ShowingEditor, replaced by the new name in its Formula, and is marked MODIFY if
                // the formula changed. The three entity types are tested in turn with the same
                // logic.
                string strFormula = "";
                for (int i = 0; i < m_budgetOP.FeeManager.VarList.Count; i++)
                {
                    EntityFee entTemp = m_budgetOP.FeeManager.VarList[i] as EntityFee;
                    if (entTemp == null)
                    {
                        EntityFeeRate rateTemp = m_budgetOP.FeeManager.VarList[i] as EntityFeeRate;
                        if (rateTemp == null)
                        {
                            EntityVariable varTemp = m_budgetOP.FeeManager.VarList[i] as EntityVariable;
                            if (varTemp != null && varTemp.VarType == 1)
                            {
                                strFormula = varTemp.Formula;
                                RePlaceFormula(ref strFormula, 0, _strOldFeeName, e.Value.ToString());
                                if (varTemp.Formula != strFormula)
                                {
                                    varTemp.Formula = strFormula;
                                    if (varTemp.State == ENUM_ENTITY_STATE.ORGINAL)
                                        varTemp.State = ENUM_ENTITY_STATE.MODIFY;
                                }
                            }
                        }
                        else
                        {
                            if (rateTemp.VarType == 1)
                            {
                                strFormula = rateTemp.Formula;
                                RePlaceFormula(ref strFormula, 0, _strOldFeeName, e.Value.ToString());
                                if (rateTemp.Formula != strFormula)
                                {
                                    rateTemp.Formula = strFormula;
                                    if (rateTemp.State == ENUM_ENTITY_STATE.ORGINAL)
                                        rateTemp.State = ENUM_ENTITY_STATE.MODIFY;
                                }
                            }
                        }
                    }
                    else
                    {
                        if (entTemp.VarType == 1)
                        {
                            strFormula = entTemp.Formula;
                            RePlaceFormula(ref strFormula, 0, _strOldFeeName, e.Value.ToString());
                            if (entTemp.Formula != strFormula)
                            {
                                entTemp.Formula = strFormula;
                                if (entTemp.State == ENUM_ENTITY_STATE.ORGINAL)
                                    entTemp.State = ENUM_ENTITY_STATE.MODIFY;
                            }
                        }
                    }
                }
                // Variables and calculation order are rebuilt so the new name resolves before the
                // renamed fee is recalculated.
                m_budgetOP.FeeManager.InitVariable(m_budgetOP.Budget);
                m_budgetOP.FeeManager.GentCalcQueue();
                m_budgetOP.FeeManager.CalculateFee(entFee);

                Sum();
                devgvTable2.RefreshData();
            }
            _ChangeFlag = true;
        }

        private void devgvTable2_MouseUp(object sender, MouseEventArgs e)
        {
        }

        private void devgvTable2_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking a data row opens the formula editor when the view allows its popup
            // menu. The event args are passed as null, which the handler does not read.
            if (devgvTable2.CanPopMenu() && devgvTable2.FocusedRowHandle > -1)
                repbtnFeeValue_ButtonClick(sender, null);
        }

        /// <summary>
        /// Runs before any cell editor opens. It hides the formula button for internal-use fees and
        /// fees with children, and saves the current name so that a rename in CellValueChanged
        /// knows what to replace.
        /// </summary>
        private void devgvTable2_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            EntityFee entFee = devgvTable2.GetRow(devgvTable2.FocusedRowHandle) as EntityFee;
            if (entFee != null)
            {
                if (entFee.FeeForall.IsInternalUse == true || HashChildrenFee(entFee) == true)
                {
                    repbtnFeeValue.Buttons[0].Visible = false;
                }
                else
                {
                    repbtnFeeValue.Buttons[0].Visible = true;
                }
                _strOldFeeName = entFee.FeeName;
            }
            else
                _strOldFeeName = "";
        }

        private void devgvTable2_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            // An undo snapshot is pushed before each editor value is validated and committed.
            m_budgetOP.PushUndoList();
        }

        /// <summary>
        /// Replaces the first occurrence of p_strOldName at or after p_istartindex whose neighbours
        /// are both characters in strFlag (three CJK characters, + - * / ( ) and comma) or the
        /// string's start or end. The ends count because IndexOf of an empty string returns 0. A
        /// match inside a longer name is skipped by recursing just past it, and the method returns
        /// after one replacement. Example: in AB+A with old name A, the first match is followed by
        /// B, so the search resumes at 1 and replaces the A after the plus.
        /// </summary>
        private void RePlaceFormula(ref string p_strFormula ,int p_istartindex, string p_strOldName, string p_strNewName)
        {
            // An empty formula or an empty old name leaves the formula unchanged.
            if (p_strFormula == null || p_strFormula.Trim() == "")
                return;
            if (p_strOldName == null || p_strOldName.Trim() == "")
                return;

            string strFlag = "概预算+-*/(),";
            if (p_strFormula.Contains(p_strOldName))
            {
                int intIndex = p_strFormula.IndexOf(p_strOldName, p_istartindex);
                if (intIndex < 0)
                    return;
                string strPrev = "";
                string strNext = "";
                int hasPrev = -2;
                int hasNext = -2;
                
                if (intIndex > 0)
                    strPrev = p_strFormula.Substring(intIndex - 1, 1);
                if (intIndex + p_strOldName.Length < p_strFormula.Length)
                    strNext = p_strFormula.Substring(intIndex + p_strOldName.Length, 1);
                
                hasPrev = strFlag.IndexOf(strPrev);
                hasNext = strFlag.IndexOf(strNext);
       
                if (hasPrev >= 0 && hasNext >= 0)
                {
                    
                    p_strFormula = p_strFormula.Remove(intIndex, p_strOldName.Length);
                    p_strFormula = p_strFormula.Insert(intIndex, p_strNewName);
                }
                else
                    RePlaceFormula(ref p_strFormula, intIndex + p_strOldName.Length, p_strOldName, p_strNewName);
            }
        }


    }
}
